// Stand-in for the Unity engine: the host's own members, for the example and the tests alone.
// They do what the engine does around the scripts: run a frame, load a registered scene,
// set the screen, the quality level and the simulated input, and read what GUI and Gizmos drew.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Drawn
	{
		public string Kind;
		public Rect Rect;
		public string Text;
		public Color Color;
		public Vector3 From;
		public Vector3 To;
		public float Radius;
	}

	public static class Host
	{
		internal static List<GameObject> m_Objects = new List<GameObject>();
		internal static List<MonoBehaviour> m_Behaviours = new List<MonoBehaviour>();
		internal static List<Coroutine> m_Coroutines = new List<Coroutine>();
		internal static HashSet<KeyCode> m_KeysLastFrame = new HashSet<KeyCode>();
		internal static Dictionary<string, Action> m_Scenes = new Dictionary<string, Action>();
		internal static Dictionary<string, object> m_Prefs = new Dictionary<string, object>();
		internal static string m_PendingLevel;
		internal static AsyncOperation m_PendingOperation;
		internal static int m_Frame;
		internal static double m_Time;
		internal static bool m_AtEndOfFrame;

		public static int ScreenWidth = 640;
		public static int ScreenHeight = 960;
		public static int QualityLevel = 2;
		public static Touch[] Touches = new Touch[0];
		public static HashSet<KeyCode> Keys = new HashSet<KeyCode>();
		public static Vector3 MousePosition;
		public static bool MouseHeld;
		public static Vector2? Click;
		public static bool HasQuit;
		public static List<Drawn> GUIDrawn = new List<Drawn>();
		public static List<Drawn> GizmosDrawn = new List<Drawn>();

		public static IEnumerable<GameObject> Objects
		{
			get { return m_Objects.ToArray(); }
		}

		// A new process: no objects, no saved preferences, no input, the clock at zero.
		public static void Reset()
		{
			foreach (GameObject go in m_Objects)
			{
				go.m_Destroyed = true;
				foreach (Component component in go.m_Components)
				{
					component.m_Destroyed = true;
				}
			}
			m_Objects.Clear();
			m_Behaviours.Clear();
			m_Coroutines.Clear();
			m_KeysLastFrame.Clear();
			m_Scenes.Clear();
			m_Prefs.Clear();
			m_PendingLevel = null;
			m_Frame = 0;
			m_Time = 0;
			Time.deltaTime = 0;
			ScreenWidth = 640;
			ScreenHeight = 960;
			QualityLevel = 2;
			Touches = new Touch[0];
			Keys.Clear();
			MousePosition = Vector3.zero;
			MouseHeld = false;
			Click = null;
			HasQuit = false;
			GUIDrawn.Clear();
			GizmosDrawn.Clear();
			GUI.color = Color.white;
			Gizmos.color = Color.white;
			Application.targetFrameRate = 0;
		}

		public static void RegisterScene(string levelName, Action builder)
		{
			m_Scenes[levelName] = builder;
		}

		// One frame: a level load asked for in the frame before, Start for behaviours not yet started,
		// Update, the coroutines due, OnGUI, then the end of the frame.
		public static void RunFrame(float seconds)
		{
			m_Frame++;
			m_Time += seconds;
			Time.deltaTime = seconds;
			GUIDrawn.Clear();
			if (m_PendingLevel != null)
			{
				LoadPendingLevel();
			}
			MonoBehaviour[] behaviours = m_Behaviours.ToArray();
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (behaviour.Runs && !behaviour.m_Started)
				{
					behaviour.m_Started = true;
					Object.SendTo(behaviour, "Start");
				}
			}
			Send(behaviours, "Update");
			RunCoroutines(false);
			Send(behaviours, "OnGUI");
			m_AtEndOfFrame = true;
			RunCoroutines(true);
			m_AtEndOfFrame = false;
			m_Coroutines.RemoveAll(delegate(Coroutine c) { return c.m_Finished || c.m_Owner.m_Destroyed; });
			m_Behaviours.RemoveAll(delegate(MonoBehaviour b) { return b.m_Destroyed; });
			m_KeysLastFrame = new HashSet<KeyCode>(Keys);
			Click = null;
		}

		// What the editor does to draw gizmos: OnDrawGizmos on every active behaviour,
		// OnDrawGizmosSelected on those of the selected object.
		public static void DrawGizmos(GameObject selected)
		{
			foreach (MonoBehaviour behaviour in m_Behaviours.ToArray())
			{
				if (behaviour.Runs)
				{
					Object.SendTo(behaviour, "OnDrawGizmos");
					if (behaviour.gameObject == selected)
					{
						Object.SendTo(behaviour, "OnDrawGizmosSelected");
					}
				}
			}
		}

		private static void Send(MonoBehaviour[] behaviours, string message)
		{
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (behaviour.Runs && behaviour.m_Started)
				{
					Object.SendTo(behaviour, message);
				}
			}
		}

		private static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine coroutine in m_Coroutines.ToArray())
			{
				if (coroutine.Due(endOfFrame))
				{
					coroutine.Step();
				}
			}
		}

		private static void LoadPendingLevel()
		{
			string level = m_PendingLevel;
			m_PendingLevel = null;
			foreach (GameObject go in m_Objects.ToArray())
			{
				if (go.transform.parent == null)
				{
					Object.Destroy(go);
				}
			}
			m_Scenes[level]();
			m_PendingOperation.progress = 1;
		}

		internal static void StopCoroutinesUnder(GameObject go)
		{
			foreach (Coroutine coroutine in m_Coroutines)
			{
				for (Transform t = coroutine.m_Owner.transform; t != null; t = t.parent)
				{
					if (t.gameObject == go)
					{
						coroutine.m_Finished = true;
					}
				}
			}
		}
	}
}
