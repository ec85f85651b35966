// Stand-in for the Unity engine: immediate-mode GUI and editor Gizmos. Nothing is rendered:
// what is drawn is recorded for the host, and a button answers the frame's simulated click.
namespace UnityEngine
{
	public sealed class GUIStyle
	{
	}

	public static class GUI
	{
		public static Color color = Color.white;

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Record("Label", position, text);
		}

		public static void DrawTexture(Rect position, Texture2D image)
		{
			Record("Texture", position, image == null ? null : image.name);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Record("Button", position, text);
			return Host.Click.HasValue && position.Contains(Host.Click.Value);
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			Record("ScrollView", position, null);
			return scrollPosition;
		}

		public static void EndScrollView()
		{
		}

		private static void Record(string kind, Rect rect, string text)
		{
			Drawn drawn = new Drawn();
			drawn.Kind = kind;
			drawn.Rect = rect;
			drawn.Text = text;
			drawn.Color = color;
			Host.GUIDrawn.Add(drawn);
		}
	}

	public static class Gizmos
	{
		public static Color color = Color.white;

		public static void DrawLine(Vector3 from, Vector3 to)
		{
			Record("Line", from, to, 0);
		}

		public static void DrawWireSphere(Vector3 center, float radius)
		{
			Record("Sphere", center, center, radius);
		}

		private static void Record(string kind, Vector3 from, Vector3 to, float radius)
		{
			Drawn drawn = new Drawn();
			drawn.Kind = kind;
			drawn.From = from;
			drawn.To = to;
			drawn.Radius = radius;
			drawn.Color = color;
			Host.GizmosDrawn.Add(drawn);
		}
	}
}
