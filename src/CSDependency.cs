using System;

namespace csdb
{
	/// <summary>
	/// An object that describes a strong or weak dependency on another objects.
	/// </summary>
	public class CSDependency : CSItem
	{
		public CSDependency( nuint handle )
			: base( handle )
		{
		}

		/// <summary>
		/// Returns the Predecessor of this dependency.
		/// </summary>
		/// <returns>A CSTask instance.</returns>
		public CSTask Predecessor
		{
			get
			{
				// Returns the wrapper for the predecessor task read from the native dependency.
				return ( CSTask )ObjectMapper.createCSObject( CDLLFunctions.getPredecessor_Dependency( m_handle ) );
			}
		}
		/// <summary>
		/// Returns if this dependency is a strong dependency.
		/// </summary>
		/// <returns>True if strong dependency, false if weak
		/// </returns>
		public bool Strong
		{
			get
			{

				// True means a strong dependency, false a weak one.
				return CDLLFunctions.getStrong_Dependency( m_handle );
			}
			set
			{
				CDLLFunctions.setStrong_Dependency( m_handle, value );
			}
		}
		/// <summary>
		/// Returns if this dependency is visible in Gantt charts.
		/// </summary>
		/// <returns>True if visible, false if hidden</returns>
		public bool Linking
		{
			get
			{
				// Controls whether the dependency appears in Gantt charts.
				return CDLLFunctions.getLinking_Dependency( m_handle );
			}
			set
			{
				CDLLFunctions.setLinking_Dependency( m_handle, value );
			}
		}
	} 
}
