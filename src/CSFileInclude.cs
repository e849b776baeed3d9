using System;

namespace csdb
{
	/// <summary>
	/// Designates one or more database files to be included into a workspace. The definition of those
	/// database files can be stored in contained CSStoredObject objects.
	/// </summary>
	public class CSFileInclude : CSNamedItem
	{
		/// <summary>
		/// The handle is passed straight to the base class; this wrapper only forwards calls and
		/// holds no state of its own.
		/// </summary>
		public CSFileInclude( nuint handle )
			: base( handle )
		{
		}

		/// <summary>
		/// Returns the number of objects contained in this CSFileInclude instance.
		/// </summary>
		/// <returns>The number of objects contained in this CSFileInclude instance.</returns>
		public uint getObjectCount()
		{
			return CDLLFunctions.getObjectCount_FileInclude( m_handle );
		}

		/// <summary>
		/// Retrieves a object with a given index.
		/// </summary>
		/// <param name="index">Index of the desired object.</param>
		/// <returns>A CSItem instance or null if index was out of range.</returns>
		private CSItem getObjectAt( uint index )
		{
			nuint hObject = CDLLFunctions.getObjectAt_FileInclude( m_handle, index );

			// A zero handle from the native side means the index was out of range, so null is
			// returned instead of mapping it.
			if( hObject != UIntPtr.Zero )
			{
				return ( CSItem )ObjectMapper.createCSObject( hObject );
			}

			return null;
		}
		/// <summary>
		/// Returns a CSCollection containing all objects.
		/// </summary>
		/// <returns>A CSCollection instance. Use this instance to access the actual data.</returns>
		public CSCollection getObjectCollection()
		{
			return ( CSCollection )ObjectMapper.createCSObject( CDLLFunctions.getObjectCollection_FileInclude( m_handle ) );
		}

		/// <summary>
		/// Adds an additional CSStoredObject instance to the collection of contained objects.
		/// </summary>
		/// <param name="pObject">The CSStoredObject instance to be added.</param>
		public void addObject( CSItem pObject )
		{
			// pObject is dereferenced without a null check, so passing null throws here rather
			// than returning quietly as removeObject does.
			CDLLFunctions.addObject_FileInclude( m_handle, pObject.Handle );
		}

		/// <summary>
		/// Removes a specific object from the collection of contained objects.
		/// </summary>
		/// <param name="pObject">The CSStoredObject instance to be removed.</param>
		/// <returns>True of the specified CSObject was successfully removed from the array, false otherwise.</returns>
		private bool removeObject( CSItem pObject )
		{
			// A null object is reported as not removed rather than passed on to the native side.
			if( pObject == null )
				return false;

			return CDLLFunctions.removeObject_FileInclude( Handle, pObject.Handle );
		}

		/// <summary>
		/// Gets/sets the name of the file that shall be included into the workspace.
		/// </summary>
		public string FileName
		{
			get
			{
				return CDLLFunctions.getFileName_FileInclude( m_handle );
			}
			set
			{
				// The name is stored natively; reading it back always calls into the native
				// library again.
				CDLLFunctions.setFileName_FileInclude( m_handle, value );
			}
		}
	}
}
