/*
 * Shows a loading screen, then loads the Demo scene in the background. Start hides the label and
 * spinners, sizes the background to cover the screen, shrinks the loader to near zero and starts
 * Load. Load tweens the loader in, fills the bar over six seconds, shows the spinners and waits
 * for the scene load. Update keeps both spinners turning.
 */
using UnityEngine;
using System.Collections;

public class LoadWebGame : MonoBehaviour 
{
	public UISprite backgroundTexture;
	public GameObject LoaderParent;
	public UILabel loadingLabel;
	public UISprite loadingRotationSpriteOne;
	public UISprite loadingRotationSpriteTwo;
	public UIFilledSprite loadingBar;
	
	public ButtonEventHandler Box10Button;
	
	void Start()
	{
		// disable loaders, tween this in
		NGUITools.SetActive (loadingLabel.gameObject, false);
		NGUITools.SetActive (loadingRotationSpriteOne.gameObject, false);
		NGUITools.SetActive (loadingRotationSpriteTwo.gameObject, false);
		
		// setup button subscribe event
		Box10Button.onTouchUpInside += OnBox10Click;
		
		// reset the bar 
		loadingBar.fillAmount = 0;
		
		// resize background image to fill the screen
		DrawingSettings.DetectDimensions ();
		
		// Width-based scale comes first; if its height still falls short of Screen.height,
		// height-based scale is used so the image covers the screen.
		backgroundTexture.transform.localScale = new Vector3(650 * DrawingSettings.WidthMultiplier, 570 * DrawingSettings.WidthMultiplier, 1);
		if (backgroundTexture.transform.localScale.y < Screen.height) 
		{
			backgroundTexture.transform.localScale = new Vector3(650 * DrawingSettings.HeightMultiplier, 570 * DrawingSettings.HeightMultiplier, 1);
		}
		
		// this will ensure the game runs at a decent frames per second (even on mobile devices)
		Application.targetFrameRate = 60;
		
		// Load tweens this up to Vector3.one.
		LoaderParent.transform.localScale = new Vector3(0.0001f,0.0001f,0.0001f);
		
		// load the game
		StartCoroutine (Load());
	}
	
	void OnBox10Click (object sender, System.EventArgs e)
	{
		MenuWebBranding.OpenBox10Link();
	}
	
	IEnumerator FillLoadingBar( float barLoadingTime )
	{
		float timeElapsed = 0f;
		while (timeElapsed < barLoadingTime) 
		{
			timeElapsed += Time.deltaTime;
			
			// With barLoadingTime 6 and 3 s elapsed, fill is 0.5; the last step can overshoot, so
			// the loop is followed by an exact 1.
			loadingBar.fillAmount = (1/barLoadingTime)*timeElapsed;
			yield return new WaitForEndOfFrame();
		}
		
		loadingBar.fillAmount = 1f;
	}
	
	IEnumerator Load()
	{
		yield return new WaitForSeconds (0.25f);
		
		// tween lod in
		AVUtility.TweenScaleEaseInOut (LoaderParent, 0.75f, Vector3.one); // 0.75
		
		// Matches the 0.75 s tween, so filling starts once the loader is full-size.
		yield return new WaitForSeconds (0.75f);

		yield return StartCoroutine(FillLoadingBar(6));
		
		// enable loaders
		NGUITools.SetActive (loadingLabel.gameObject, true);
		NGUITools.SetActive (loadingRotationSpriteOne.gameObject, true);
		NGUITools.SetActive (loadingRotationSpriteTwo.gameObject, true);
		
		// load level
		Application.backgroundLoadingPriority = ThreadPriority.Low;
		AsyncOperation op = Application.LoadLevelAsync("Demo");
		if( op != null )
		{
			// Polls once per frame until progress reaches 1; a null operation ends the coroutine
			// directly.
			while( op.progress < 1 )
			{
				yield return new WaitForEndOfFrame();
			}
		}
		
		yield break;
	}
	
	void Update()
	{
		loadingRotationSpriteOne.transform.Rotate(new Vector3(0, 0, 1), 6 * Time.deltaTime);
		loadingRotationSpriteTwo.transform.Rotate(new Vector3(0, 0, 1), -6 * Time.deltaTime);
	}
}
