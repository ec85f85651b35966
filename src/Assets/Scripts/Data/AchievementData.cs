using UnityEngine;

public class Achievement
{
	public string Id;
	public float Goal;
	private System.Func<int> m_Statistic;

	public Achievement(string id, float goal, System.Func<int> statistic)
	{
		Id = id;
		Goal = goal;
		m_Statistic = statistic;
	}

	public float Progress { get { return m_Statistic(); } }
}

public class AchievementData
{
	public static Achievement[] Achievements = new Achievement[]
	{
		new Achievement("FurthestDistance1000", 1000, delegate { return PlayerData.FurthestDistance; }),
		new Achievement("MostCoins500", 500, delegate { return PlayerData.MostCoins; }),
		new Achievement("TotalDistance25000", 25000, delegate { return PlayerData.TotalDistance; }),
		new Achievement("TotalCoins5000", 5000, delegate { return PlayerData.TotalCoins; }),
		new Achievement("BestScore100000", 100000, delegate { return (int)PlayerData.BestScore; })
	};
	
	public static int CompletedAchievements()
	{
		int completed = 0;
		foreach(Achievement achievement in Achievements)
		{
			if(achievement.Progress >= achievement.Goal)
			{
				completed++;
			}
		}
		return completed;
	}
	
	public static void SendAchievementsToGameCenter()
	{
		foreach(Achievement achievement in Achievements)
		{
			if(achievement.Progress >= achievement.Goal)
			{
				Social.ReportProgress(achievement.Id, 100.0, null);
			}
		}
	}
}
