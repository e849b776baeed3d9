/*
 * Converts between DateTime and whole-day or whole-minute counts measured from midnight on 1
 * January 1980, so native date values can be read and written.
 */
using System;

namespace csdb
{
	internal class CToCs
	{
		internal static DateTime DateTimeFromTicks(long ticks)
		{
			return new DateTime(1980, 1, 1) + new TimeSpan((int)ticks, 0, 0, 0);
		}

		internal static DateTime DateTimeFromDays(uint days)
		{
			return new DateTime(1980, 1, 1) + new TimeSpan((int)days, 0, 0, 0);
		}

		internal static DateTime DateTimeFromMinutes(uint minutes)
		{
			return new DateTime(1980, 1, 1) + new TimeSpan(0, (int)minutes, 0);
		}
	}

	internal class CsToC
	{
		/// <summary>
		/// The cast truncates the double from TotalMinutes, so 10:30:59 on 1 January 1980 gives
		/// 630.
		/// </summary>
		internal static uint MinutesFromDateTime(DateTime value)
		{
			return (uint)((value - new DateTime(1980, 1, 1)).TotalMinutes);
		}

		internal static uint DaysFromDateTime(DateTime value)
		{
			return (uint)((value - new DateTime(1980, 1, 1)).TotalDays);
		}

		internal static DateTime DateTimeFromMinutes(uint minutes)
		{
			return new DateTime(1980, 1, 1) + new TimeSpan(0, (int)minutes, 0);
		}
	}
}
