using System;
using Xunit;

public class SaleTests : GameTest
{
    [Fact]
    public void SaleRunsOnSaturdayAndSunday()
    {
        DayOfWeek today = DateTime.Now.DayOfWeek;

        Assert.Equal(today == DayOfWeek.Saturday || today == DayOfWeek.Sunday, SaleManager.IsSaleDay());
    }

    [Fact]
    public void NextIsTheComingDayOfThatNameNeverToday()
    {
        DateTime friday = new DateTime(2026, 12, 11);

        Assert.Equal(new DateTime(2026, 12, 12), SaleManager.Next(friday, DayOfWeek.Saturday));
        Assert.Equal(new DateTime(2026, 12, 19), SaleManager.Next(friday.AddDays(1), DayOfWeek.Saturday));
        Assert.Equal(new DateTime(2026, 12, 14), SaleManager.Next(friday.AddDays(2), DayOfWeek.Monday));
    }

    // The sale ends as Monday starts; the next one starts as Saturday starts.
    [Fact]
    public void CountdownsGiveTheWholeDaysLeftThenTheTime()
    {
        int toEnd = (int)(SaleManager.Next(DateTime.Now.Date, DayOfWeek.Monday) - DateTime.Now).TotalDays;
        int toNext = (int)(SaleManager.Next(DateTime.Now.Date, DayOfWeek.Saturday) - DateTime.Now).TotalDays;

        Assert.Matches("^" + toEnd + (toEnd == 1 ? " DAY " : " DAYS ") + @"\d\d:\d\d:\d\d$", SaleManager.TimeUntilSaleEnd());
        Assert.Matches("^" + toNext + @" DAYS \d\d:\d\d:\d\d$", SaleManager.TimeUntilNextSale());
    }
}
