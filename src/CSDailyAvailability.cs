/*
 * Wraps a native daily availability handle; WorkingTime reads and writes its value directly
 * through CDLLFunctions, with no caching.
 */
using System;

namespace csdb
{
	public class CSDailyAvailability : CSItem
	{
		public CSDailyAvailability( nuint handle ) : base( handle ) { }

		public uint WorkingTime
		{
			get
			{
				return CDLLFunctions.getWorkingTime_DailyAvailability( m_handle );
			}
			set
			{
				CDLLFunctions.setWorkingTime_DailyAvailability( m_handle, value );
			}
		}
	}
}
