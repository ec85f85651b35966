// Stand-in for the AdWhirl banner-ad plug-in: each request is printed, no advert is shown.
using System;

public class AVAdwhirlManager
{
	public static readonly AVAdwhirlManager Instance = new AVAdwhirlManager();

	public void ShowAdvertAtBase()
	{
		Console.WriteLine("AdWhirl: show the banner advert at the base of the screen");
	}

	public void HideAdvert()
	{
		Console.WriteLine("AdWhirl: hide the banner advert");
	}
}
