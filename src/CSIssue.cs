using System;

namespace csdb
{
	/// <summary>
	/// Generic interface for describing issues.
	/// </summary>
	public class CSIssue : CSNamedItem
	{
		public CSIssue( nuint handle )
			: base( handle )
		{
		}

		/// <summary>
		/// Gets the sender.
		/// </summary>
		public CSResource Sender
		{
			get
			{
				return ( CSResource )ObjectMapper.createCSObject( CDLLFunctions.getSender_Issue( m_handle ) );
			}
		}
		/// <summary>
		/// Gets the recipient
		/// </summary>
		public CSResource Recipient
		{
			get
			{
				return ( CSResource )ObjectMapper.createCSObject( CDLLFunctions.getRecipient_Issue( m_handle ) );
			}
		}
		/// <summary>
		/// Gets/sets the day on which this issue was sent
		/// </summary>
		public DateTime SendTime
		{
			get
			{
				// Unlike day-based dates elsewhere, issue times are stored in minutes, so
				// time-of-day is kept down to the minute.
				return CToCs.DateTimeFromMinutes( CDLLFunctions.getSendTime_Issue( m_handle ) );
			}
			set
			{
				// Seconds and smaller parts of value are lost in the minute conversion.
				CDLLFunctions.setSendTime_Issue( m_handle, CsToC.MinutesFromDateTime( value ) );
			}
		}
		/// <summary>
		/// Gets/sets the day on which this issue is expected to be closed.
		/// </summary>
		public DateTime TargetDate
		{
			get
			{
				return CToCs.DateTimeFromMinutes( CDLLFunctions.getTargetDate_Issue( m_handle ) );
			}
			set
			{
				// How this date is interpreted depends on DateType, which may make it relative to
				// a task's start or end.
				CDLLFunctions.setTargetDate_Issue( m_handle, CsToC.MinutesFromDateTime( value ) );
			}
		}
		/// <summary>
		/// Gets/sets the state of this issue.
		/// </summary>
		public eIssueState State
		{
			get
			{
				// Valid states start at 1; a native value of 0 has no named member in eIssueState.
				return CDLLFunctions.getState_Issue( m_handle );
			}
			set
			{
				CDLLFunctions.setState_Issue( m_handle, value );
			}
		}
		/// <summary>
		/// Gets/sets the date type of this issue.
		/// </summary>
		public eDateType DateType
		{
			get
			{
				return CDLLFunctions.getDateType_Issue( m_handle );
			}
			set
			{
				CDLLFunctions.setDateType_Issue( m_handle, value );
			}
		}
	} 
}
