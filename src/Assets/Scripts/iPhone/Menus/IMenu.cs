using UnityEngine;

public class IMenu : MonoBehaviour
{
    public const float TWEEN_POSITION_TIME = 0.4f;

    public virtual void Show()
    {
        NGUITools.SetActive(gameObject, true);
    }

    public virtual void Hide()
    {
        NGUITools.SetActive(gameObject, false);
    }

    /// <summary>
    /// Called when the back button is pressed
    /// </summary>
    public virtual void OnBackButtonPressed()
    {
        NMenuManager.Manager.PopMenu();
    }
}
