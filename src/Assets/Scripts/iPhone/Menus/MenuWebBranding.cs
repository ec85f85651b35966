/*
 * Shows up to three external-link ad buttons, with their visibility chosen by the menu type held
 * in CurrentMenu, and opens a tracked URL when one is tapped. Start subscribes each button's
 * touch-up event to a handler that calls a static link method. Every link method goes through
 * OpenURL, which appends a suffix when the GameConstants portal flag is set. CurrentMenu must be
 * set before Show runs, because Show reads it to pick the buttons. Hide is empty, so the buttons
 * keep their last state.
 */
using UnityEngine;

public class MenuWebBranding : IMenu
{
    public IMenu CurrentMenu;

    /// <summary>
    /// Sent as the utm_medium query value on every link URL.
    /// </summary>
    static readonly string UTM_MEDIUM = "angrygranruncairo";

    void Start()
    {
        // The three button fields must be assigned before Start, or these subscriptions throw.
        IPhoneAdButton.onTouchUpInside += new BtnEventHandle(OnIPhoneAdPressed);
        AndroidAdButton.onTouchUpInside += new BtnEventHandle(OnAndroidAdPressed);
        PlayBox10Button.onTouchUpInside += new BtnEventHandle(OnBox10AdPressed);
    }

    void OnIPhoneAdPressed(object sender, System.EventArgs e)
    {
        OpenIPhoneLink();
    }

    void OnAndroidAdPressed(object sender, System.EventArgs e)
    {
        OpenAndroidLink();
    }

    void OnBox10AdPressed(object sender, System.EventArgs e)
    {
        OpenBox10Link();
    }

    public override void Show()
    {
        base.Show();

        // Type checks run in order; a null CurrentMenu or an unlisted type falls to the last
        // branch and hides all three buttons.
        if(CurrentMenu is MenuMain)
        {
            NGUITools.SetActive(IPhoneAdButton.gameObject, true);
            NGUITools.SetActive(AndroidAdButton.gameObject, true);
            NGUITools.SetActive(PlayBox10Button.gameObject, true);
        }
        else if(CurrentMenu is MenuStore)
        {
            NGUITools.SetActive(IPhoneAdButton.gameObject, true);
            NGUITools.SetActive(AndroidAdButton.gameObject, true);
            NGUITools.SetActive(PlayBox10Button.gameObject, false);
        }
        else if(CurrentMenu is MenuDailyTask)
        {
            NGUITools.SetActive(IPhoneAdButton.gameObject, true);
            NGUITools.SetActive(AndroidAdButton.gameObject, true);
            NGUITools.SetActive(PlayBox10Button.gameObject, false);
        }
        else if(CurrentMenu is MenuMissions)
        {
            NGUITools.SetActive(IPhoneAdButton.gameObject, true);
            NGUITools.SetActive(AndroidAdButton.gameObject, true);
            NGUITools.SetActive(PlayBox10Button.gameObject, false);
        }
        else if(CurrentMenu is MenuCostume)
        {
            NGUITools.SetActive(IPhoneAdButton.gameObject, true);
            NGUITools.SetActive(AndroidAdButton.gameObject, true);
            NGUITools.SetActive(PlayBox10Button.gameObject, false);
        }
        else if(CurrentMenu is MenuDeath)
        {
            NGUITools.SetActive(IPhoneAdButton.gameObject, true);
            NGUITools.SetActive(AndroidAdButton.gameObject, true);
            NGUITools.SetActive(PlayBox10Button.gameObject, false);
        }
        else if(CurrentMenu is MenuPlay)
        {
            // Only the play menu shows PlayBox10Button alone, the reverse of the store-style
            // menus.
            NGUITools.SetActive(IPhoneAdButton.gameObject, false);
            NGUITools.SetActive(AndroidAdButton.gameObject, false);
            NGUITools.SetActive(PlayBox10Button.gameObject, true);
        }
        else
        {
            NGUITools.SetActive(IPhoneAdButton.gameObject, false);
            NGUITools.SetActive(AndroidAdButton.gameObject, false);
            NGUITools.SetActive(PlayBox10Button.gameObject, false);
        }
    }

    public override void Hide()
    {
    }

    public static void OpenIPhoneLink()
    {
        OpenURL("http://www.games.example/iphone/angrygranrun-free-iphone.html?utm_source=brandedgames&utm_medium=" + UTM_MEDIUM);
    }
    
    public static void OpenAndroidLink()
    {
        OpenURL("http://www.games.example/iphone/angrygranrun-free-android.html?utm_source=brandedgames&utm_medium=" + UTM_MEDIUM);
    }
    
    public static void OpenBox10Link()
    {
        OpenURL("http://www.games.example/action-adventure-games.html?utm_source=brandedgames&utm_medium=" + UTM_MEDIUM);
    }

    /// <summary>
    /// With the portal flag set, the suffix is concatenated directly onto the utm_medium value,
    /// changing that parameter rather than adding a new one.
    /// </summary>
    public static void OpenURL(string URL)
    {
        if(GameConstants.CompileForPridaraWebPortal)
        {
            Application.OpenURL(URL + "pridara");
        }
        else
        {
            Application.OpenURL(URL);
        }
    }

    /// <summary>
    /// Public button references, wired in Start and toggled in Show.
    /// </summary>
    public ButtonEventHandler IPhoneAdButton;
    public ButtonEventHandler AndroidAdButton;
    public ButtonEventHandler PlayBox10Button;
}
