/*
 * Groups the controls, GUI styles and textures of an achievement and statistics screen into one
 * serializable class with no logic of its own. The labels cover the multiplier, coins, best score,
 * most coins, farthest distance and running totals. A scroll view and an icon array hold the
 * achievements list.
 */
using UnityEngine;

[System.Serializable]
public class GranRunAchievementScreen {
    public GUITextureControl TextureControlTitle;
    public GUILabelControl LabelMultiplier;
    public GUILabelControl LabelCoins;
    public GUILabelControl LabelBestScore;
    public GUILabelControl LabelMostCoins;
    public GUILabelControl LabelFarthestDistance;
    public GUILabelControl LabelTotalCoins;
    public GUILabelControl LabelTotalDistance;

    public GUIStyle StyleAchievementTitleText;
    public GUIStyle StyleAchievementDescriptionText;
    public GUIStyle StyleAchievementStatText;

    public SmartTexture2D TextureAchievementOff;
    public SmartTexture2D TextureAchievementOn;
    public SmartTexture2D TextureTitle;
    public SmartTexture2D TextureMultiplier;
    public SmartTexture2D TextureCoins;
    public SmartTexture2D TextureBestScore;
    public SmartTexture2D TextureMostCoins;
    public SmartTexture2D TextureFarthestDistance;
    public SmartTexture2D TextureTotalCoins;
    public SmartTexture2D TextureTotalDistance;
    public SmartTexture2D TextureDivider;

    public GUIScrollViewControl RectAchievements;
    public GUITextureControl[] AchievementIcons;

    public GUIButtonControl GameCenter;
}
