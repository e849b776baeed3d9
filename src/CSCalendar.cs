using System;

namespace csdb
{
	public class CSCalendar : CSNamedItem
	{
		/// <summary>
		/// Wraps a native calendar holding regular availabilities, extra times and free days.
		/// </summary>
		public CSCalendar( nuint handle )
			: base( handle )
		{
		}

		/// <summary>
		/// Retrieves the number of contained availabilities.
		/// </summary>
		public uint getAvailabilityCount()
		{
			return CDLLFunctions.getAvailabilityCount_Calendar( m_handle );
		}
		/// <summary>
		/// Retrieves a availability with a given index.
		/// </summary>
		/// <param name="index">Index of the desired availability.</param>
		/// <returns>A CSDailyAvailability instance or null if index was out of range.</returns>
		public CSDailyAvailability getAvailabilityAt( uint index )
		{
			nuint hAvailability = CDLLFunctions.getAvailabilityAt_Calendar( m_handle, index );

			// A zero handle means the index is out of range and yields null.
			if( hAvailability != UIntPtr.Zero )
			{
				return ( CSDailyAvailability )ObjectMapper.createCSObject( hAvailability );
			}

			return null;
		}
		/// <summary>
		/// Returns a CSCollection containing all availabilities.
		/// </summary>
		/// <returns>A CSCollection instance. Use this instance to access the actual data.</returns>
		public CSCollection getAvailabilityCollection()
		{
			return ( CSCollection )ObjectMapper.createCSObject( CDLLFunctions.getAvailabilityCollection_Calendar( m_handle ) );
		}
		/// <summary>
		/// Creates a new availability instance owned by this CSCalendar.
		/// </summary>
		/// <returns>The new CSDailyAvailability instance.</returns>
		public CSDailyAvailability createAvailability()
		{
			// Availabilities and extra times share the CSDailyAvailability wrapper but live in
			// separate native lists.
			return ( CSDailyAvailability )ObjectMapper.createCSObject( CDLLFunctions.createAvailability_Calendar( m_handle ) );
		}
		/// <summary>
		/// Deletes a specified availability instance that is owned by this calendar.
		/// </summary>
		/// <param name="pAvailability">The CSDailyAvailability instance to be removed.</param>
		/// <returns>True if the specified availability was removed, false if it doesn't belong to this calendar</returns>
		public bool removeAvailability( CSDailyAvailability pAvailability )
		{
			// Null never belongs to this calendar, so false is returned without a native call.
			if( pAvailability == null )
				return false;

			return CDLLFunctions.removeAvailability_Calendar( Handle, pAvailability.Handle );
		}

		/// <summary>
		/// Retrieves the number of contained extratimes.
		/// </summary>
		public uint getExtraTimesCount()
		{
			return CDLLFunctions.getExtraTimesCount_Calendar( m_handle );
		}
		/// <summary>
		/// Retrieves a extratime with a given index.
		/// </summary>
		/// <param name="index">Index of the desired extratime.</param>
		/// <returns>A CSDailyAvailability instance or null if index was out of range.</returns>
		public CSDailyAvailability getExtraTimesAt( uint index )
		{
			nuint hAvailability = CDLLFunctions.getExtraTimesAt_Calendar( m_handle, index );

			// A zero handle means the extra time index is out of range and yields null.
			if( hAvailability != UIntPtr.Zero )
			{
				return ( CSDailyAvailability )ObjectMapper.createCSObject( hAvailability );
			}

			return null;
		}
		/// <summary>
		/// Returns a CSCollection containing all extratimes.
		/// </summary>
		/// <returns>A CSCollection instance. Use this instance to access the actual data.</returns>
		public CSCollection getExtraTimesCollection()
		{
			return ( CSCollection )ObjectMapper.createCSObject( CDLLFunctions.getExtraTimesCollection_Calendar( m_handle ) );
		}
		/// <summary>
		/// Creates a new extratime instance owned by this CSCalendar.
		/// </summary>
		/// <returns>The new CSDailyAvailability instance.</returns>
		public CSDailyAvailability createExtraTimes()
		{
			// Extra times are created in their own native list, not among the regular
			// availabilities.
			return ( CSDailyAvailability )ObjectMapper.createCSObject( CDLLFunctions.createExtraTimes_Calendar( m_handle ) );
		}
		/// <summary>
		/// Deletes a specified extratime instance that is owned by this calendar.
		/// </summary>
		/// <param name="pExtraTimes">The CSDailyAvailability instance to be removed.</param>
		/// <returns>True if the specified extratime was removed, false if it doesn't belong to this calendar</returns>
		public bool removeExtraTimes( CSDailyAvailability pExtraTimes )
		{
			// Null is reported as not removed.
			if( pExtraTimes == null )
				return false;

			return CDLLFunctions.removeExtraTimes_Calendar( Handle, pExtraTimes.Handle );
		}

		/// <summary>
		/// Gets the freedays of this calendar.
		/// </summary>
		public CSFreeDaySet FreeDays
		{
			get
			{
				return ( CSFreeDaySet )ObjectMapper.createCSObject( CDLLFunctions.getFreeDays_Calendar( m_handle ) );
			}
		}
		/// <summary>
		/// Gets/sets wether extratimes will be considered on freedays.
		/// </summary>
		public bool AllowFreedayExtratimes
		{
			get
			{
				return CDLLFunctions.getAllowFreedayExtratimes_Calendar( m_handle );
			}
			set
			{
				// When true, extra times also count on days in the free day set.
				CDLLFunctions.setAllowFreedayExtratimes_Calendar( m_handle, value );
			}
		}
	} 
}
