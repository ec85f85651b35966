/*
 * Shows one house advert, set through SetAd, as a panel that slides in with a close button. Each
 * Show rebuilds the advert widget. It destroys the previous texture object and its material, then
 * creates a new textured, clickable child under TransformParent. It sizes that child to the image,
 * pins the close button to its corner and slides the parent in. Tapping the advert pops the menu
 * and hands off to the advert. Closing slides the panel out first and pops afterwards, and
 * m_Animating blocks closing while either slide runs.
 */
using UnityEngine;
using System.Collections;


public class MenuDynamicAd : IMenu
{
    public GameObject TransformParent;
    public ButtonEventHandler CloseAdButton;
    public ButtonEventHandler Advert;

    /// <summary>
    /// Widget showing the advert image. After the first Show it is the object Show created, not the
    /// one wired in the inspector.
    /// </summary>
    UITexture AdvertTexture;

    AVHouseAd m_CurrentAdvert;

    /// <summary>
    /// Material built by Show, kept so the next Show can destroy it along with the old texture
    /// object.
    /// </summary>
    Material m_AdvertMaterial;

    private bool m_Animating = false;


    void Start()
    {
        // Caches the inspector texture so the first Show also tears it down and replaces it.
        AdvertTexture = Advert.GetComponent<UITexture>();
        CloseAdButton.onTouchUpInside += BackButtonOnClick;
        Advert.onTouchUpInside += AdvertOnClick;
    }

    /// <summary>
    /// Must be called before Show, which reads the advert's slotId, image and URL without a null
    /// check.
    /// </summary>
    public void SetAd(AVHouseAd advert)
    {
        m_CurrentAdvert = advert;
    }

    public override void Show()
    {
        base.Show();

        //Clean up the old stuff first
        if(AdvertTexture != null)
        {
            // On the first Show this destroys the inspector-wired advert object, which is why
            // Advert is reassigned to a new handler below.
            GameObject.Destroy(AdvertTexture.gameObject);
            GameObject.Destroy(m_AdvertMaterial);

            Advert.onTouchUpInside -= AdvertOnClick;

        }

        //Setup the texture
        GameObject textureObject = new GameObject();
        textureObject.transform.parent = TransformParent.transform;
        AdvertTexture = textureObject.AddComponent<UITexture>();

        textureObject.name = "Advert Texture: " + m_CurrentAdvert.slotId;
      

       textureObject.AddComponent<BoxCollider>();

        Advert = textureObject.AddComponent<ButtonEventHandler>();
        Advert.onTouchUpInside += AdvertOnClick;

        // When the new widget has no material, one is built from the unlit transparent shader and
        // remembered so the next Show can destroy it.
        if( AdvertTexture.material == null )
        {
            Shader shader = Shader.Find( "Unlit/Transparent Colored" );
            Material newMaterial = new Material( shader );
            AdvertTexture.material = newMaterial;
            m_AdvertMaterial = newMaterial;
        }

        AdvertTexture.transform.localPosition = new Vector3(0,0, -1);    //Start it back

        AdvertTexture.mainTexture = m_CurrentAdvert.image;
        // The close button placement and both slide distances below read the widget's size from
        // its local scale after this call.
        AdvertTexture.MakePixelPerfect();
        AdvertTexture.depth = 2;                                             //Push it back one, but keep it in front of menu bg

        UIButtonScale scaleButton = AdvertTexture.gameObject.AddComponent<UIButtonScale>( );

        scaleButton.hover = new Vector3( 1f, 1f, 1f );
        scaleButton.pressed = new Vector3( 0.975f, 0.975f, 0.975f );
        scaleButton.duration = 0.2f;

        //Push up the close button to inside the top right corner

        float AdvertWidth = AdvertTexture.transform.localScale.x;
        float AdvertHeight = AdvertTexture.transform.localScale.y;

        // Half the scale on each axis: a scale of 300 by 200 gives (150, 100, -2).
        CloseAdButton.transform.localPosition = new Vector3(AdvertWidth/2, AdvertHeight/2, -2);

        Flurry.TrackEvent("HouseAdShow", m_CurrentAdvert.slotId, "Slot", m_CurrentAdvert.adURL, "URL");

        StartCoroutine(AnimatedShow());
    }

    private IEnumerator AnimatedShow()
    {
        m_Animating = true;

        // Starts the parent to the right by the tab offset plus the advert width, so the whole
        // advert begins off-screen, then eases it to the origin.
        TransformParent.transform.localPosition = new Vector3(NMenuManager.TabXOffscreenOffset + AdvertTexture.transform.localScale.x, 0, 0); 
        
        AVUtility.TweenPositionEaseInOut(TransformParent, TWEEN_POSITION_TIME, Vector3.zero);

        yield return new WaitForSeconds(TWEEN_POSITION_TIME);

        m_Animating = false; 
    }


    private IEnumerator AnimatedHide(System.Action finishAction)
    {
        m_Animating = true;

        // Slides out to the left by the same distance, so the panel leaves on the opposite side;
        // finishAction runs only after the tween time.
        AVUtility.TweenPositionEaseInOut(TransformParent, TWEEN_POSITION_TIME, new Vector3(-NMenuManager.TabXOffscreenOffset - AdvertTexture.transform.localScale.x, 0, 0)); 

        yield return new WaitForSeconds(TWEEN_POSITION_TIME);

        finishAction();

        m_Animating = false; 
    }

    /// <summary>
    /// Not guarded by m_Animating, so a tap during a slide still pops the menu and opens the
    /// advert.
    /// </summary>
    private void AdvertOnClick( object sender, System.EventArgs e )
    {
        //Super important to pop first because visiting the site can fully close EA and cause bad stack pops
        NMenuManager.Manager.PopMenu();

        Flurry.TrackEvent("HouseAdClick", m_CurrentAdvert.slotId, "Slot", m_CurrentAdvert.adURL, "URL");

        m_CurrentAdvert.AdvertPressed();
    }

    private void BackButtonOnClick( object sender, System.EventArgs e )
    {
        if (m_Animating == false)
        {
            AudioManager.PlayMenuBack();
            // The pop is deferred until the slide-out has finished.
            StartCoroutine(AnimatedHide( delegate { NMenuManager.Manager.PopMenu(); } ));
        }
    }

    /// <summary>
    /// Called when the back button is pressed
    /// </summary>
    public override void OnBackButtonPressed()
    {
        // The hardware back button acts like the close button, including the m_Animating guard.
        BackButtonOnClick( null, null );
    }
}
