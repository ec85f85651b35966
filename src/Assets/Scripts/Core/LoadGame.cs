using UnityEngine;
using System.Collections;

public class LoadGame : MonoBehaviour 
{
	public UISprite backgroundTexture;
	public UISprite loadingRotationSpriteOne;
	public UISprite loadingRotationSpriteTwo;
	
	void Start()
	{
		// resize background image to fill the screen
		DrawingSettings.DetectDimensions ();
		
		// Fit the 640x960 background by width first.
		backgroundTexture.transform.localScale = new Vector3(640 * DrawingSettings.WidthMultiplier, 960 * DrawingSettings.WidthMultiplier, 1);
		// If that leaves it shorter than the screen, rescale by height so it still covers it.
		if (backgroundTexture.transform.localScale.y < Screen.height) 
		{
			backgroundTexture.transform.localScale = new Vector3(640 * DrawingSettings.HeightMultiplier, 960 * DrawingSettings.HeightMultiplier, 1);
		}
		
		// this will ensure the game runs at a decent frames per second (even on mobile devices)
		Application.targetFrameRate = 60;
		
		// load the game
		StartCoroutine (Load());
	}
	
	IEnumerator Load()
	{
		Application.backgroundLoadingPriority = ThreadPriority.Low;
		AsyncOperation op = Application.LoadLevelAsync("Demo");
		yield return op;
	}
	
	void Update()
	{
		// Both spinners turn 6 degrees per second in opposite directions, whatever the frame rate.
		loadingRotationSpriteOne.transform.Rotate(new Vector3(0, 0, 1), 6 * Time.deltaTime);
		loadingRotationSpriteTwo.transform.Rotate(new Vector3(0, 0, 1), -6 * Time.deltaTime);
	}
}
