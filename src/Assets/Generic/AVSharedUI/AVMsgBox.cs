using UnityEngine;

public class AVMsgBox : MonoBehaviour
{
    static AVMsgBox Manager;

    public UILabel TitleLabel;
    public UILabel TextLabel;
    public ButtonEventHandler YesButton;
    public ButtonEventHandler NoButton;
    public ButtonEventHandler OkButton;

    private bool m_Showing = false;
    private AVMsgBoxType m_Type = AVMsgBoxType.OK;
    private AVMsgBoxHandler m_Handler;

    void Awake()
    {
        Manager = this;
    }

    void Start()
    {
        YesButton.onTouchUpInside += delegate { Close(AVMsgBoxResponse.YES); };
        NoButton.onTouchUpInside += delegate { Close(AVMsgBoxResponse.NO); };
        OkButton.onTouchUpInside += delegate { Close(AVMsgBoxResponse.OK); };

        UpdateVisibility();
    }

    public static void Show(string title, string text)
    {
        Show(title, text, AVMsgBoxType.OK, null);
    }

    public static void Show(string title, string text, AVMsgBoxType type, AVMsgBoxHandler handler)
    {
        Manager.TitleLabel.text = title;
        Manager.TextLabel.text = text;
        Manager.m_Type = type;
        Manager.m_Handler = handler;
        Manager.m_Showing = true;
        Manager.UpdateVisibility();
    }

    public static bool IsShowingDialog()
    {
        return Manager.m_Showing;
    }

    private void Close(AVMsgBoxResponse response)
    {
        AVMsgBoxHandler handler = m_Handler;
        m_Handler = null;
        m_Showing = false;
        UpdateVisibility();

        if (handler != null)
        {
            handler(response);
        }
    }

    private void UpdateVisibility()
    {
        NGUITools.SetActive(TitleLabel.gameObject, m_Showing);
        NGUITools.SetActive(TextLabel.gameObject, m_Showing);
        NGUITools.SetActive(YesButton.gameObject, m_Showing && m_Type == AVMsgBoxType.YES_NO);
        NGUITools.SetActive(NoButton.gameObject, m_Showing && m_Type == AVMsgBoxType.YES_NO);
        NGUITools.SetActive(OkButton.gameObject, m_Showing && m_Type == AVMsgBoxType.OK);
    }
}
