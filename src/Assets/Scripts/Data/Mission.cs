/*
 * Defines a fixed, ordered table of three-mission sets, plus the progress, saving and completion
 * logic for each mission. Every Mission adds itself to a static list when constructed, and
 * SaveAll, LoadAll and ResetOneRunMissions walk that list. Gameplay reports events through
 * AddProgressToMissions, which feeds only the current set. The Progress setter clamps at the goal,
 * announces completion and calls UpdateCurrentMissionSet. That method moves the current index to
 * the first incomplete set, activates it and deactivates the completed sets before it. Progress
 * and the current index are kept through PlayerData secure int keys.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Groups exactly three missions that are activated, deactivated and judged complete together.
/// </summary>
public class MissionSet
{
	public Mission MissionA;
	public Mission MissionB;
	public Mission MissionC;
	
	public MissionSet(Mission a, Mission b, Mission c)
	{
		MissionA = a;
		MissionB = b;
		MissionC = c;
	}
	
	public void Activate()
	{
		MissionA.Active = MissionB.Active = MissionC.Active = true;
	}
	
	public void Deactivate()
	{
		MissionA.Active = MissionB.Active = MissionC.Active = false;
	}
	
	/// <summary>
	/// True only when all three have reached their goals. The Progress setter clamps at the goal,
	/// so equality is the usual completed state.
	/// </summary>
	public bool IsComplete()
	{
		return (MissionA.Progress >= MissionA.Goal && MissionB.Progress >= MissionB.Goal && MissionC.Progress >= MissionC.Goal);
	}
}

public class Mission
{
	/// <summary>
	/// Index into MissionSets of the set that receives progress. It equals MissionSets.Length once
	/// every set is complete, which AddProgressToMissions treats as nothing to update.
	/// </summary>
	public static int CurrentMissionIndex = 0;
	
	private string m_Name = "INVALID NAME";
	private string m_Description = "INVALID DESC";
	private float m_Progress = 0;
	private float m_Goal = 0;
	private int m_Cost = 0;
	/// <summary>
	/// Missions that set no type in the table default to coin collection, so Mission 1 reads
	/// "Collect 500  coins.".
	/// </summary>
	private MissionType m_MissionType = MissionType.CollectCoins;
	/// <summary>
	/// One-run missions are zeroed by ResetOneRunMissions unless already complete, and their
	/// description ends in " in one run.".
	/// </summary>
	private bool m_OneRun = false;
	
	/// <summary>
	/// Set by the Progress setter and cleared by Save, so SaveAll writes only missions changed
	/// since the last save.
	/// </summary>
	private bool m_IsDirty = false;
	/// <summary>
	/// Gates the Progress setter. In this code it changes only through MissionSet.Activate and
	/// Deactivate.
	/// </summary>
	public bool Active = false;
	
	/// <summary>
	/// Must stay declared above MissionSets. Static initializers run in textual order, and each
	/// Mission constructor in the table adds to this list, which would otherwise still be null.
	/// </summary>
	public static List<Mission> m_MissionList = new List<Mission>();
	
	/// <summary>
	/// The progression in play order. A set's position here is the value stored under
	/// "CurrentMissionIndex". Each object initializer runs after the constructor, so a mission is
	/// already in m_MissionList when its name, goal, cost and type are filled in.
	/// </summary>
	public static MissionSet[] MissionSets = new MissionSet[]
	{
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 1", 
				m_Goal = 500, 
				m_Cost = 500
			},
			new Mission()
			{
				m_Name = "Mission 2", 
				m_Goal = 2000, 
				m_Cost = 500,
				m_MissionType = MissionType.RunDistance
			
			},
			new Mission()
			{
				m_Name = "Mission 3",
				m_Goal = 50000,
				m_Cost = 500,
				m_MissionType = MissionType.GainPoints
			}
		),
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 4",
				m_Goal = 75,
				m_Cost = 1200,
				m_MissionType = MissionType.HitChavs
			},
			new Mission()
			{
				m_Name = "Mission 5", 
				m_Goal = 200, 
				m_Cost = 1200,
				m_OneRun = true
			
			},
			new Mission()
			{
				m_Name = "Mission 6", 
				m_Goal = 20, 
				m_Cost = 1200,
				m_MissionType = MissionType.Jumps
			}
		),
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 7", 
				m_Goal = 3, 
				m_Cost = 1500,
				m_MissionType = MissionType.Powerups
			},
			new Mission()
			{
				m_Name = "Mission 8", 
				m_Goal = 30, 
				m_Cost = 1500,
				m_MissionType = MissionType.Slides
			
			},
			new Mission()
			{
				m_Name = "Mission 9", 
				m_Goal = 2000, 
				m_Cost = 1500,
				m_MissionType = MissionType.SpendCoins
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 10",
				m_Goal = 1,
				m_Cost = 1600,
				m_MissionType = MissionType.CompleteDailyTask
			},
			new Mission()
			{
				m_Name = "Mission 11", 
				m_Goal = 20, 
				m_Cost = 1600,
				m_MissionType = MissionType.DuckObstacle
			
			},
			new Mission()
			{
				m_Name = "Mission 12", 
				m_Goal = 250000, 
				m_Cost = 1600,
				m_MissionType = MissionType.GainPoints,
				m_OneRun= true
			}
		),
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 13", 
				m_Goal = 2500,
				m_Cost = 1700
			},
			new Mission()
			{
				m_Name = "Mission 14", 
				m_Goal = 30, 
				m_Cost = 1700,
				m_MissionType = MissionType.Jumps,
				m_OneRun = true	
			},
			new Mission()
			{
				m_Name = "Mission 15", 
				m_Goal = 2, 
				m_Cost = 1700,
				m_MissionType = MissionType.DoubleJumps
			}
		),
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 16", 
				m_Goal = 1, 
				m_Cost = 1900,
				m_MissionType = MissionType.Resurrections
			},
			new Mission()
			{
				m_Name = "Mission 17", 
				m_Goal = 5, 
				m_Cost = 1900,
				m_MissionType=MissionType.PowerupMagnet
			
			},
			new Mission()
			{
				m_Name = "Mission 18", 
				m_Goal = 2, 
				m_Cost = 1900,
				m_MissionType = MissionType.Die
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 19", 
				m_Goal = 2, 
				m_Cost = 2100,
				m_MissionType = MissionType.PowerupSprint
			},
			new Mission()
			{
				m_Name = "Mission 20", 
				m_Goal = 8, 
				m_Cost = 2700,
				m_MissionType = MissionType.Powerups
			
			},
			new Mission()
			{
				m_Name = "Mission 21", 
				m_Goal = 1, 
				m_Cost = 2100,
				m_MissionType = MissionType.Boost
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 22", 
				m_Goal = 20,
				m_Cost = 2300,
				m_MissionType = MissionType.DoubleJumps
			},
			new Mission()
			{
				m_Name = "Mission 23", 
				m_Goal = 200, 
				m_Cost = 2300,
				m_MissionType = MissionType.PickupWithMagnet	
			},
			new Mission()
			{
				m_Name = "Mission 24", 
				m_Goal = 2000, 
				m_Cost = 2300,
				m_MissionType = MissionType.RunDistance,
				m_OneRun = true
			}
		),
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 25", 
				m_Goal = 1, 
				m_Cost = 2500,
				m_MissionType = MissionType.ResurrectionsWithoutUse
			},
			new Mission()
			{
				m_Name = "Mission 26", 
				m_Goal = 300, 
				m_Cost = 2500,
				m_MissionType = MissionType.HitChavs
			},
			new Mission()
			{
				m_Name = "Mission 27", 
				m_Goal = 100, 
				m_Cost = 2500,
				m_MissionType = MissionType.Slides
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 28", 
				m_Goal = 1000000, 
				m_Cost = 2700,
				m_MissionType = MissionType.GainPoints
			},
			new Mission()
			{
				m_Name = "Mission 29", 
				m_Goal = 12, 
				m_Cost = 2700,
				m_MissionType = MissionType.Powerups
			},
			new Mission()
			{
				m_Name = "Mission 30", 
				m_Goal = 40, 
				m_Cost = 2700,
				m_MissionType = MissionType.MissChavs
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 31", 
				m_Goal = 20000, 
				m_Cost = 2900,
				m_MissionType = MissionType.RunDistance
			},
			new Mission()
			{
				m_Name = "Mission 32", 
				m_Goal = 50, 
				m_Cost = 2900,
				m_MissionType = MissionType.Jumps
			},
			new Mission()
			{
				m_Name = "Mission 33", 
				m_Goal = 4000, 
				m_Cost = 2900
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 34", 
				m_Goal = 2, 
				m_Cost = 3100,
				m_MissionType = MissionType.CompleteDailyTask
			},
			new Mission()
			{
				m_Name = "Mission 35", 
				m_Goal = 40, 
				m_Cost = 3100,
				m_MissionType = MissionType.DuckObstacle
			},
			new Mission()
			{
				m_Name = "Mission 36", 
				m_Goal = 5, 
				m_Cost = 3100,
				m_MissionType = MissionType.PowerupSlowTime
			}
		),
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 37", 
				m_Goal = 5, 
				m_Cost = 3300,
				m_MissionType = MissionType.PlayGame
			},
			new Mission()
			{
				m_Name = "Mission 38", 
				m_Goal = 400, 
				m_Cost = 3300,
				m_MissionType = MissionType.PickupWithMagnet
			},
			new Mission()
			{
				m_Name = "Mission 39", 
				m_Goal = 10, 
				m_Cost = 3300,
				m_MissionType = MissionType.PowerupMagnet
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 40", 
				m_Goal = 50, 
				m_Cost = 3500,
				m_MissionType = MissionType.DoubleJumps
			},
			new Mission()
			{
				m_Name = "Mission 41", 
				m_Goal = 5, 
				m_Cost = 3500,
				m_MissionType = MissionType.PowerupSprint
			},
			new Mission()
			{
				m_Name = "Mission 42", 
				m_Goal = 5000, 
				m_Cost = 3500
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 87", 
				m_Goal = 5000000, 
				m_Cost = 3700,
				m_MissionType = MissionType.GainPoints
			},
			new Mission()
			{
				m_Name = "Mission 43", 
				m_Goal = 500, 
				m_Cost = 3700,
				m_OneRun = true
			},
			new Mission()
			{
				m_Name = "Mission 44", 
				m_Goal = 15, 
				m_Cost = 2700,
				m_MissionType = MissionType.Powerups
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 45", 
				m_Goal = 3, 
				m_Cost = 3900,
				m_MissionType = MissionType.CompleteDailyTask
			},
			new Mission()
			{
				m_Name = "Mission 46", 
				m_Goal = 3, 
				m_Cost = 3900,
				m_MissionType = MissionType.PowerupCoinMultiplier
			},
			new Mission()
			{
				m_Name = "Mission 47", 
				m_Goal = 3, 
				m_Cost = 3900,
				m_MissionType = MissionType.Boost
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 48", 
				m_Goal = 10000000, 
				m_Cost = 4100,
				m_MissionType = MissionType.GainPoints
			},
			new Mission()
			{
				m_Name = "Mission 49", 
				m_Goal = 200, 
				m_Cost = 4100,
				m_MissionType = MissionType.Slides
			},
			new Mission()
			{
				m_Name = "Mission 50", 
				m_Goal = 15,
				m_Cost = 4100,
				m_MissionType = MissionType.PowerupMagnet
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 51", 
				m_Goal = 10, 
				m_Cost = 4300,
				m_MissionType = MissionType.PowerupSprint
			},
			new Mission()
			{
				m_Name = "Mission 52", 
				m_Goal = 4000, 
				m_Cost = 4300,
				m_MissionType = MissionType.SpendCoins
			},
			new Mission()
			{
				m_Name = "Mission 53", 
				m_Goal = 5000, 
				m_Cost = 4300,
				m_MissionType = MissionType.RunDistanceAsOtherCharacter
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 54", 
				m_Goal = 5, 
				m_Cost = 4500,
				m_MissionType = MissionType.Resurrections
			},
			new Mission()
			{
				m_Name = "Mission 55", 
				m_Goal = 50, 
				m_Cost = 4500,
				m_MissionType = MissionType.JumpObstacle
			},
			new Mission()
			{
				m_Name = "Mission 56", 
				m_Goal = 5, 
				m_Cost = 4500,
				m_MissionType = MissionType.Boost
			}
		),
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 57", 
				m_Goal = 15000000, 
				m_Cost = 4700,
				m_MissionType = MissionType.GainPoints
			},
			new Mission()
			{
				m_Name = "Mission 58", 
				m_Goal = 40, 
				m_Cost = 4700,
				m_MissionType = MissionType.Jumps,
				m_OneRun = true
			},
			new Mission()
			{
				m_Name = "Mission 59", 
				m_Goal = 25, 
				m_Cost = 4700,
				m_MissionType = MissionType.Powerups
			}
		),
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 60", 
				m_Goal = 15, 
				m_Cost = 4900,
				m_MissionType = MissionType.PowerupSlowTime
			},
			new Mission()
			{
				m_Name = "Mission 61", 
				m_Goal = 500, 
				m_Cost = 4900,
				m_MissionType = MissionType.PickupWithMagnet
			},
			new Mission()
			{
				m_Name = "Mission 62", 
				m_Goal = 25000, 
				m_Cost = 4900,
				m_MissionType = MissionType.RunDistance
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 63", 
				m_Goal = 80, 
				m_Cost = 5100,
				m_MissionType = MissionType.DuckObstacle
			},
			new Mission()
			{
				m_Name = "Mission 64", 
				m_Goal = 8000, 
				m_Cost = 5100,
				m_MissionType = MissionType.SpendCoins
			},
			new Mission()
			{
				m_Name = "Mission 65", 
				m_Goal = 15, 
				m_Cost = 5100,
				m_MissionType = MissionType.PowerupInvincibility
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 66", 
				m_Goal = 8, 
				m_Cost = 5300,
				m_MissionType = MissionType.Boost
			},
			new Mission()
			{
				m_Name = "Mission 67", 
				m_Goal = 500, 
				m_Cost = 5300,
				m_MissionType = MissionType.HitChavs
			},
			new Mission()
			{
				m_Name = "Mission 68", 
				m_Goal = 15, 
				m_Cost = 5300,
				m_MissionType = MissionType.PowerupSprint
			}
		),
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 69",
				m_Goal = 100, 
				m_Cost = 5500,
				m_MissionType = MissionType.DoubleJumps
			},
			new Mission()
			{
				m_Name = "Mission 70", 
				m_Goal = 150, 
				m_Cost = 5500,
				m_MissionType = MissionType.Slides
			},
			new Mission()
			{
				m_Name = "Mission 71", 
				m_Goal = 4, 
				m_Cost = 5500,
				m_MissionType = MissionType.CompleteDailyTask
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 72", 
				m_Goal = 15000, 
				m_Cost = 5700
			},
			new Mission()
			{
				m_Name = "Mission 73", 
				m_Goal = 20000000, 
				m_Cost = 5700,
				m_MissionType = MissionType.GainPoints
			},
			new Mission()
			{
				m_Name = "Mission 74", 
				m_Goal = 250, 
				m_Cost = 5700,
				m_MissionType = MissionType.MissChavs
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 75", 
				m_Goal = 100, 
				m_Cost = 5900,
				m_MissionType = MissionType.JumpObstacle
			},
			new Mission()
			{
				m_Name = "Mission 76", 
				m_Goal = 10000, 
				m_Cost = 5900,
				m_MissionType = MissionType.SpendCoins
			},
			new Mission()
			{
				m_Name = "Mission 77", 
				m_Goal = 80, 
				m_Cost = 5900,
				m_MissionType = MissionType.Powerups
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 78", 
				m_Goal = 30000, 
				m_Cost = 6000,
				m_MissionType = MissionType.RunDistanceAsOtherCharacter
			},
			new Mission()
			{
				m_Name = "Mission 79", 
				m_Goal = 50, 
				m_Cost = 6000,
				m_MissionType = MissionType.DoubleJumps,
				m_OneRun = true
			},
			new Mission()
			{
				m_Name = "Mission 80", 
				m_Goal = 20, 
				m_Cost = 6000,
				m_MissionType = MissionType.PlayGame
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 81", 
				m_Goal = 150, 
				m_Cost = 6500,
				m_MissionType = MissionType.Jumps
			},
			new Mission()
			{
				m_Name = "Mission 82", 
				m_Goal = 10, 
				m_Cost = 6500,
				m_MissionType = MissionType.Resurrections
			},
			new Mission()
			{
				m_Name = "Mission 83", 
				m_Goal = 4, 
				m_Cost = 6500,
				m_MissionType = MissionType.ResurrectionsWithoutUse
			}
		),	
		
		new MissionSet
		(
			new Mission()
			{
				m_Name = "Mission 84", 
				m_Goal = 100000, 
				m_Cost = 7000
			},
			new Mission()
			{
				m_Name = "Mission 85", 
				m_Goal = 1000, 
				m_Cost = 7000,
				m_MissionType = MissionType.HitChavs
			},
			new Mission()
			{
				m_Name = "Mission 86", 
				m_Goal = 50000000, 
				m_Cost = 7000,
				m_MissionType = MissionType.GainPoints
			}
		)
	};
	
	/// <summary>
	/// Registers every instance, including any created outside the table. Nothing removes entries,
	/// so the list drives saving and loading for all missions ever built.
	/// </summary>
	public Mission()
	{
		m_MissionList.Add(this);
	}
	
	/// <summary>
	/// Writes only dirty missions, one PlayerData key per mission name.
	/// </summary>
	public static void SaveAll()
	{
		foreach(Mission mission in m_MissionList)
		{
			mission.Save();
		}
	}
	
	/// <summary>
	/// Restores every mission's progress from PlayerData.
	/// </summary>
	public static void LoadAll()
	{
		foreach(Mission mission in m_MissionList)
		{
			mission.Load();
		}
	}
	
	public static List<int> MissionSetsCompletedThisRun = new List<int>();
	/// <summary>
	/// Zeroes unfinished one-run missions and leaves completed ones at their goal. It writes the
	/// field directly rather than through the setter, so it raises no notification and does not
	/// mark the mission dirty.
	/// </summary>
	public static void ResetOneRunMissions()
	{
		foreach(Mission mission in m_MissionList)
		{
			if(mission.m_OneRun && mission.m_Progress < mission.m_Goal)
			{
				mission.m_Progress = 0;
			}
		}
	}
	
	/// <summary>
	/// Scans sets in order and makes the first incomplete one current. Completed sets before it are
	/// deactivated; later sets are left as they are. For example, with sets 0 and 1 complete and 1
	/// stored, it deactivates both, notifies because 2 differs from 1, stores 2 and activates set
	/// 2.
	/// </summary>
	public static void UpdateCurrentMissionSet()
	{
		// Reading the stored index lets the comparison below detect that the current set has
		// changed since it was last saved.
		CurrentMissionIndex = PlayerData.GetIntSecure("CurrentMissionIndex");
		for(int i = 0; i < MissionSets.Length; ++i)
		{
			MissionSet set = MissionSets[i];
			if(!set.IsComplete())
			{
				// A change of set means the previous one was finished, so the player is told and
				// the new-mission tag is shown.
				if(CurrentMissionIndex != i)
				{
					NMenuManager.Manager.SendNotification("Mission Complete", "Set Complete", "mission-icon");
					PlayerData.ShowingNewMissionTag = true;
				}
				CurrentMissionIndex = i;
				PlayerData.SetIntSecure("CurrentMissionIndex", CurrentMissionIndex);
				set.Activate();
				// Returning here keeps sets after the current one untouched.
				return;
			}
			else
			{
				set.Deactivate();
			}
		}
		//All sets completed
		CurrentMissionIndex = MissionSets.Length;
	}
	
	public string Name { get { return m_Name; } }
	public string Description {	get { return m_Description;	}}
	/// <summary>
	/// Changes only while the mission is active and below its goal, so inactive or finished
	/// missions ignore progress. For goal 500 and progress 480, adding 30 gives 510, which is
	/// clamped to 500.
	/// </summary>
	public float Progress 
	{ 
		get { return m_Progress; } 
		set
		{
			if(Active && m_Progress < m_Goal)
			{
				// Marked dirty before the goal check so a completing value is also saved.
				m_IsDirty = true;
				m_Progress = value;
				if(m_Progress >= m_Goal)
				{
					m_Progress = m_Goal;
					
					NMenuManager.Manager.SendNotification("Mission Complete", GenerateDescriptionFromMission(this), "mission-icon");
					Flurry.TrackEvent("MissionComplete", Name, "Name");
					// Checked before UpdateCurrentMissionSet moves the index, so the request names
					// the set that was just finished.
					if(MissionSets[CurrentMissionIndex].IsComplete())
					{
						Facebook.RequestMissionSetComplete(CurrentMissionIndex);
					}
					
					// May advance CurrentMissionIndex and activate the next set, so completion
					// hands progress on to the next missions.
					UpdateCurrentMissionSet();
				}
			}
		}
	}
	public float Goal { get { return m_Goal; } }
	public int Cost { get { return m_Cost; } }
	
	/// <summary>
	/// Progress is truncated to int when stored, so a distance of 1234.7 is saved as 1234.
	/// </summary>
	private void Save()
	{
		if(m_IsDirty)
		{
			m_IsDirty = false;
			// The key is "M" plus the mission name, so each name must be unique or two missions
			// would share stored progress.
			PlayerData.SetIntSecure("M"+m_Name, (int)m_Progress);
		}
	}
	
	private void Load()
	{
		// Sets the field directly, bypassing the setter, so loading neither notifies, clamps nor
		// marks the mission dirty.
		m_Progress = PlayerData.GetIntSecure("M"+m_Name);
	}
	
	/// <summary>
	/// Builds the player-facing text from type and goal. "N0" prints the goal rounded to a whole
	/// number with group separators in the current culture, so Mission 12 reads "Score 250,000
	/// points in one run." where commas group digits.
	/// </summary>
	public static string GenerateDescriptionFromMission(Mission mission)
	{
		string str = string.Empty;
		switch(mission.m_MissionType)
		{
			case MissionType.CollectCoins: 	
				str = "Collect " + mission.m_Goal.ToString("N0") + "  coins";
				break;
			case MissionType.RunDistance: 	
				str = "Run " + mission.m_Goal.ToString("N0") + "  meters"; 
				break;
			case MissionType.GainPoints: 	
				str = "Score " + mission.m_Goal.ToString("N0") + "  points"; 
				break;
			case MissionType.Jumps: 		
				str = "Jump " + mission.m_Goal.ToString("N0") + "  times"; 
				break;
			case MissionType.DoubleJumps:	
				str = "Double Jump " + mission.m_Goal.ToString("N0") + "  times"; 
				break;
			case MissionType.HitChavs: 		
				str = "Hit " + mission.m_Goal.ToString("N0") + "  punks"; 
				break;
			case MissionType.Resurrections: 
				str = "Use " + mission.m_Goal.ToString("N0") + "  Resurrections"; 
				break;
			case MissionType.ResurrectionsWithoutUse: 
				str = "Use " + mission.m_Goal.ToString("N0") + "  Resurrections without dying"; 
				break;
			case MissionType.Slides: 		
				str = "Slide " + mission.m_Goal.ToString("N0") + "  times"; 
				break;
			case MissionType.SpendCoins: 	
				str = "Spend " + mission.m_Goal.ToString("N0") + "  coins"; 
				break;
			case MissionType.Powerups: 	
				str = "Collect " + mission.m_Goal.ToString("N0") + "  Powerups"; 
				break;
			case MissionType.PowerupSlowTime: 	
				str = "Collect " + mission.m_Goal.ToString("N0") + "  Slow Time Powerups"; 
				break;
			case MissionType.PowerupSprint: 	
				str = "Collect " + mission.m_Goal.ToString("N0") + "  Sprints"; 
				break;
			case MissionType.PowerupCoinMultiplier: 	
				str = "Collect " + mission.m_Goal.ToString("N0") + "  Coin Multiplier Powerups"; 
				break;
			case MissionType.PowerupInvincibility: 	
				str = "Collect " + mission.m_Goal.ToString("N0") + "  Invincibility Powerups"; 
				break;
			case MissionType.PowerupMagnet: 	
				str = "Collect " + mission.m_Goal.ToString("N0") + "  Magnet Powerups"; 
				break;
			case MissionType.CompleteDailyTask: 	
				str = "Complete " + mission.m_Goal.ToString("N0") + "  Daily Tasks"; 
				break;
			case MissionType.RunDistanceAsOtherCharacter: 	
				str = "Run " + mission.m_Goal.ToString("N0") + "m in costume"; 
				break;
			case MissionType.MissChavs: 	
				str = "Miss " + mission.m_Goal.ToString("N0") + " punks"; 
				break;
			case MissionType.PlayGame: 	
				str = "Break out the asylum " + mission.m_Goal.ToString("N0") + " times"; 
				break;
			case MissionType.JumpObstacle: 	
				str = "Jump over " + mission.m_Goal.ToString("N0") + " obstacles"; 
				break;
			case MissionType.DuckObstacle: 	
				str = "Slide under " + mission.m_Goal.ToString("N0") + " obstacles"; 
				break;
			case MissionType.Die: 	
				str = "Die " + mission.m_Goal.ToString("N0") + " times"; 
				break;
			case MissionType.BeatFriend: 	
				str = "Beat " + mission.m_Goal.ToString("N0") + " friends' score(s)"; 
				break;
			case MissionType.Boost: 	
				str = "Use a Boost " + mission.m_Goal.ToString("N0") + " times"; 
				break;
			case MissionType.PickupWithMagnet: 	
				str = "Collect " + mission.m_Goal.ToString("N0") + " coins with Magnet Powerup"; 
				break;
			default: 		
				// Types without their own text fall back to the enum name and the raw goal.
				str =  mission.m_MissionType + ": " + mission.m_Goal + " units";
				break;
		}
		// The suffix depends only on m_OneRun, so every case above ends with either " in one run."
		// or ".".
		return str + (mission.m_OneRun?" in one run.":".");
	}
	
	/// <summary>
	/// Adds progress to each mission of the current set whose type matches, checking all three
	/// separately, so one call can advance more than one mission. Progress goes through the
	/// Progress setter, so inactive or finished missions ignore it.
	/// </summary>
	public static void AddProgressToMissions(MissionType type, float progress)
	{
		if(CurrentMissionIndex < MissionSets.Length)
		{
			// The set is captured once, so if completing MissionA advances CurrentMissionIndex,
			// MissionB and MissionC are still read from the set chosen on entry.
			MissionSet set = MissionSets[CurrentMissionIndex];
			if(set.MissionA.m_MissionType == type)
			{
				set.MissionA.Progress += progress;
			}
			if(set.MissionB.m_MissionType == type)
			{
				set.MissionB.Progress += progress;
			}
			if(set.MissionC.m_MissionType == type)
			{
				set.MissionC.Progress += progress;
			}
		}
	}
}
