using System;

namespace csdb
{
	/// <summary>
	/// This object stores a reference to a existing t_pm_calendar.
	/// </summary>
	public class CSCalendarReference : CSItem
	{
		public CSCalendarReference( nuint handle )
			: base( handle )
		{
		}

		/// <summary>
		/// Gets the calendar this instance is referenced to.
		/// </summary>
		public CSCalendar Calendar
		{
			get
			{
				// The calendar is looked up from the native reference on each read, so a new
				// wrapper may be returned each time.
				return ( CSCalendar )ObjectMapper.createCSObject( CDLLFunctions.getCalendar_CalendarReference( m_handle ) );
			}
		}
		/// <summary>
		/// Gets/sets the day the reference will be valid.
		/// </summary>
		public DateTime StartDay
		{
			get
			{
				return CToCs.DateTimeFromDays( CDLLFunctions.getStartDay_CalendarReference( m_handle ) );
			}
			set
			{
				// Start and end are stored as day counts, so only whole days are kept.
				CDLLFunctions.setStartDay_CalendarReference( m_handle, CsToC.DaysFromDateTime( value ) );
			}
		}
		/// <summary>
		/// Gets/sets the last day this reference is valid.
		/// </summary>
		public DateTime EndDay
		{
			get
			{
				return CToCs.DateTimeFromDays( CDLLFunctions.getEndDay_CalendarReference( m_handle ) );
			}
			set
			{
				// The end day marks the last day this reference is valid.
				CDLLFunctions.setEndDay_CalendarReference( m_handle, CsToC.DaysFromDateTime( value ) );
			}
		}
	}
}
