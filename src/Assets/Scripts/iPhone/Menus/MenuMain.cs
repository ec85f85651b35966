/*
 * Main menu with a title and a row of navigation buttons that slide in on show and slide out
 * before any navigation. Each navigation handler logs a Flurry event, plays a sound and starts
 * AnimatedHide with the destination as its finish action. The next menu therefore opens only after
 * the slide, and m_Animating blocks further taps in the meantime. Show also sends achievements to
 * Game Center, picks which play control is visible for the build, and toggles the mission and
 * daily task badges from player flags. The hardware back button asks for confirmation before
 * popping the menu, and saves player data first.
 */
using UnityEngine;
using System.Collections;


public class MenuMain : IMenu
{
    const float ADVERT_HEIGHT_OFFSET = -10;

    public ButtonEventHandler DailyTaskButton;
    public ButtonEventHandler MissionsButton;
    public ButtonEventHandler MoreCoinsButton;
    public ButtonEventHandler OptionsButton;
    public ButtonEventHandler StoreButton;
    public ButtonEventHandler ScreenButton;
    public ButtonEventHandler LogoButtonHandler;
    public ButtonEventHandler PlayButton;

    public UILabel TapToPlayLabel;
    public UILabel VLabel;

    public UISprite TitleSprite;

    public UISprite StoreAlert;
    public UISprite DailyTaskAlert;
    public UISprite MissionAlert;

    public UISprite SubtitleSprite;

    public GameObject ButtonsParent;
    public GameObject TitleParentObject;

    /// <summary>
    /// Tween replayed on each logo tap.
    /// </summary>
    public TweenScale wobbleTween;


    bool m_Animating = false;
    /// <summary>
    /// Guards only MoveBottomButtons and is separate from m_Animating.
    /// </summary>
    bool movingButtons = false;

    void Start( )
    {
        DailyTaskButton.GetComponent<ButtonEventHandler>( ).onTouchUpInside += DailyTaskButtonOnClick;
        MissionsButton.GetComponent<ButtonEventHandler>( ).onTouchUpInside += MissionsButtonOnClick;
        MoreCoinsButton.GetComponent<ButtonEventHandler>( ).onTouchUpInside += MoreCoinsButtonOnClick;
        OptionsButton.GetComponent<ButtonEventHandler>( ).onTouchUpInside += OptionsButtonOnClick;
        StoreButton.GetComponent<ButtonEventHandler>( ).onTouchUpInside += StoreButtonOnClick;
        ScreenButton.onTouchUpInside += ScreenOnClick;
        LogoButtonHandler.onTouchUpInside += OnLogoClick;
        PlayButton.onTouchUpInside += ScreenOnClick;

        // Puts the title, buttons and label at their hidden start before the first Show animates
        // them.
        ResetTransformsForAnimation( );

        TapToPlayLabel.text = "CLICK SCREEN TO PLAY!";
    }

    private void OnLogoClick( object sender, System.EventArgs e )
    {
        // Enabling, resetting and playing forward restarts the wobble from the beginning on every
        // tap, even in the middle of a wobble.
        wobbleTween.enabled = true;
        wobbleTween.Reset( );
        wobbleTween.Play( true );
    }


    /// <summary>
    /// Shared by the full-screen button and PlayButton; Show leaves only one of the two active.
    /// </summary>
    private void ScreenOnClick( object sender, System.EventArgs e )
    {
        if(!m_Animating)
        {
            Flurry.TrackEvent( "MainMenuNav", "Play", "Button" );
            Flurry.TrackEvent( "PlayGame", "Main Menu", "Location" );

                // PlayGame runs only after the slide-out has finished.
                StartCoroutine(AnimatedHide( delegate { NMenuManager.Manager.PlayGame(); } ));

            AudioManager.Manager.PlaySound(AudioManager.Manager.MenuBongoTry); 
        }
    }

    private void StoreButtonOnClick( object sender, System.EventArgs e )
    {
        if(!m_Animating)
        {
            Flurry.TrackEvent( "MainMenuNav", "Store", "Button" );
            StartCoroutine(AnimatedHide( delegate { NMenuManager.Manager.DisplayStoreMenu(); } ));
            AudioManager.PlayMenuForward();	
        }
    }

    private void OptionsButtonOnClick( object sender, System.EventArgs e )
    {
        if(!m_Animating)
        {
            Flurry.TrackEvent("MainMenuNav", "Options", "Button" );
            StartCoroutine(AnimatedHide( delegate { NMenuManager.Manager.DisplayOptionsMenu(); } ));
            AudioManager.PlayMenuForward(); 
        }
    }

    private void MoreCoinsButtonOnClick( object sender, System.EventArgs e )
    {
        if(!m_Animating)
        {
            Flurry.TrackEvent( "MainMenuNav", "Costumes", "Button" );
            Flurry.TrackEvent( "OpenCostumes", "Main Menu", "Location" );
            StartCoroutine(AnimatedHide( delegate { NMenuManager.Manager.DisplayCostumePanel(); } ));
            AudioManager.PlayMenuForward();   
        }
    }

    private void MissionsButtonOnClick( object sender, System.EventArgs e )
    {
        if(!m_Animating)
        {
            Flurry.TrackEvent( "MainMenuNav", "Missions", "Button" );
            StartCoroutine(AnimatedHide( delegate { NMenuManager.Manager.DisplayMissionsMenu(); } ));
            AudioManager.PlayMenuForward();   
        }
    }

