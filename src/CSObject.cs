using System;

namespace csdb
{
	/// <summary>
	/// The ancestor of all element within the DOM tree.
	/// </summary>
	public class CSObject : CSBase
	{
		/// <summary>
		/// Wraps the native handle shared by every element of the tree.
		/// </summary>
		public CSObject( nuint handle )
			: base( handle )
		{
		}

		/// <summary>
		/// Gets the parent object of the current instance.
		/// </summary>
		public CSObject Parent
		{
			get
			{
				// The parent is mapped to whatever wrapper matches its native class.
				return ( CSObject )ObjectMapper.createCSObject( CDLLFunctions.getParent_Object( m_handle ) );
			}
		}
		/// <summary>
		/// Returns the eClassType of this instance.
		/// </summary>
		public eClassType ClassType
		{
			get
			{
				return CDLLFunctions.getClassType_Object( m_handle );
			}
		}
		public bool IsWritable
		{
			get
			{
				// Read-only on the managed side; writability is decided natively.
				return CDLLFunctions.getIsWritable_Object( m_handle );
			}
		}
	}
}
