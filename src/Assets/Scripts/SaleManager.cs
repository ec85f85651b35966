/*
 * Treats Saturday and Sunday in local time as sale days. It builds countdown text to the sale's
 * end at Monday midnight, or to the next Saturday midnight. Both countdowns find their target with
 * Next and print whole days followed by zero-padded hours, minutes and seconds.
 */
using System;

public class SaleManager
{
	public static bool IsSaleDay()
	{
		DayOfWeek dayOfWeek = DateTime.Now.DayOfWeek;
		if (dayOfWeek != DayOfWeek.Sunday)
		{
			if (dayOfWeek != DayOfWeek.Saturday)
			{
				return false;
			}
		}
		return true;
	}

	public static string TimeUntilSaleEnd()
	{
		TimeSpan timeSpan = SaleManager.Next(DateTime.Now.Date, DayOfWeek.Monday) - DateTime.Now;
		string hours = (timeSpan.Hours >= 10) ? timeSpan.Hours.ToString() : ("0" + timeSpan.Hours.ToString());
		string minutes = (timeSpan.Minutes >= 10) ? timeSpan.Minutes.ToString() : ("0" + timeSpan.Minutes.ToString());
		string seconds = (timeSpan.Seconds >= 10) ? timeSpan.Seconds.ToString() : ("0" + timeSpan.Seconds.ToString());
		// The singular DAY is used only when exactly one whole day remains. For example, Sunday at
		// 10:30:00 gives "0 DAYS 13:30:00".
		if ((int)timeSpan.TotalDays == 1)
		{
			return ((int)timeSpan.TotalDays).ToString() + " DAY " + hours + ":" + minutes + ":" + seconds;
		}
		return ((int)timeSpan.TotalDays).ToString() + " DAYS " + hours + ":" + minutes + ":" + seconds;
	}

	public static string TimeUntilNextSale()
	{
		// On a Saturday this counts to the following Saturday, because Next never returns the
		// current day.
		TimeSpan timeSpan = SaleManager.Next(DateTime.Now.Date, DayOfWeek.Saturday) - DateTime.Now;
		string hours = (timeSpan.Hours >= 10) ? timeSpan.Hours.ToString() : ("0" + timeSpan.Hours.ToString());
		string minutes = (timeSpan.Minutes >= 10) ? timeSpan.Minutes.ToString() : ("0" + timeSpan.Minutes.ToString());
		string seconds = (timeSpan.Seconds >= 10) ? timeSpan.Seconds.ToString() : ("0" + timeSpan.Seconds.ToString());
		return ((int)timeSpan.TotalDays).ToString() + " DAYS " + hours + ":" + minutes + ":" + seconds;
	}

	/// <summary>
	/// Returns curr moved forward to the next date on dayOfWeek, keeping curr's time of day, and
	/// moves a full week when curr is already that day. For example, Friday to Monday: 1 &lt;= 5,
	/// so 1 + 7 - 5 = 3 days ahead.
	/// </summary>
	public static DateTime Next(DateTime curr, DayOfWeek dayOfWeek)
	{
		int currentDay = (int)curr.DayOfWeek;
		int targetDay = (int)dayOfWeek;
		if (targetDay <= currentDay)
		{
			targetDay += 7;
		}
		return curr.AddDays(targetDay - currentDay);
	}
}
