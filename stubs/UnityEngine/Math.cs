// Stand-in for the engine's (Unity 4) value types: vectors, rotations, colours, Mathf and Random.
// Plain maths with the engine's conventions (left-handed, degrees, Euler order Z, X, Y).
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero { get { return new Vector2 (0, 0); } }
		public static Vector2 up { get { return new Vector2 (0, 1); } }
		public static Vector2 right { get { return new Vector2 (1, 0); } }
		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y); } }
		public static float Distance (Vector2 a, Vector2 b) { return (a - b).magnitude; }
		public static Vector2 operator + (Vector2 a, Vector2 b) { return new Vector2 (a.x + b.x, a.y + b.y); }
		public static Vector2 operator - (Vector2 a, Vector2 b) { return new Vector2 (a.x - b.x, a.y - b.y); }
		public static Vector2 operator * (Vector2 a, float d) { return new Vector2 (a.x * d, a.y * d); }
		public static Vector2 operator * (float d, Vector2 a) { return a * d; }
		public static Vector2 operator / (Vector2 a, float d) { return new Vector2 (a.x / d, a.y / d); }
		public static bool operator == (Vector2 a, Vector2 b) { return (a - b).magnitude < 1e-5f; }
		public static bool operator != (Vector2 a, Vector2 b) { return !(a == b); }
		public override bool Equals (object o) { return o is Vector2 && this == (Vector2)o; }
		public override int GetHashCode () { return x.GetHashCode () ^ y.GetHashCode () << 2; }
		public static implicit operator Vector2 (Vector3 v) { return new Vector2 (v.x, v.y); }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0); }
		public override string ToString () { return string.Format ("({0:F1}, {1:F1})", x, y); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3 (float x, float y) : this (x, y, 0) { }
		public static Vector3 zero { get { return new Vector3 (0, 0, 0); } }
		public static Vector3 one { get { return new Vector3 (1, 1, 1); } }
		public static Vector3 forward { get { return new Vector3 (0, 0, 1); } }
		public static Vector3 back { get { return new Vector3 (0, 0, -1); } }
		public static Vector3 up { get { return new Vector3 (0, 1, 0); } }
		public static Vector3 left { get { return new Vector3 (-1, 0, 0); } }
		public static Vector3 right { get { return new Vector3 (1, 0, 0); } }
		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y + z * z); } }
		public Vector3 normalized { get { float m = magnitude; return m > 1e-5f ? this / m : zero; } }
		public static float Distance (Vector3 a, Vector3 b) { return (a - b).magnitude; }
		public static float Dot (Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
		public static Vector3 Cross (Vector3 a, Vector3 b) { return new Vector3 (a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x); }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator - (Vector3 a) { return new Vector3 (-a.x, -a.y, -a.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator * (float d, Vector3 a) { return a * d; }
		public static Vector3 operator / (Vector3 a, float d) { return new Vector3 (a.x / d, a.y / d, a.z / d); }
		public static bool operator == (Vector3 a, Vector3 b) { return (a - b).magnitude < 1e-5f; }
		public static bool operator != (Vector3 a, Vector3 b) { return !(a == b); }
		public override bool Equals (object o) { return o is Vector3 && this == (Vector3)o; }
		public override int GetHashCode () { return x.GetHashCode () ^ y.GetHashCode () << 2 ^ z.GetHashCode () >> 2; }
		public override string ToString () { return string.Format ("({0:F1}, {1:F1}, {2:F1})", x, y, z); }
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity { get { return new Quaternion (0, 0, 0, 1); } }

		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion (a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator * (Quaternion q, Vector3 v)
		{
			Vector3 u = new Vector3 (q.x, q.y, q.z);
			Vector3 t = 2f * Vector3.Cross (u, v);
			return v + q.w * t + Vector3.Cross (u, t);
		}

		public static Quaternion Inverse (Quaternion q) { return new Quaternion (-q.x, -q.y, -q.z, q.w); }

		static Quaternion Axis (float deg, float ax, float ay, float az)
		{
			double h = deg * Math.PI / 360.0;
			float s = (float)Math.Sin (h);
			return new Quaternion (ax * s, ay * s, az * s, (float)Math.Cos (h));
		}

		public static Quaternion Euler (float x, float y, float z) { return Axis (y, 0, 1, 0) * Axis (x, 1, 0, 0) * Axis (z, 0, 0, 1); }
		public static Quaternion Euler (Vector3 e) { return Euler (e.x, e.y, e.z); }

		public Vector3 eulerAngles {
			get {
				float m12 = 2 * (y * z - w * x), m02 = 2 * (x * z + w * y), m22 = 1 - 2 * (x * x + y * y);
				float m10 = 2 * (x * y + w * z), m11 = 1 - 2 * (x * x + z * z);
				double ex = Math.Asin (Math.Max (-1f, Math.Min (1f, -m12)));
				return new Vector3 (Wrap (ex), Wrap (Math.Atan2 (m02, m22)), Wrap (Math.Atan2 (m10, m11)));
			}
			set { this = Euler (value); }
		}

		static float Wrap (double rad)
		{
			float d = (float)(rad * 180.0 / Math.PI) % 360f;
			return d < 0 ? d + 360f : d;
		}

		public static Quaternion LookRotation (Vector3 forward) { return LookRotation (forward, Vector3.up); }

		public static Quaternion LookRotation (Vector3 forward, Vector3 up)
		{
			Vector3 f = forward.normalized;
			// A zero forward gives identity silently here, whereas the engine also logs that the
			// viewing vector is zero.
			if (f == Vector3.zero)
				return identity;
			Vector3 r = Vector3.Cross (up, f).normalized;
			if (r == Vector3.zero)
				r = Vector3.right;
			Vector3 u = Vector3.Cross (f, r);
			// Columns r, u, f of the rotation matrix, turned into a quaternion.
			float trace = r.x + u.y + f.z;
			if (trace > 0) {
				float s = (float)Math.Sqrt (trace + 1) * 2;
				return new Quaternion ((u.z - f.y) / s, (f.x - r.z) / s, (r.y - u.x) / s, s / 4);
			}
			if (r.x > u.y && r.x > f.z) {
				float s = (float)Math.Sqrt (1 + r.x - u.y - f.z) * 2;
				return new Quaternion (s / 4, (u.x + r.y) / s, (f.x + r.z) / s, (u.z - f.y) / s);
			}
			if (u.y > f.z) {
				float s = (float)Math.Sqrt (1 + u.y - r.x - f.z) * 2;
				return new Quaternion ((u.x + r.y) / s, s / 4, (f.y + u.z) / s, (f.x - r.z) / s);
			}
			float t = (float)Math.Sqrt (1 + f.z - r.x - u.y) * 2;
			return new Quaternion ((f.x + r.z) / t, (f.y + u.z) / t, t / 4, (r.y - u.x) / t);
		}
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public Color (float r, float g, float b) : this (r, g, b, 1f) { }
		public static Color white { get { return new Color (1, 1, 1); } }
		public static Color red { get { return new Color (1, 0, 0); } }
		public static Color gray { get { return new Color (0.5f, 0.5f, 0.5f); } }
		public static Color Lerp (Color a, Color b, float t)
		{
			t = Mathf.Clamp (t, 0f, 1f);
			return new Color (a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
		}
		public static bool operator == (Color a, Color b) { return a.r == b.r && a.g == b.g && a.b == b.b && a.a == b.a; }
		public static bool operator != (Color a, Color b) { return !(a == b); }
		public override bool Equals (object o) { return o is Color && this == (Color)o; }
		public override int GetHashCode () { return r.GetHashCode () ^ g.GetHashCode () ^ b.GetHashCode (); }
		public override string ToString () { return string.Format ("RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a); }
	}

	public static class Mathf
	{
		public static float Clamp (float v, float min, float max) { return v < min ? min : v > max ? max : v; }
		public static int Clamp (int v, int min, int max) { return v < min ? min : v > max ? max : v; }
		public static float Sign (float f) { return f >= 0f ? 1f : -1f; }
		public static float Abs (float f) { return Math.Abs (f); }
		public static float Exp (float f) { return (float)Math.Exp (f); }
		public static float Sin (float f) { return (float)Math.Sin (f); }
		public static float Cos (float f) { return (float)Math.Cos (f); }
		public static float Max (float a, float b) { return a > b ? a : b; }
		public static float Min (float a, float b) { return a < b ? a : b; }
		public static float Lerp (float a, float b, float t) { return a + (b - a) * Clamp (t, 0f, 1f); }

		// Gradient noise on a lattice of pseudo-random gradients; 0.5 on every lattice point, within 0..1.
		public static float PerlinNoise (float x, float y)
		{
			int xi = (int)Math.Floor (x), yi = (int)Math.Floor (y);
			float xf = x - xi, yf = y - yi;
			float u = Fade (xf), v = Fade (yf);
			float n00 = Grad (xi, yi, xf, yf), n10 = Grad (xi + 1, yi, xf - 1, yf);
			float n01 = Grad (xi, yi + 1, xf, yf - 1), n11 = Grad (xi + 1, yi + 1, xf - 1, yf - 1);
			float n = Lerp (Lerp (n00, n10, u), Lerp (n01, n11, u), v);
			return Clamp (0.5f + n * 0.7071f, 0f, 1f);
		}

		static float Fade (float t) { return t * t * t * (t * (t * 6 - 15) + 10); }

		static float Grad (int ix, int iy, float dx, float dy)
		{
			uint h = (uint)(ix * 374761393 + iy * 668265263);
			h = (h ^ (h >> 13)) * 1274126177;
			double angle = (h & 0xffff) / 65536.0 * 2 * Math.PI;
			return (float)(Math.Cos (angle) * dx + Math.Sin (angle) * dy);
		}
	}

	public static class Random
	{
		static System.Random rng = new System.Random ();
		/// <summary>
		/// The seed can only be set here, whereas the engine's seed can also be read back.
		/// </summary>
		public static int seed { set { rng = new System.Random (value); } }
		public static int Range (int min, int max) { return max <= min ? min : rng.Next (min, max); }
		/// <summary>
		/// max itself never comes out, as NextDouble stays below 1, whereas the engine's float
		/// Range can return max.
		/// </summary>
		public static float Range (float min, float max) { return min + (float)rng.NextDouble () * (max - min); }
	}
}
