using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class NMenuManager : MonoBehaviour
{
    public enum PurchaseResult
    {
        HAS_ENOUGH_GEMS,
        NOT_ENOUGH_GEMS
    }

    public const float TabXOffscreenOffset = 640;
    private const float NotificationTime = 3f;

    public static NMenuManager Manager;

    public MenuMain MainMenu;
    public MenuMissions MissionsMenu;
    public MenuStore StoreMenu;
    public IMenu OptionsMenu;
    public MenuCostume CostumeMenu;
    public MenuDailyTask DailyTaskMenu;
    public IMenu AchievementsMenu;
    public MenuFreeGemsInfoPanel FreeGemsInfoPanel;
    public MenuPlay PlayMenu;
    public MenuDeath DeathMenu;
    public MenuResurrection ResurrectionMenu;
    public MenuDynamicAd DynamicAdMenu;
    public MenuGetJar GetJarMenu;
    public MenuWebBranding WebBrandingMenu;

    public UILabel MissionTabALabel;
    public UILabel MissionTabBLabel;
    public UILabel MissionTabCLabel;

    public UILabel NotificationTitleLabel;
    public UILabel NotificationTextLabel;
    public UISprite NotificationIcon;

    private Stack<IMenu> m_MenuStack = new Stack<IMenu>();
    private float m_NotificationTimeLeft = 0;

    public bool MissionsAnimating { get; private set; }

    void Awake()
    {
        Manager = this;
    }

    void Start()
    {
        SetMissionTabsActive(false);
        SetNotificationActive(false);

        Mission.LoadAll();
        Mission.UpdateCurrentMissionSet();
        GameData.LoadSavedData();
        GameData.CalculateMultiplier();

        IMenu[] menus = { MainMenu, MissionsMenu, StoreMenu, OptionsMenu, CostumeMenu, DailyTaskMenu, AchievementsMenu,
            FreeGemsInfoPanel, PlayMenu, DeathMenu, ResurrectionMenu, DynamicAdMenu, GetJarMenu, WebBrandingMenu };
        foreach (IMenu menu in menus)
        {
            menu.Hide();
        }

        //The branding stays over every menu of the web build only
        if (!GameConstants.CompileForPridaraWebPortal)
        {
            NGUITools.SetActive(WebBrandingMenu.gameObject, false);
        }

        PushMenu(MainMenu);

        PlayerData.SaveMeUpdate();
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape) && m_MenuStack.Count > 0)
        {
            m_MenuStack.Peek().OnBackButtonPressed();
        }

        if (m_NotificationTimeLeft > 0)
        {
            m_NotificationTimeLeft -= Time.deltaTime;
            if (m_NotificationTimeLeft <= 0)
            {
                SetNotificationActive(false);
            }
        }
    }

    void OnApplicationQuit()
    {
        Mission.SaveAll();
        PlayerData.SaveAll();
    }

    public void PushMenu(IMenu menu)
    {
        if (m_MenuStack.Count > 0)
        {
            m_MenuStack.Peek().Hide();
        }

        m_MenuStack.Push(menu);
        menu.Show();
        OnTopMenuChanged();
    }

    public void PopMenu()
    {
        if (m_MenuStack.Count > 0)
        {
            m_MenuStack.Pop().Hide();
        }

        if (m_MenuStack.Count > 0)
        {
            m_MenuStack.Peek().Show();
            OnTopMenuChanged();
        }
        else
        {
            Application.Quit();
        }
    }

    private void OnTopMenuChanged()
    {
        if (GameConstants.CompileForPridaraWebPortal)
        {
            WebBrandingMenu.CurrentMenu = m_MenuStack.Peek();
            WebBrandingMenu.Show();
        }

        if (m_MenuStack.Peek() == MissionsMenu)
        {
            StartCoroutine(AnimateShowMissionTabs());
        }
    }

    public void DisplayStoreMenu()
    {
        PushMenu(StoreMenu);
    }

    public void DisplayOptionsMenu()
    {
        PushMenu(OptionsMenu);
    }

    public void DisplayCostumePanel()
    {
        PushMenu(CostumeMenu);
    }

    public void DisplayMissionsMenu()
    {
        PushMenu(MissionsMenu);
    }

    public void DisplayDailyTaskMenu()
    {
        PushMenu(DailyTaskMenu);
    }

    public void DisplayAchievementsMenu()
    {
        PushMenu(AchievementsMenu);
    }

    public void DisplayFreeGemsInfoPanel()
    {
        PushMenu(FreeGemsInfoPanel);
    }

    public void PlayGame()
    {
        GameData.GameState = GameState.Playing;
        GameData.BoughtResurrectionsThisRun = 0;
        Mission.ResetOneRunMissions();
        Mission.AddProgressToMissions(MissionType.PlayGame, 1);
        PushMenu(PlayMenu);
    }

    public void SendNotification(string title, string text, string icon)
    {
        NotificationTitleLabel.text = title;
        NotificationTextLabel.text = text;
        NotificationIcon.spriteName = icon;
        SetNotificationActive(true);
        m_NotificationTimeLeft = NotificationTime;
    }

    public PurchaseResult CanSpendGemAmountAndPurchase(int amount)
    {
        if (PlayerData.Gems < amount)
        {
            return PurchaseResult.NOT_ENOUGH_GEMS;
        }

        PlayerData.Gems -= amount;
        GameData.GemsToSpend = PlayerData.Gems;
        return PurchaseResult.HAS_ENOUGH_GEMS;
    }

    private IEnumerator AnimateShowMissionTabs()
    {
        //Once every set is complete there are no tabs to show
        if (Mission.CurrentMissionIndex >= Mission.MissionSets.Length)
        {
            yield break;
        }

        MissionsAnimating = true;

        MissionSet set = Mission.MissionSets[Mission.CurrentMissionIndex];
        MissionTabALabel.text = Mission.GenerateDescriptionFromMission(set.MissionA);
        MissionTabBLabel.text = Mission.GenerateDescriptionFromMission(set.MissionB);
        MissionTabCLabel.text = Mission.GenerateDescriptionFromMission(set.MissionC);

        SetMissionTabsActive(true);
        foreach (UILabel tab in MissionTabs())
        {
            Vector3 position = tab.transform.localPosition;
            tab.transform.localPosition = new Vector3(TabXOffscreenOffset, position.y, position.z);
            AVUtility.TweenPositionEaseInOut(tab.gameObject, IMenu.TWEEN_POSITION_TIME, new Vector3(0, position.y, position.z));
        }

        yield return new WaitForSeconds(IMenu.TWEEN_POSITION_TIME);

        MissionsAnimating = false;
    }

    public IEnumerator AnimateHideMissionTabs()
    {
        MissionsAnimating = true;

        foreach (UILabel tab in MissionTabs())
        {
            Vector3 position = tab.transform.localPosition;
            AVUtility.TweenPositionEaseInOut(tab.gameObject, IMenu.TWEEN_POSITION_TIME, new Vector3(TabXOffscreenOffset, position.y, position.z));
        }

        yield return new WaitForSeconds(IMenu.TWEEN_POSITION_TIME);

        SetMissionTabsActive(false);

        MissionsAnimating = false;
    }

    private UILabel[] MissionTabs()
    {
        return new UILabel[] { MissionTabALabel, MissionTabBLabel, MissionTabCLabel };
    }

    private void SetMissionTabsActive(bool state)
    {
        foreach (UILabel tab in MissionTabs())
        {
            NGUITools.SetActive(tab.gameObject, state);
        }
    }

    private void SetNotificationActive(bool state)
    {
        NGUITools.SetActive(NotificationTitleLabel.gameObject, state);
        NGUITools.SetActive(NotificationTextLabel.gameObject, state);
        NGUITools.SetActive(NotificationIcon.gameObject, state);
    }
}
