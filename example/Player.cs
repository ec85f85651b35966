using System;
using System.Collections.Generic;
using UnityEngine;

// Plays the game as a person would: taps, the device back key and time passing, one command a line.
public static class Player
{
    public const float FrameTime = 1f / 60f;

    public static void Run(string command)
    {
        string[] words = command.Trim().Split(new char[] { ' ' }, 2);
        float seconds;
        if (words[0] == "tap" && words.Length == 2)
        {
            Tap(words[1]);
        }
        else if (words[0] == "back" && words.Length == 1)
        {
            Back();
        }
        else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out seconds))
        {
            Wait(seconds);
        }
        else if (words[0] == "look" && words.Length == 1)
        {
            foreach (string line in Look())
            {
                Console.WriteLine(line);
            }
        }
        else
        {
            Console.WriteLine("unknown command: " + command);
        }
    }

    // What NGUI does for a tap: OnClick to the object at that path, then a frame.
    public static void Tap(string path)
    {
        GameObject button = GameObject.Find(path);
        if (button == null)
        {
            Console.WriteLine("nothing to tap at " + path);
            return;
        }
        button.SendMessage("OnClick");
        Host.RunFrame(FrameTime);
    }

    // The device back key held for one frame, then let go.
    public static void Back()
    {
        Host.Keys.Add(KeyCode.Escape);
        Host.RunFrame(FrameTime);
        Host.Keys.Remove(KeyCode.Escape);
        Host.RunFrame(FrameTime);
    }

    public static void Wait(float seconds)
    {
        for (int frame = (int)Math.Round(seconds / FrameTime); frame > 0 && !Host.HasQuit; frame--)
        {
            Host.RunFrame(FrameTime);
        }
    }

    // What is on the screen: each active label with its text, and each active button.
    public static List<string> Look()
    {
        List<string> lines = new List<string>();
        foreach (GameObject go in Host.Objects)
        {
            if (!go.activeInHierarchy)
            {
                continue;
            }
            UILabel label = go.GetComponent<UILabel>();
            if (label != null)
            {
                lines.Add(PathOf(go) + ": " + label.text);
            }
            if (go.GetComponent<ButtonEventHandler>() != null)
            {
                lines.Add(PathOf(go));
            }
        }
        return lines;
    }

    private static string PathOf(GameObject go)
    {
        string path = go.name;
        for (Transform parent = go.transform.parent; parent != null; parent = parent.parent)
        {
            path = parent.name + "/" + path;
        }
        return path;
    }
}
