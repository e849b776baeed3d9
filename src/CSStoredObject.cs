using System;

namespace csdb
{
	/// <summary>
	/// Class to store arbitrary CSItem objects.
	/// </summary>
	public class CSStoredObject : CSNamedItem
	{
		/// <summary>
		/// Wraps an existing native handle for a stored object.
		/// </summary>
		public CSStoredObject( nuint handle )
			: base( handle )
		{
		}

		/// <summary>
		/// Gets the stored CSItem object.
		/// </summary>
		public CSItem ContainedObject
		{
			get
			{
				// The wrapper type returned depends on the class of the contained native object,
				// so it is cast to the common CSItem base.
				return ( CSItem )ObjectMapper.createCSObject( CDLLFunctions.getContainedObject_StoredObject( m_handle ) );
			}
		}
	}
}
