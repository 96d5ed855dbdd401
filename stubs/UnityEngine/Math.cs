// Stand-in for the Unity engine's math types: vectors, rotations, matrices, rects and random numbers.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			var d = a - b;
			return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
		}

		// Moves current toward target by at most maxDistanceDelta, never past it.
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			float distance = Distance(current, target);
			if (distance <= maxDistanceDelta || distance == 0)
				return target;
			return current + (target - current) * (maxDistanceDelta / distance);
		}

		public override string ToString()
		{
			return string.Format("({0:0.0}, {1:0.0}, {2:0.0})", x, y, z);
		}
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

		// Degrees around z, then x, then y, as the engine applies them.
		public static Quaternion Euler(Vector3 euler)
		{
			return Axis(new Vector3(0, 1, 0), euler.y) * Axis(new Vector3(1, 0, 0), euler.x) * Axis(new Vector3(0, 0, 1), euler.z);
		}

		static Quaternion Axis(Vector3 axis, float degrees)
		{
			double half = degrees * Math.PI / 360;
			var v = axis * (float)Math.Sin(half);
			return new Quaternion(v.x, v.y, v.z, (float)Math.Cos(half));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		// Rotates the vector: v + 2w(u x v) + u x 2(u x v), u being the vector part.
		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			var u = new Vector3(q.x, q.y, q.z);
			var t = Cross(u, v) * 2;
			return v + t * q.w + Cross(u, t);
		}

		static Vector3 Cross(Vector3 a, Vector3 b)
		{
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}
	}

	// Only translation, rotation and scale are built here, so the last row is always 0 0 0 1.
	public struct Matrix4x4
	{
		float[,] m;

		public static Matrix4x4 identity { get { return TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(1, 1, 1)); } }

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			// The columns are the rotated, scaled axes.
			var x = q * new Vector3(s.x, 0, 0);
			var y = q * new Vector3(0, s.y, 0);
			var z = q * new Vector3(0, 0, s.z);
			return new Matrix4x4 { m = new float[,] { { x.x, y.x, z.x, pos.x }, { x.y, y.y, z.y, pos.y }, { x.z, y.z, z.z, pos.z } } };
		}

		public Vector3 MultiplyPoint(Vector3 p)
		{
			return new Vector3(Row(0, p), Row(1, p), Row(2, p));
		}

		float Row(int r, Vector3 p)
		{
			return m[r, 0] * p.x + m[r, 1] * p.y + m[r, 2] * p.z + m[r, 3];
		}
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

	public static class Mathf
	{
		public static int RoundToInt(float f)
		{
			return (int)Math.Round(f);
		}
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random();

		// Both ends can come out.
		public static float Range(float min, float max)
		{
			return min + (max - min) * source.Next(0x1000001) / 0x1000000;
		}

		// max never comes out.
		public static int Range(int min, int max)
		{
			return source.Next(min, max);
		}
	}
}
