// Stand-in for the Unity engine (not the engine itself): its value types and enums.
namespace UnityEngine {

	public record struct Vector2 (float x, float y);

	public record struct Vector3 (float x, float y, float z) {
		public static Vector3 left => new Vector3(-1, 0, 0);
		public static Vector3 up => new Vector3(0, 1, 0);

		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => a + b * -1;
		public static Vector3 operator * (Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);
		public static Vector3 operator / (Vector3 a, float f) => a * (1 / f);
		public static implicit operator Vector3 (Vector2 v) => new Vector3(v.x, v.y, 0);
	}

	public struct Quaternion {
		public static Quaternion identity;
	}

	/// <summary>
	/// A Color's text here comes from the record struct, as "Color { r = 0, g = 0, b = 1, a = 1 }",
	/// unlike Unity's Color, which prints an RGBA(...) form.
	/// </summary>
	public record struct Color (float r, float g, float b, float a) {
		public static Color blue => new Color(0, 0, 1, 1);
	}

	public record struct Ray (Vector3 origin, Vector3 direction);

	public struct RaycastHit {
		public Transform transform;
	}

	public struct Touch {
		public TouchPhase phase;
		public Vector2 position;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { Escape }

	public enum FullScreenMovieControlMode { Hidden }

	public enum FullScreenMovieScalingMode { Fill }
}
