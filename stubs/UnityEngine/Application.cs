// Stand-in for the Unity engine: Application, the frame clock, the screen, quality settings,
// coroutine yields and scene loading.
using System.Collections;

namespace UnityEngine
{
	public enum ThreadPriority
	{
		Low
	}

	public static class Application
	{
		public static int targetFrameRate;
		public static ThreadPriority backgroundLoadingPriority;

		// Destroys the scene and builds the one registered under that name, as the next frame begins.
		public static AsyncOperation LoadLevelAsync(string levelName)
		{
			AsyncOperation operation = new AsyncOperation();
			Host.m_PendingLevel = levelName;
			Host.m_PendingOperation = operation;
			return operation;
		}

		public static void OpenURL(string url)
		{
			System.Console.WriteLine("Application.OpenURL: " + url);
		}

		public static void Quit()
		{
			System.Console.WriteLine("Application.Quit: the game quits");
			foreach (MonoBehaviour behaviour in Host.m_Behaviours.ToArray())
			{
				if (behaviour.Runs)
				{
					Object.SendTo(behaviour, "OnApplicationQuit");
				}
			}
			Host.HasQuit = true;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public static class Screen
	{
		public static int width
		{
			get { return Host.ScreenWidth; }
		}

		public static int height
		{
			get { return Host.ScreenHeight; }
		}
	}

	public static class QualitySettings
	{
		public static int GetQualityLevel()
		{
			return Host.QualityLevel;
		}
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float m_Seconds;

		public WaitForSeconds(float seconds)
		{
			m_Seconds = seconds;
		}
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public class AsyncOperation : YieldInstruction
	{
		public float progress { get; internal set; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_Owner;
		internal bool m_Finished;
		private IEnumerator m_Routine;
		private object m_Waiting;
		private double m_ResumeAt;
		private int m_YieldFrame;
		private bool m_YieldedAtEnd;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			m_Owner = owner;
			m_Routine = routine;
		}

		internal void Step()
		{
			bool more;
			try
			{
				more = m_Routine.MoveNext();
			}
			catch
			{
				m_Finished = true;
				throw;
			}
			if (m_Finished)
			{
				return;
			}
			if (!more)
			{
				m_Finished = true;
				foreach (Coroutine waiting in Host.m_Coroutines.ToArray())
				{
					if (waiting.m_Waiting == this && !waiting.m_Finished)
					{
						waiting.Step();
					}
				}
				return;
			}
			m_Waiting = m_Routine.Current;
			m_YieldFrame = Host.m_Frame;
			m_YieldedAtEnd = Host.m_AtEndOfFrame;
			WaitForSeconds wait = m_Waiting as WaitForSeconds;
			if (wait != null)
			{
				m_ResumeAt = Host.m_Time + wait.m_Seconds - 0.000001;
			}
		}

		internal bool Due(bool endOfFrame)
		{
			if (m_Finished || m_Owner.m_Destroyed || !m_Owner.gameObject.activeInHierarchy)
			{
				return false;
			}
			if (m_Waiting is WaitForEndOfFrame)
			{
				return endOfFrame && !(m_YieldFrame == Host.m_Frame && m_YieldedAtEnd);
			}
			if (endOfFrame)
			{
				return false;
			}
			if (m_Waiting is WaitForSeconds)
			{
				return Host.m_Time >= m_ResumeAt;
			}
			if (m_Waiting is Coroutine)
			{
				return ((Coroutine)m_Waiting).m_Finished;
			}
			if (m_Waiting is AsyncOperation)
			{
				return ((AsyncOperation)m_Waiting).progress >= 1;
			}
			return m_YieldFrame < Host.m_Frame;
		}
	}
}
