/*
 * Missions screen showing the number of completed achievements, the current mission index and
 * their sum as a multiplier. Its buttons slide the panel out and then start a game, open
 * achievements or go back. Hiding waits for the manager's mission tab animation rather than a
 * fixed time. Each button checks both the local m_Animating flag and the manager's
 * MissionsAnimating, so nothing starts while either is moving.
 */
using UnityEngine;
using System.Collections;


public class MenuMissions : IMenu
{
    public ButtonEventHandler BackButton;
    public ButtonEventHandler AchievementsButton;
    public ButtonEventHandler PlayButton;

    public UILabel AchievementsLabel;
    public UILabel MissionLabel;
    public UILabel TotalMultiplierLabel;

    public GameObject ButtonParentObject;

    private bool m_Animating = false;

    void Start( )
    {
        BackButton.GetComponent<ButtonEventHandler>( ).onTouchUpInside += BackButtonOnClick;
        AchievementsButton.GetComponent<ButtonEventHandler>( ).onTouchUpInside += AchievementsButtonOnClick;
        PlayButton.GetComponent<ButtonEventHandler>( ).onTouchUpInside += PlayButtonOnClick;
    }

    public override void Show( )
    {
        base.Show();

        // The labels are filled before the slide-in, so old values are never shown.
        UpdateAllMissionTabs();

        StartCoroutine(AnimatedShow());

        // Clears the flag that makes the main menu show its new-mission badge.
        PlayerData.ShowingNewMissionTag = false;
    }

    private IEnumerator AnimatedShow()
    {
        m_Animating = true;

        // The button row starts 240 units below its rest position and eases back to the origin.
        ButtonParentObject.transform.localPosition = new Vector3(0, -240, 0);

        AVUtility.TweenPositionEaseInOut(ButtonParentObject, TWEEN_POSITION_TIME, new Vector3(0, 0, 0)); 

        yield return new WaitForSeconds(TWEEN_POSITION_TIME);

        m_Animating = false; 
    }

    private IEnumerator AnimatedHide(System.Action finishAction)
    {
        m_Animating = true;

        AVUtility.TweenPositionEaseInOut(ButtonParentObject, TWEEN_POSITION_TIME, new Vector3(0, -240, 0)); 

        // Yielding on the manager's coroutine makes the finish action wait until the mission tabs
        // have finished hiding; the button slide runs alongside it.
        yield return StartCoroutine(NMenuManager.Manager.AnimateHideMissionTabs());
  
        finishAction();

        m_Animating = false; 
    }

    public void UpdateAllMissionTabs()
    {
        // The completed-achievements count is computed twice per refresh, here and in the
        // multiplier below.
        AchievementsLabel.text = AchievementData.CompletedAchievements().ToString("N0");
        MissionLabel.text = Mission.CurrentMissionIndex.ToString("N0");
        // Sum of both counts: 12 achievements and mission index 3 give "x15".
        TotalMultiplierLabel.text = "x" + (AchievementData.CompletedAchievements() + Mission.CurrentMissionIndex).ToString("N0");
    }
    
    private void PlayButtonOnClick( object sender, System.EventArgs e )
    {
        if (NMenuManager.Manager.MissionsAnimating == false && m_Animating == false)
        {
            Flurry.TrackEvent( "PlayGame", "Missions", "Location" );
            Flurry.TrackEvent( "MissionNav", "Play", "Button" );

            AudioManager.Manager.PlaySound(AudioManager.Manager.MenuBongoTry); 

            //Make sure to have popped before playing so PopMenu is called for missions screen still
            StartCoroutine(AnimatedHide( delegate 
            { 
                NMenuManager.Manager.PopMenu(); 
                NMenuManager.Manager.PlayGame(); 
            } ));
        }
    }

    private void AchievementsButtonOnClick( object sender, System.EventArgs e )
    {
        if (NMenuManager.Manager.MissionsAnimating == false && m_Animating == false)
        {
            Flurry.TrackEvent( "MissionNav", "Achievements", "Button" );
            AudioManager.PlayMenuForward();  

            // DisplayAchievementsMenu is called without first popping this menu.
            StartCoroutine(AnimatedHide( delegate { NMenuManager.Manager.DisplayAchievementsMenu(); } ));
        }
    }

    private void BackButtonOnClick( object sender, System.EventArgs e )
    {
        if (NMenuManager.Manager.MissionsAnimating == false && m_Animating == false)
        {
            Flurry.TrackEvent( "MissionNav", "Back", "Button" );

            AudioManager.PlayMenuBack();

            StartCoroutine(AnimatedHide( delegate { NMenuManager.Manager.PopMenu(); } ));
        }
    }

    /// <summary>
    /// Called when the back button is pressed
    /// </summary>
    public override void OnBackButtonPressed()
    {
        // The hardware back button behaves like the on-screen back button, including both guards.
        BackButtonOnClick( null, null );
    }
}
