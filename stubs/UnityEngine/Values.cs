// Plain Unity engine stand-in (not Unity's code): the value types, computed for real.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 forward => new Vector3(0, 0, 1);
		public static Vector3 right => new Vector3(1, 0, 0);
		public static Vector3 left => new Vector3(-1, 0, 0);

		public float magnitude => (float) Math.Sqrt(x * x + y * y + z * z);
		public Vector3 normalized => magnitude > 1e-5f ? this / magnitude : zero;

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator *(float d, Vector3 a) => a * d;
		public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);

		public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity => new Quaternion(0, 0, 0, 1);

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
			a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			var u = new Vector3(q.x, q.y, q.z);
			var t = 2f * Vector3.Cross(u, v);
			return v + q.w * t + Vector3.Cross(u, t);
		}

		public static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

		static Quaternion AngleAxis(float degrees, Vector3 axis)
		{
			double half = degrees * Mathf.Deg2Rad / 2;
			var s = (float) Math.Sin(half);
			return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float) Math.Cos(half));
		}

		// Unity's order: z, then x, then y.
		public static Quaternion Euler(float x, float y, float z) => AngleAxis(y, Vector3.up) * AngleAxis(x, Vector3.right) * AngleAxis(z, Vector3.forward);

		public static Quaternion LookRotation(Vector3 forward)
		{
			Vector3 f = forward.normalized;
			Vector3 r = Vector3.Cross(Vector3.up, f).normalized;
			// A forward pointing straight up or down gives identity in this stub, unlike Unity,
			// which still returns a rotation that faces that way. A zero forward gives identity in
			// both, but Unity also logs a message about it.
			if (f.magnitude == 0 || r.magnitude == 0)
				return identity;
			Vector3 u = Vector3.Cross(f, r);
			// The rotation whose matrix has the columns r, u, f.
			float trace = r.x + u.y + f.z;
			if (trace > 0)
			{
				var s = (float) Math.Sqrt(trace + 1) * 2;
				return new Quaternion((u.z - f.y) / s, (f.x - r.z) / s, (r.y - u.x) / s, s / 4);
			}
			if (r.x > u.y && r.x > f.z)
			{
				var s = (float) Math.Sqrt(1 + r.x - u.y - f.z) * 2;
				return new Quaternion(s / 4, (u.x + r.y) / s, (f.x + r.z) / s, (u.z - f.y) / s);
			}
			if (u.y > f.z)
			{
				var s = (float) Math.Sqrt(1 + u.y - r.x - f.z) * 2;
				return new Quaternion((u.x + r.y) / s, s / 4, (f.y + u.z) / s, (f.x - r.z) / s);
			}
			var t = (float) Math.Sqrt(1 + f.z - r.x - u.y) * 2;
			return new Quaternion((f.x + r.z) / t, (f.y + u.z) / t, t / 4, (r.y - u.x) / t);
		}

		static float Dot(Quaternion a, Quaternion b) => a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;

		public static Quaternion RotateTowards(Quaternion from, Quaternion to, float maxDegreesDelta)
		{
			float dot = Math.Min(Math.Abs(Dot(from, to)), 1f);
			var angle = (float) (Math.Acos(dot) * 2 * Mathf.Rad2Deg);
			if (angle < 1e-3f || maxDegreesDelta >= angle)
				return to;
			// Spherical interpolation by the share of the angle allowed, the short way round.
			float t = maxDegreesDelta / angle, sign = Dot(from, to) < 0 ? -1 : 1;
			double theta = Math.Acos(dot), sin = Math.Sin(theta);
			var a = (float) (Math.Sin((1 - t) * theta) / sin);
			var b = (float) (Math.Sin(t * theta) / sin) * sign;
			return new Quaternion(a * from.x + b * to.x, a * from.y + b * to.y, a * from.z + b * to.z, a * from.w + b * to.w);
		}
	}

	public static class Mathf
	{
		public const float Deg2Rad = (float) (Math.PI / 180);
		public const float Rad2Deg = (float) (180 / Math.PI);

		public static int FloorToInt(float f) => (int) Math.Floor(f);

		public static float Max(float a, float b) => Math.Max(a, b);
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color white => new Color(1, 1, 1);
		public static Color red => new Color(1, 0, 0);
		public static Color green => new Color(0, 1, 0);
		public static Color blue => new Color(0, 0, 1);

		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

		public Vector2 center => new Vector2(x + width / 2, y + height / 2);

		public bool Contains(Vector2 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;

		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.#}, {1:0.#}, {2:0.#}, {3:0.#})", x, y, width, height);
	}

	// A fixed 1280 x 720 screen.
	public static class Screen
	{
		public static int width => 1280;
		public static int height => 720;
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; } = Engine.Step;
		public static float time => (float) Engine.now;
		public static float timeScale { get; set; } = 1;
	}
}