    private void DailyTaskButtonOnClick( object sender, System.EventArgs e )
    {
        if(!m_Animating)
        {
            Flurry.TrackEvent( "MainMenuNav", "Daily Task", "Button" );
            StartCoroutine(AnimatedHide( delegate { NMenuManager.Manager.DisplayDailyTaskMenu(); } ));
            AudioManager.PlayMenuForward();       
        }
    }

    public override void Show()
    {
        base.Show();

        StartCoroutine(AnimatedShow( ));

        AchievementData.SendAchievementsToGameCenter();

        // With this build flag set, the tap label and full-screen button are hidden, so only
        // PlayButton starts a game; otherwise PlayButton is hidden.
        if(GameConstants.CompileForPridaraWebPortal)
        {
            NGUITools.SetActive(TapToPlayLabel.gameObject, false);
            NGUITools.SetActive(ScreenButton.gameObject, false);
        }
        else
        {
            NGUITools.SetActive(PlayButton.gameObject, false);
        }

        // The store badge is hidden on every Show, whatever the player's state.
        NGUITools.SetActive(StoreAlert.gameObject, false);

        // The badges and subtitle are optional and null-checked. MenuMissions.Show clears
        // ShowingNewMissionTag, so the mission badge disappears once that screen has been visited.
        if(MissionAlert != null)
        {
            if (PlayerData.ShowingNewMissionTag)
            {
                NGUITools.SetActive(MissionAlert.gameObject, true);
            }
            else
            {
                NGUITools.SetActive(MissionAlert.gameObject, false);
            }
        }

        if(DailyTaskAlert != null)
        {
            if(PlayerData.ShowingNewDailyMissionTag)
            {
                NGUITools.SetActive(DailyTaskAlert.gameObject, true);
            }
            else
            {
                NGUITools.SetActive(DailyTaskAlert.gameObject, false);
            }
        }

        if(SubtitleSprite != null)
        {
            NGUITools.SetActive(SubtitleSprite.gameObject, false);
        }
    }

    public override void Hide()
    {
        base.Hide();
    }

    IEnumerator MoveBottomButtons(Vector3 pos)
    {
        // A second call while a move is running returns at once, so the first target wins.
        if( movingButtons == true )
            yield break;

        movingButtons = true;

        AVUtility.TweenPositionEaseInOut(ButtonsParent, TWEEN_POSITION_TIME, pos);

        yield return new WaitForSeconds(TWEEN_POSITION_TIME);

        movingButtons = false;
    }

    IEnumerator AnimatedShow()
    {
        // AnimatedShow does not set m_Animating, so buttons respond while the menu slides in.
        ResetTransformsForAnimation();

        TweenAlpha.Begin(TapToPlayLabel.gameObject, TWEEN_POSITION_TIME, 1);
        AVUtility.TweenPositionEaseInOut(TitleParentObject, TWEEN_POSITION_TIME, new Vector3(0, -250, 0)); 
        AVUtility.TweenPositionEaseInOut(ButtonsParent, TWEEN_POSITION_TIME, new Vector3(0, 0, 0)); 

        yield break;
    }

    IEnumerator AnimatedHide(System.Action finishAction)
    {
        m_Animating = true;
        TweenAlpha.Begin(TapToPlayLabel.gameObject, TWEEN_POSITION_TIME, 0);
        // These are the positions ResetTransformsForAnimation sets: 260 - 118 = 142 for the title
        // and -540 for the buttons. Hiding therefore ends where the next show starts.
        AVUtility.TweenPositionEaseInOut(TitleParentObject, TWEEN_POSITION_TIME, new Vector3(0, 260 - 118, 0)); 
        AVUtility.TweenPositionEaseInOut(ButtonsParent, TWEEN_POSITION_TIME, new Vector3(0, -540, 0)); 

        yield return new WaitForSeconds(TWEEN_POSITION_TIME);

        finishAction();

        m_Animating = false;

        yield break;

    }

    private void ResetTransformsForAnimation()
    {
        TapToPlayLabel.alpha = 0;
        TitleParentObject.transform.localPosition = new Vector3(0, 260 - 118, 0); 
        ButtonsParent.transform.localPosition = new Vector3(0, -540, 0); 
    }

    /// <summary>
    /// Called when the back button is pressed
    /// </summary>
    public override void OnBackButtonPressed()
    {
        // Skipped while any dialog is up, so repeated presses do not stack dialogs.
        if (AVMsgBox.IsShowingDialog() == false)
        {
            // Saves before asking, so data is written whether or not the player confirms.
            PlayerData.SaveAll();
            AVMsgBox.Show(
                "Are You Sure?",
                "Gran still needs you to help her!" + System.Environment.NewLine + "Are you sure you want to quit?",
                AVMsgBoxType.YES_NO,
                delegate( AVMsgBoxResponse response )
                {
                    if (response == AVMsgBoxResponse.YES)
                    {                       
                        // Checked again here because the answer arrives later, possibly while
                        // another slide is running.
                        if (m_Animating == false)
                        {
                            StartCoroutine(AnimatedHide( delegate { NMenuManager.Manager.PopMenu(); } ));

                            AudioManager.PlayMenuBack();
                        }
                    }
                }
            );
        }
    }
}
