/*
 * Panel that grants a one-time reward of five gems and then closes. It scales in from a quarter
 * size. Its button checks a PlayerPrefs flag, adds the gems, copies the total to
 * GameData.GemsToSpend, saves and pops the menu.
 */
using UnityEngine;
using System.Collections;


public class MenuFreeGemsInfoPanel : IMenu
{
    bool m_Animating = false;

    public GameObject ScaleParent;
    public ButtonEventHandler ButtonGetFreeGems;


    void Start( )
    {
        ButtonGetFreeGems.onTouchUpInside += ButtonGetFreeGemsOnClick;
    }

    private void ButtonGetFreeGemsOnClick( object sender, System.EventArgs e )
    {
        if (m_Animating == false)
        {
            // The AwardedSaveMe key makes the award one-time. Once it is 1 the button does nothing
            // and the panel stays open.
            if(PlayerPrefs.GetInt("AwardedSaveMe", 0) == 0)
            {
                PlayerPrefs.SetInt("AwardedSaveMe", 1);
                PlayerData.Gems = PlayerData.Gems + 5;
                // The spendable count mirrors the new total: 10 gems become 15 in both places.
                GameData.GemsToSpend = PlayerData.Gems;
                PlayerData.SaveAll();

                AudioManager.PlayMenuBack();
                StartCoroutine(AnimatedHide( delegate { NMenuManager.Manager.PopMenu(); } ));
            }


        }
    }

    public override void Show( )
    {
        base.Show( );

        StartCoroutine(AnimatedShow());
    }

    private IEnumerator AnimatedShow()
    {
        m_Animating = true;

        // Starts at a quarter size and eases to full size over 0.75 seconds; the wait below
        // matches that duration.
        ScaleParent.transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);
        TweenScale scaleTween = TweenScale.Begin(ScaleParent, 0.75f, Vector3.one);
        scaleTween.method = UITweener.Method.EaseInOut;

        yield return new WaitForSeconds(0.75f);

        m_Animating = false; 
    }


    private IEnumerator AnimatedHide(System.Action finishAction)
    {
        // The whole body runs inside the StartCoroutine call, so the pop happens during the click
        // and the flag is set and cleared at once.
        m_Animating = true;

        finishAction();

        m_Animating = false; 

        yield break;
    }

    private void BackButtonOnClick( object sender, System.EventArgs e )
    {
        ButtonGetFreeGemsOnClick(null,null);
    }
}
