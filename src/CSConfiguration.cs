using System;

namespace csdb
{
	/// <summary>
	/// A configuration holding file includes.
	/// </summary>
	public class CSConfiguration : CSNamedItem
	{
		/// <summary>
		/// Wraps an existing native configuration handle; lifetime is governed by the native side.
		/// </summary>
		public CSConfiguration( nuint handle )
			: base( handle )
		{
		}

		/// <summary>
		/// Retrieves the number of file includes contained in this configuration.
		/// </summary>
		/// <returns>The actual number of file includes contained in this configuration.</returns>
		public uint getIncludeCount()
		{
			return CDLLFunctions.getIncludeCount_Configuration( m_handle );
		}
		/// <summary>
		/// Retrieves a file include with a given index.
		/// </summary>
		/// <param name="index">Index of the include to fetch (from 0 up to the number of includes - 1).</param>
		/// <returns>A CSFileInclude instance or null if index was out of range.</returns>
		public CSFileInclude getIncludeAt( uint index )
		{
			nuint hInclude = CDLLFunctions.getIncludeAt_Configuration( m_handle, index );

			// A zero handle signals an index outside 0 to count - 1, which becomes null.
			if( hInclude != UIntPtr.Zero )
			{
				return ( CSFileInclude )ObjectMapper.createCSObject( hInclude );
			}

			return null;
		}
		/// <summary>
		/// Returns a CSCollection containing all includes.
		/// </summary>
		/// <returns>A CSCollection instance. Use this instance to access the actual data.</returns>
		public CSCollection getIncludeCollection()
		{
			return ( CSCollection )ObjectMapper.createCSObject( CDLLFunctions.getIncludeCollection_Configuration( m_handle ) );
		}

		/// <summary>
		/// Searches for a file include by name in this configuration.
		/// </summary>
		/// <param name="strName">The name of the include file to search</param>
		/// <returns>null if the desired include could not be found in this configuration or the 
		/// desired CSFileInclude instance</returns>
		public CSFileInclude findInclude( string strName )
		{
			nuint hInclude = CDLLFunctions.findInclude_Configuration( m_handle, strName );

			// A zero handle means no include with this name exists in this configuration.
			if( hInclude != UIntPtr.Zero )
			{
				return ( CSFileInclude )ObjectMapper.createCSObject( hInclude );
			}

			return null;
		}

		/// <summary>
		/// Creates a new file include instance owned by this CSConfiguration.
		/// </summary>
		/// <returns>The new CSFileInclude instance.</returns>
		public CSFileInclude createInclude()
		{
			// The native side creates and owns the include; the result is mapped to its managed
			// wrapper.
			return ( CSFileInclude )ObjectMapper.createCSObject( CDLLFunctions.createInclude_Configuration( m_handle ) );
		}

		/// <summary>
		/// Deletes a specified file include instance that is owned by this configuration.
		/// </summary>
		/// <param name="pInclude">The CSFileInclude instance to be removed.</param>
		/// <returns>True if the specified include was removed, false if it doesn't belong to this configuration</returns>
		public bool removeInclude( CSFileInclude pInclude )
		{
			// Null is treated as "not part of this configuration" and yields false without a
			// native call.
			if( pInclude == null )
				return false;

			// The native call decides ownership and returns false for includes that belong
			// elsewhere.
			return CDLLFunctions.removeInclude_Configuration( Handle, pInclude.Handle );
		}
	} 
}
