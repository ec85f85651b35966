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
		DateTime dateTime = SaleManager.Next(DateTime.Now.Date, DayOfWeek.Monday);
		TimeSpan timeSpan = dateTime - DateTime.Now;
		string str = (timeSpan.Hours >= 10) ? timeSpan.Hours.ToString() : ("0" + timeSpan.Hours.ToString());
		string str2 = (timeSpan.Minutes >= 10) ? timeSpan.Minutes.ToString() : ("0" + timeSpan.Minutes.ToString());
		string str3 = (timeSpan.Seconds >= 10) ? timeSpan.Seconds.ToString() : ("0" + timeSpan.Seconds.ToString());
		if ((int)timeSpan.TotalDays == 1)
		{
			return ((int)timeSpan.TotalDays).ToString() + " DAY " + str + ":" + str2 + ":" + str3;
		}
		return ((int)timeSpan.TotalDays).ToString() + " DAYS " + str + ":" + str2 + ":" + str3;
	}

	public static string TimeUntilNextSale()
	{
		DateTime dateTime = SaleManager.Next(DateTime.Now.Date, DayOfWeek.Saturday);
		TimeSpan timeSpan = dateTime - DateTime.Now;
		string str = (timeSpan.Hours >= 10) ? timeSpan.Hours.ToString() : ("0" + timeSpan.Hours.ToString());
		string str2 = (timeSpan.Minutes >= 10) ? timeSpan.Minutes.ToString() : ("0" + timeSpan.Minutes.ToString());
		string str3 = (timeSpan.Seconds >= 10) ? timeSpan.Seconds.ToString() : ("0" + timeSpan.Seconds.ToString());
		return ((int)timeSpan.TotalDays).ToString() + " DAYS " + str + ":" + str2 + ":" + str3;
	}

	public static DateTime Next(DateTime curr, DayOfWeek dayOfWeek)
	{
		int num = (int)curr.DayOfWeek;
		int num2 = (int)dayOfWeek;
		if (num2 <= num)
		{
			num2 += 7;
		}
		return curr.AddDays((double)(num2 - num));
	}
}
