// Stand-in for the Facebook plug-in: the post is printed, nothing is sent.
using System;

public static class Facebook
{
	public static void RequestMissionSetComplete(int missionSet)
	{
		Console.WriteLine("Facebook: post that mission set " + missionSet + " is complete");
	}
}
