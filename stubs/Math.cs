// Stand-in for UnityEngine's Vector3, Quaternion, Mathf and Color; System.Numerics does the arithmetic.
using System;
using Numerics = System.Numerics;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero => new Vector3(0f, 0f, 0f);

		public static Vector3 one => new Vector3(1f, 1f, 1f);

		public static Vector3 right => new Vector3(1f, 0f, 0f);

		public static Vector3 forward => new Vector3(0f, 0f, 1f);

		internal Numerics.Vector3 value => new Numerics.Vector3(x, y, z);

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return From(a.value + b.value);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return From(a.value - b.value);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return From(a.value * d);
		}

		internal static Vector3 From(Numerics.Vector3 value)
		{
			return new Vector3(value.X, value.Y, value.Z);
		}
	}

	/// <summary>
	/// Euler(x, y, z) turns z, then x, then y, as Unity does.
	/// </summary>
	public struct Quaternion
	{
		private readonly Numerics.Quaternion value;

		private Quaternion(Numerics.Quaternion value)
		{
			this.value = value;
		}

		internal static Quaternion identity => new Quaternion(Numerics.Quaternion.Identity);

		/// <summary>
		/// Each angle from 0 to 360: x from the forward axis's height, y from its heading, z from the
		/// height of the right and up axes.
		/// </summary>
		internal Vector3 eulerAngles
		{
			get
			{
				Vector3 forward = this * Vector3.forward;
				Vector3 right = this * Vector3.right;
				Vector3 up = this * new Vector3(0f, 1f, 0f);
				return new Vector3(Degrees(Math.Asin(Math.Clamp(-forward.y, -1f, 1f))), Degrees(Math.Atan2(forward.x, forward.z)), Degrees(Math.Atan2(right.y, up.y)));
			}
		}

		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion(Numerics.Quaternion.CreateFromYawPitchRoll(y * Mathf.Deg2Rad, x * Mathf.Deg2Rad, z * Mathf.Deg2Rad));
		}

		internal static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			return new Quaternion(Numerics.Quaternion.CreateFromAxisAngle(Numerics.Vector3.Normalize(axis.value), angle * Mathf.Deg2Rad));
		}

		/// <summary>
		/// Faces forward with no roll about it, keeping the world's up above.
		/// </summary>
		internal static Quaternion LookRotation(Vector3 forward)
		{
			Vector3 direction = Vector3.From(Numerics.Vector3.Normalize(forward.value));
			return Euler(Degrees(Math.Asin(-direction.y)), Degrees(Math.Atan2(direction.x, direction.z)), 0f);
		}

		public static Quaternion operator *(Quaternion lhs, Quaternion rhs)
		{
			return new Quaternion(lhs.value * rhs.value);
		}

		public static Vector3 operator *(Quaternion rotation, Vector3 point)
		{
			return Vector3.From(Numerics.Vector3.Transform(point.value, rotation.value));
		}

		private static float Degrees(double radians)
		{
			return (float)((radians / Mathf.Deg2Rad % 360.0 + 360.0) % 360.0);
		}
	}

	public static class Mathf
	{
		internal const float Deg2Rad = MathF.PI / 180f;

		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0f, 1f);
		}

		/// <summary>
		/// Turns the short way round.
		/// </summary>
		public static float LerpAngle(float a, float b, float t)
		{
			float delta = ((b - a) % 360f + 360f) % 360f;
			if (delta > 180f)
			{
				delta -= 360f;
			}
			return a + delta * Math.Clamp(t, 0f, 1f);
		}
	}

	public struct Color
	{
		public float r;

		public float g;

		public float b;

		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color yellow => new Color(1f, 0.92f, 0.016f, 1f);
	}
}
