using UnityEngine;

public class DrawingSettings
{
	public enum eScaleType
	{
		ByWidth,
		ByHeight
	}

	public static float WidthMultiplier = 1f;

	public static float HeightMultiplier = 1f;

	public static DrawingSettings.eScaleType ScaleType = DrawingSettings.eScaleType.ByWidth;

	// The screens are laid out for 640 x 960; they scale by the side that fits the screen.
	public static void DetectDimensions()
	{
		DrawingSettings.WidthMultiplier = Screen.width / 640f;
		DrawingSettings.HeightMultiplier = Screen.height / 960f;
		DrawingSettings.ScaleType = (DrawingSettings.WidthMultiplier > DrawingSettings.HeightMultiplier) ? DrawingSettings.eScaleType.ByHeight : DrawingSettings.eScaleType.ByWidth;
	}
}
