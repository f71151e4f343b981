// Stand-in for the Unity engine's value types and immediate-mode GUI, with only the members the
// game's scripts call. Not Unity's code.

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public override string ToString ()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct Quaternion
	{
		public static Quaternion identity { get { return new Quaternion (); } }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains (Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	/// <summary>Only the scale is kept: it is all the GUI needs.</summary>
	public struct Matrix4x4
	{
		internal Vector3 scale;

		public static Matrix4x4 TRS (Vector3 position, Quaternion rotation, Vector3 scale)
		{
			return new Matrix4x4 { scale = scale };
		}
	}

	public enum KeyCode
	{
		None = 0,
	}

	public class Collision
	{
	}

	public class GUIStyle
	{
	}

	/// <summary>Buttons answer the host's mouse, at its screen point with GUI.matrix undone.</summary>
	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.TRS (new Vector3 (), Quaternion.identity, new Vector3 (1, 1, 1));

		public static bool Button (Rect position, string text, GUIStyle style)
		{
			return Input.mouseReleased && Under (position);
		}

		public static bool RepeatButton (Rect position, string text, GUIStyle style)
		{
			return Input.mouseHeld && Under (position);
		}

		public static void Box (Rect position, string text)
		{
		}

		static bool Under (Rect position)
		{
			return position.Contains (new Vector2 (Input.mouse.x / matrix.scale.x, Input.mouse.y / matrix.scale.y));
		}
	}
}
