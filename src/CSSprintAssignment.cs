using System;

namespace csdb
{
	/// <summary>
	/// This class links a reservation to a resource.
	/// </summary>
	public class CSSprintAssignment : CSItem
	{
		/// <summary>
		/// Links one reservation task to one resource; both ends are read from the native side.
		/// </summary>
		public CSSprintAssignment( nuint handle )
			: base( handle )
		{
		}

		/// <summary>
		/// Returns the assigned reservation.
		/// </summary>
		public CSTask Reservation
		{
			get
			{
				// The reservation is exposed as a CSTask.
				return ( CSTask )ObjectMapper.createCSObject( CDLLFunctions.getReservation_SprintAssignment( m_handle ) );
			}
		}
		/// <summary>
		/// Returns the assigned resource.
		/// </summary>
		public CSResource Resource
		{
			get
			{
				return ( CSResource )ObjectMapper.createCSObject( CDLLFunctions.getResource_SprintAssignment( m_handle ) );
			}
		}
	}
}
