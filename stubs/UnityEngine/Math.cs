// Stand-in for the engine: the value types and maths that the game's scripts use.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static float Distance(Vector2 a, Vector2 b)
		{
			return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		/// <summary>A turn of angle degrees about axis.</summary>
		public static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			float length = (float)Math.Sqrt(axis.x * axis.x + axis.y * axis.y + axis.z * axis.z);
			float half = angle * Mathf.PI / 360f;
			float s = (float)Math.Sin(half) / length;
			return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float)Math.Cos(half));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		/// <summary>Turns the point v by this rotation.</summary>
		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Quaternion turned = q * new Quaternion(v.x, v.y, v.z, 0) * new Quaternion(-q.x, -q.y, -q.z, q.w);
			return new Vector3(turned.x, turned.y, turned.z);
		}
	}

	public struct Matrix4x4
	{
		public float m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33;

		/// <summary>Translation, rotation and scale in one matrix.</summary>
		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			Matrix4x4 m = new Matrix4x4();
			m.m00 = (1 - 2 * (q.y * q.y + q.z * q.z)) * s.x;
			m.m01 = 2 * (q.x * q.y - q.z * q.w) * s.y;
			m.m02 = 2 * (q.x * q.z + q.y * q.w) * s.z;
			m.m10 = 2 * (q.x * q.y + q.z * q.w) * s.x;
			m.m11 = (1 - 2 * (q.x * q.x + q.z * q.z)) * s.y;
			m.m12 = 2 * (q.y * q.z - q.x * q.w) * s.z;
			m.m20 = 2 * (q.x * q.z - q.y * q.w) * s.x;
			m.m21 = 2 * (q.y * q.z + q.x * q.w) * s.y;
			m.m22 = (1 - 2 * (q.x * q.x + q.y * q.y)) * s.z;
			m.m03 = pos.x;
			m.m13 = pos.y;
			m.m23 = pos.z;
			m.m33 = 1;
			return m;
		}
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

		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public static Color gray { get { return new Color(.5f, .5f, .5f, 1); } }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Bounds
	{
		public Vector3 center, size;

		public Bounds(Vector3 center, Vector3 size)
		{
			this.center = center;
			this.size = size;
		}

		public Vector3 min { get { return new Vector3(center.x - size.x / 2, center.y - size.y / 2, center.z - size.z / 2); } }
		public Vector3 max { get { return new Vector3(center.x + size.x / 2, center.y + size.y / 2, center.z + size.z / 2); } }

		/// <summary>True for a point inside the box or on its faces.</summary>
		public bool Contains(Vector3 point)
		{
			return min.x <= point.x && point.x <= max.x && min.y <= point.y && point.y <= max.y && min.z <= point.z && point.z <= max.z;
		}
	}

	public static class Mathf
	{
		public const float PI = (float)Math.PI;

		public static float Atan2(float y, float x)
		{
			return (float)Math.Atan2(y, x);
		}
	}

	public static class Random
	{
		private static int currentSeed;
		private static System.Random generator = new System.Random();

		public static int seed
		{
			get { return currentSeed; }
			// Setting the seed restarts a System.Random from that value, so one seed always
			// replays the same sequence here. It is not the sequence Unity's own generator gives
			// for that seed.
			set { currentSeed = value; generator = new System.Random(value); }
		}

		/// <summary>A whole number from min to max, max excluded.</summary>
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}
}
