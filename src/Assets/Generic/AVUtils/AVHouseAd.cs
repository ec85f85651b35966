using UnityEngine;

public class AVHouseAd
{
    public string slotId;
    public string adURL;
    public Texture2D image;

    public void AdvertPressed()
    {
        Application.OpenURL(adURL);
    }
}
