/*
 * Store screen with eight offers. Each offer button passes its index, 0 to 7, to
 * AVGetJarManager.Instance.MakePurchase. Showing slides a top and a bottom anchor group in from
 * 100 units off-screen, fades the tiled background in and refreshes the coin and gem labels.
 * Leaving reverses the slides and fade, waits for the slide time and then pops the menu.
 * m_AnimatingMenu stops a second back press from starting another hide. Hide returns the groups to
 * their off-screen offsets so the next show starts from the same place.
 */
using UnityEngine;
using System.Collections;


public class MenuGetJar : IMenu
{
    /// <summary>
    /// Length of the background fade, separate from the TWEEN_POSITION_TIME used for the anchor
    /// slides.
    /// </summary>
    private const float TWEEN_COLOR_TIME = 0.4f;
    private const float OfferSpacing = 150;

    /// <summary>
    /// Set only by AnimatedHide, so the back button stays live while the menu slides in.
    /// </summary>
    bool m_AnimatingMenu = false;

    public ButtonEventHandler BackButton;
    public ButtonEventHandler OfferAButton;
    public ButtonEventHandler OfferBButton;
    public ButtonEventHandler OfferCButton;
    public ButtonEventHandler OfferDButton;
    public ButtonEventHandler OfferEButton;
    public ButtonEventHandler OfferFButton;
    public ButtonEventHandler OfferGButton;
    public ButtonEventHandler OfferHButton;

    public UILabel CurrentCoinsLabel;
    public UILabel CurrentGemsLabel;

    public UITiledSprite BackgroundSprite;

    public GameObject TopAnchorOffsetObject;
    public GameObject BottomAnchorOffsetObject;

    public GameObject OfferAOffsetObject;
    public GameObject OfferBOffsetObject;
    public GameObject OfferCOffsetObject;
    public GameObject OfferDOffsetObject;

    void Start( )
    {
        BackButton.onTouchUpInside += BackButtonOnClick;

        OfferAButton.onTouchUpInside += OfferAButtonOnClick;
        OfferBButton.onTouchUpInside += OfferBButtonOnClick;
        OfferCButton.onTouchUpInside += OfferCButtonOnClick;
        OfferDButton.onTouchUpInside += OfferDButtonOnClick;
        OfferEButton.onTouchUpInside += OfferEButtonOnClick;
        OfferFButton.onTouchUpInside += OfferFButtonOnClick;
        OfferGButton.onTouchUpInside += OfferGButtonOnClick;
        OfferHButton.onTouchUpInside += OfferHButtonOnClick;
    }

    public override void Show( )
    {
        base.Show();
        StartCoroutine( AnimatedShow( ) );
        UpdateCoins();
    }

    /// <summary>
    /// Also called on each Show. N0 adds group separators and drops decimals, so 12345 becomes
    /// "12,345" in an en-US culture.
    /// </summary>
    public void UpdateCoins()
    {
        CurrentCoinsLabel.text = PlayerData.Coins.ToString( "N0" );
        CurrentGemsLabel.text = PlayerData.Gems.ToString( "N0" );
    }

    /// <summary>
    /// Starts the anchors 100 above and below their rest positions with the background transparent,
    /// then tweens all three back. The routine yields at once, so nothing waits on these tweens.
    /// </summary>
    IEnumerator AnimatedShow()
    {
        TopAnchorOffsetObject.transform.localPosition = new Vector3(0,100,0);
        BottomAnchorOffsetObject.transform.localPosition = new Vector3(0,-100,0);
        BackgroundSprite.color = new Color(255,255,255,0);

        //Set background color on call
        var topTween = TweenPosition.Begin(TopAnchorOffsetObject, TWEEN_POSITION_TIME, Vector3.zero);
        topTween.method = UITweener.Method.EaseInOut;
        var bottomTween = TweenPosition.Begin(BottomAnchorOffsetObject, TWEEN_POSITION_TIME, Vector3.zero);
        bottomTween.method = UITweener.Method.EaseInOut;
        var backgroundColorTween = TweenColor.Begin(BackgroundSprite.gameObject, TWEEN_COLOR_TIME, Color.white);
        backgroundColorTween.method = UITweener.Method.EaseInOut;

        yield break;
    }


    public override void Hide() 
    {
        base.Hide();

        // Resets to the same off-screen start that AnimatedShow uses.
        TopAnchorOffsetObject.transform.localPosition = new Vector3(0,100,0);
        BottomAnchorOffsetObject.transform.localPosition = new Vector3(0,-100,0);
        BackgroundSprite.color = new Color(255,255,255,0);

    }

    IEnumerator AnimatedHide()
    {
        m_AnimatingMenu = true;

        var topTween = TweenPosition.Begin(TopAnchorOffsetObject, TWEEN_POSITION_TIME, new Vector3(0,100,0));
        topTween.method = UITweener.Method.EaseInOut;
        var bottomTween = TweenPosition.Begin(BottomAnchorOffsetObject, TWEEN_POSITION_TIME, new Vector3(0,-100,0));
        bottomTween.method = UITweener.Method.EaseInOut;
        var backgroundColorTween = TweenColor.Begin(BackgroundSprite.gameObject, TWEEN_COLOR_TIME, new Color(255,255,255,0));
        backgroundColorTween.method = UITweener.Method.EaseInOut;

        // Waits for the slide time only; the pop is not tied to the background fade.
        yield return new WaitForSeconds(TWEEN_POSITION_TIME);
        
        NMenuManager.Manager.PopMenu( );
        // The flag clears only after PopMenu has returned.
        m_AnimatingMenu = false;

    }

    private void BackButtonOnClick( object sender, System.EventArgs e )
    {
        if(!m_AnimatingMenu)
        {
            StartCoroutine(AnimatedHide());
            AudioManager.PlayMenuBack();
        }
    }

    /// <summary>
    /// Called when the back button is pressed
    /// </summary>
    public override void OnBackButtonPressed()
    {
        BackButtonOnClick( null, null );
    }

    /// <summary>
    /// Offer buttons A to H map in order to purchase indices 0 to 7.
    /// </summary>
    private void OfferAButtonOnClick( object sender, System.EventArgs e )
    {
        AVGetJarManager.Instance.MakePurchase(0);
    }
    private void OfferBButtonOnClick( object sender, System.EventArgs e )
    {
        AVGetJarManager.Instance.MakePurchase(1);
    }
    private void OfferCButtonOnClick( object sender, System.EventArgs e )
    {
        AVGetJarManager.Instance.MakePurchase(2);
    }
    private void OfferDButtonOnClick( object sender, System.EventArgs e )
    {
        AVGetJarManager.Instance.MakePurchase(3);
    }
    private void OfferEButtonOnClick( object sender, System.EventArgs e )
    {
        AVGetJarManager.Instance.MakePurchase(4);
    }
    private void OfferFButtonOnClick( object sender, System.EventArgs e )
    {
        AVGetJarManager.Instance.MakePurchase(5);
    }
    private void OfferGButtonOnClick( object sender, System.EventArgs e )
    {
        AVGetJarManager.Instance.MakePurchase(6);
    }
    private void OfferHButtonOnClick( object sender, System.EventArgs e )
    {
        AVGetJarManager.Instance.MakePurchase(7);
    }

}
