// Stand-in for the Unity engine's immediate-mode GUI and gizmos: what is drawn is recorded in the
// host, and a button is pressed when the host's click for the frame lies inside it on screen.
namespace UnityEngine
{
	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;

		public static void Box(Rect position, string text, GUIStyle style)
		{
			Draw("Box", position, style.name, text);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			var r = Draw("Button", position, style.name, text);
			var p = Host.click;
			return p.HasValue && p.Value.x >= r.x && p.Value.x < r.x + r.width && p.Value.y >= r.y && p.Value.y < r.y + r.height;
		}

		public static void DrawTexture(Rect position, Texture2D image)
		{
			Draw("Texture", position, image.name, "");
		}

		static Rect Draw(string kind, Rect position, string style, string text)
		{
			var a = matrix.MultiplyPoint(new Vector3(position.x, position.y, 0));
			var b = matrix.MultiplyPoint(new Vector3(position.x + position.width, position.y + position.height, 0));
			var onScreen = new Rect(a.x, a.y, b.x - a.x, b.y - a.y);
			Host.drawn.Add((kind, style, text, onScreen));
			return onScreen;
		}
	}

	public class GUIStyle
	{
		public string name;
	}

	public class Texture2D : Object
	{
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color yellow { get { return new Color(1, 0.92f, 0.016f, 1); } }

		public override string ToString()
		{
			return string.Format("RGBA({0}, {1}, {2}, {3})", r, g, b, a);
		}
	}

	public static class Gizmos
	{
		public static Color color;

		public static void DrawSphere(Vector3 center, float radius)
		{
			Host.spheres.Add((center, radius, color));
		}
	}
}
