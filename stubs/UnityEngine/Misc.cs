// Stand-in for the Unity engine: Debug, Random, Social and the attributes that scripts carry.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Random
	{
		private static System.Random m_Random = new System.Random();

		public static int Range(int min, int max)
		{
			return m_Random.Next(min, max);
		}

		public static float Range(float min, float max)
		{
			return min + (float)m_Random.NextDouble() * (max - min);
		}
	}

	// Game Center and Google Play are not here: each report is printed, and no user is signed in.
	public static class Social
	{
		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			Console.WriteLine("Social.ReportProgress: " + achievementID + " at " + progress + "%");
			if (callback != null)
			{
				callback(false);
			}
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		internal Type m_Type;

		public RequireComponent(Type requiredComponent)
		{
			m_Type = requiredComponent;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute
	{
	}
}
