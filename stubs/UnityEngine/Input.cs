// Stand-in for the Unity engine: touches, keys and the mouse, as the host sets them for a frame.
namespace UnityEngine
{
	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public enum KeyCode
	{
		Escape,
		UpArrow,
		DownArrow
	}

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 deltaPosition { get; set; }
		public int tapCount { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input
	{
		public static int touchCount
		{
			get { return Host.Touches.Length; }
		}

		public static Touch[] touches
		{
			get { return (Touch[])Host.Touches.Clone(); }
		}

		public static Vector3 mousePosition
		{
			get { return Host.MousePosition; }
		}

		public static Touch GetTouch(int index)
		{
			return Host.Touches[index];
		}

		public static bool GetKey(KeyCode key)
		{
			return Host.Keys.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return Host.Keys.Contains(key) && !Host.m_KeysLastFrame.Contains(key);
		}

		public static bool GetMouseButton(int button)
		{
			return button == 0 && Host.MouseHeld;
		}
	}
}
