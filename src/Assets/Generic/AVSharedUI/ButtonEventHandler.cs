using UnityEngine;
using System;

public class ButtonEventHandler : MonoBehaviour
{
    public event BtnEventHandle onTouchUpInside;

    // Sent by NGUI when the button is tapped
    void OnClick()
    {
        if (onTouchUpInside != null)
        {
            onTouchUpInside(this, EventArgs.Empty);
        }
    }
}
