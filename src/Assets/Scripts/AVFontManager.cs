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
			float num = (float)targetSize;
			num *= (float)((DrawingSettings.ScaleType != DrawingSettings.eScaleType.ByWidth) ? DrawingSettings.HeightMultiplier : DrawingSettings.WidthMultiplier);
			AVFont avfont = this.FontList[0];
			for (int i = 1; i < this.FontList.Length; i++)
			{
				if (Mathf.Abs(num - (float)this.FontList[i].Size) < Mathf.Abs(num - (float)avfont.Size))
				{
					avfont = this.FontList[i];
				}
			}
			if (avfont != null)
			{
				return avfont.Load();
			}
		}
		return null;
	}
}
