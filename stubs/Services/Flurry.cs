// Stand-in for Flurry Analytics: each event is printed, nothing is sent.
using System;

public static class Flurry
{
	public static void TrackEvent(string eventName, string value, string key)
	{
		Console.WriteLine("Flurry: " + eventName + " {" + key + ": " + value + "}");
	}

	public static void TrackEvent(string eventName, string value1, string key1, string value2, string key2)
	{
		Console.WriteLine("Flurry: " + eventName + " {" + key1 + ": " + value1 + ", " + key2 + ": " + value2 + "}");
	}
}
