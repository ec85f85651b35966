using Xunit;

public class WebBrandingTests : GameTest
{
    [Theory]
    [InlineData("MainMenu", true, true)]
    [InlineData("StoreMenu", true, false)]
    [InlineData("DeathMenu", true, false)]
    [InlineData("MissionsMenu", true, false)]
    [InlineData("DailyTaskMenu", true, false)]
    [InlineData("CostumeMenu", true, false)]
    [InlineData("PlayMenu", false, true)]
    [InlineData("OptionsMenu", false, false)]
    public void BrandingShowsTheButtonsForTheMenuOnTop(string menu, bool phoneLinks, bool box10)
    {
        StartDemo();

        NMenuManager.Manager.PushMenu((IMenu)typeof(NMenuManager).GetField(menu).GetValue(NMenuManager.Manager));

        Assert.Equal(phoneLinks, Showing("MenuWebBranding/IPhoneAdButton"));
        Assert.Equal(phoneLinks, Showing("MenuWebBranding/AndroidAdButton"));
        Assert.Equal(box10, Showing("MenuWebBranding/PlayBox10Button"));
    }

    [Fact]
    public void EachButtonOpensItsLinkForTheWebPortal()
    {
        StartDemo();

        string output = Output(delegate
        {
            Player.Tap("MenuWebBranding/IPhoneAdButton");
            Player.Tap("MenuWebBranding/AndroidAdButton");
            Player.Tap("MenuWebBranding/PlayBox10Button");
        });

        Assert.Contains("Application.OpenURL: http://www.games.example/iphone/angrygranrun-free-iphone.html?utm_source=brandedgames&utm_medium=angrygranruncairopridara", output);
        Assert.Contains("Application.OpenURL: http://www.games.example/iphone/angrygranrun-free-android.html?utm_source=brandedgames&utm_medium=angrygranruncairopridara", output);
        Assert.Contains("Application.OpenURL: http://www.games.example/action-adventure-games.html?utm_source=brandedgames&utm_medium=angrygranruncairopridara", output);
    }

    [Fact]
    public void PhoneBuildLinksLeaveThePortalOut()
    {
        GameConstants.CompileForPridaraWebPortal = false;

        string output = Output(MenuWebBranding.OpenIPhoneLink);

        Assert.Contains("utm_medium=angrygranruncairo\n", output.Replace("\r", ""));
    }
}
