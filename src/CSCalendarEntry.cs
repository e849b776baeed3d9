using System;

namespace csdb
{
	/// <summary>
	/// A single dated calendar entry.
	/// </summary>
	public class CSCalendarEntry : CSNamedItem
	{
		public CSCalendarEntry( nuint handle )
			: base( handle )
		{
		}

		/// <summary>
		/// Gets/sets the date on which the calendar event occurs.
		/// </summary>
		public DateTime Date
		{
			get
			{
				// Stored natively as a day count, so reading back yields a date without
				// time-of-day.
				return CToCs.DateTimeFromDays( CDLLFunctions.getDate_CalendarEntry( m_handle ) );
			}
			set
			{
				// Any time-of-day in value is dropped by the day conversion.
				CDLLFunctions.setDate_CalendarEntry( m_handle, CsToC.DaysFromDateTime( value ) );
			}
		}
	}
}
