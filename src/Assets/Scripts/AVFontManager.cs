/*
 * Picks the font from FontList whose Size is nearest to a requested size scaled by the screen
 * multiplier, and loads it through AVFont. Awake publishes the instance as the static Manager, so
 * Awake has to run before callers use GetFont through it.
 */
using UnityEngine;

public class AVFontManager : MonoBehaviour
{
	public static Color color_AngryGranRunScoreYellow = new Color(1f, 0.8f, 0f, 1f);

	public static Color color_AngryGranRunBuyCoinsYellow = new Color(1f, 0.8f, 0f, 1f);

	public static AVFontManager Manager;

	public AVFont[] FontList;

	private void Awake()
	{
		AVFontManager.Manager = this;
	}

	public Font GetFont(string name, int targetSize)
	{
		if (this.FontList.Length > 0)
		{
			float scaledSize = targetSize;
			// HeightMultiplier is used unless the scale type is ByWidth. For example, a target of
			// 20 with multiplier 1.5 looks for size 30, and on a tie the earlier entry wins
			// because the comparison is strict.
			scaledSize *= (DrawingSettings.ScaleType != DrawingSettings.eScaleType.ByWidth) ? DrawingSettings.HeightMultiplier : DrawingSettings.WidthMultiplier;
			AVFont closestFont = this.FontList[0];
			for (int i = 1; i < this.FontList.Length; i++)
			{
				if (Mathf.Abs(scaledSize - this.FontList[i].Size) < Mathf.Abs(scaledSize - closestFont.Size))
				{
					closestFont = this.FontList[i];
				}
			}
			if (closestFont != null)
			{
				return closestFont.Load();
			}
		}
		return null;
	}
}
