using UnityEngine;
using Xunit;

public class OfferMenuTests : GameTest
{
    [Fact]
    public void GetFreeGemsGivesFiveGemsOnceAndCloses()
    {
        StartDemo();
        NMenuManager.Manager.DisplayFreeGemsInfoPanel();
        Player.Wait(1);

        Player.Tap("MenuFreeGemsInfoPanel/ButtonGetFreeGems");
        Assert.Equal(5, PlayerData.Gems);
        Assert.False(Showing("MenuFreeGemsInfoPanel"));

        NMenuManager.Manager.DisplayFreeGemsInfoPanel();
        Player.Wait(1);
        Player.Tap("MenuFreeGemsInfoPanel/ButtonGetFreeGems");
        Assert.Equal(5, PlayerData.Gems);
        Assert.True(Showing("MenuFreeGemsInfoPanel"));
    }

    private static void ShowAdvert()
    {
        AVHouseAd advert = new AVHouseAd();
        advert.slotId = "slot1";
        advert.adURL = "http://ads.example/gran";
        advert.image = new Texture2D(300, 200);
        NMenuManager.Manager.DynamicAdMenu.SetAd(advert);
        NMenuManager.Manager.PushMenu(NMenuManager.Manager.DynamicAdMenu);
        Player.Wait(1);
    }

    [Fact]
    public void HouseAdvertOpensItsLinkAndCloses()
    {
        StartDemo();
        ShowAdvert();

        Assert.Equal(new Vector3(300, 200, 1), Find<UITexture>("MenuDynamicAd/TransformParent/Advert Texture: slot1").transform.localScale);
        Assert.Equal(new Vector3(150, 100, -2), GameObject.Find("MenuDynamicAd/CloseAdButton").transform.localPosition);

        string output = Output(delegate { Player.Tap("MenuDynamicAd/TransformParent/Advert Texture: slot1"); });

        Assert.Contains("Application.OpenURL: http://ads.example/gran", output);
        Assert.Contains("Flurry: HouseAdClick {Slot: slot1, URL: http://ads.example/gran}", output);
        Assert.False(Showing("MenuDynamicAd"));
    }

    [Fact]
    public void CloseSlidesTheAdvertOut()
    {
        StartDemo();
        ShowAdvert();

        Player.Tap("MenuDynamicAd/CloseAdButton");
        Player.Wait(0.2f);
        Assert.True(GameObject.Find("MenuDynamicAd/TransformParent").transform.localPosition.x < 0);

        Player.Wait(0.3f);
        Assert.False(Showing("MenuDynamicAd"));
        Assert.True(Showing("MenuMain"));
    }

    [Fact]
    public void GetJarShowsTheBalanceAsksForEachOfferAndSlidesOut()
    {
        PlayerData.Coins = 1234;
        PlayerData.Gems = 56;
        StartDemo();
        NMenuManager.Manager.PushMenu(NMenuManager.Manager.GetJarMenu);
        Assert.Equal("1,234", Find<UILabel>("MenuGetJar/CurrentCoinsLabel").text);
        Assert.Equal("56", Find<UILabel>("MenuGetJar/CurrentGemsLabel").text);

        string output = Output(delegate
        {
            foreach (char offer in "ABCDEFGH")
            {
                Player.Tap("MenuGetJar/Offer" + offer + "Button");
            }
        });
        for (int offer = 0; offer < 8; offer++)
        {
            Assert.Contains("GetJar: purchase of offer " + offer + " refused (unpaid)", output);
        }

        Player.Tap("MenuGetJar/BackButton");
        Player.Wait(0.2f);
        Assert.True(GameObject.Find("MenuGetJar/TopAnchorOffsetObject").transform.localPosition.y > 0);
        Player.Wait(0.3f);
        Assert.False(Showing("MenuGetJar"));
    }
}
