// Stand-in for NGUI (Tasharen's UI kit for Unity): the widgets that the menus and loaders hold.
// Nothing is drawn; each widget keeps the values that the scripts set and read.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;

	public float alpha
	{
		get { return color.a; }
		set { color.a = value; }
	}
}

public class UISprite : UIWidget
{
	public string spriteName;
}

public class UIFilledSprite : UISprite
{
	public float fillAmount = 1f;
}

public class UITiledSprite : UISprite
{
}

public class UILabel : UIWidget
{
	public string text = string.Empty;
}

public class UITexture : UIWidget
{
	public Material material;
	public Texture2D mainTexture;
	public int depth;

	// Scales the widget to the texture's size in pixels.
	public void MakePixelPerfect()
	{
		transform.localScale = new Vector3(mainTexture.width, mainTexture.height, 1f);
	}
}

public class UIRoot : MonoBehaviour
{
	public int manualHeight = 720;
}

public class UIButtonScale : MonoBehaviour
{
	public Vector3 hover = new Vector3(1.1f, 1.1f, 1.1f);
	public Vector3 pressed = new Vector3(1.05f, 1.05f, 1.05f);
	public float duration = 0.2f;
}

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state)
	{
		go.SetActive(state);
	}
}
