using UnityEngine;

public class AVUtility
{
    // Reverses the string and flips the lowest bit of each character; done twice it gives the string back.
    public static string ScrambleStringFlip(string value)
    {
        char[] flipped = new char[value.Length];
        for (int i = 0; i < value.Length; i++)
        {
            flipped[value.Length - 1 - i] = (char)(value[i] ^ 1);
        }
        return new string(flipped);
    }

    public static void TweenPositionEaseInOut(GameObject go, float time, Vector3 pos)
    {
        TweenPosition.Begin(go, time, pos).method = UITweener.Method.EaseInOut;
    }

    public static void TweenScaleEaseInOut(GameObject go, float time, Vector3 scale)
    {
        TweenScale.Begin(go, time, scale).method = UITweener.Method.EaseInOut;
    }
}
