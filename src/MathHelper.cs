/*
 * Helpers for angles in degrees, with 0 pointing along +x and 90 toward +y, plus a generic clamp.
 */
using System;

namespace MiniShooting3.Game
{
	static class MathHelper
	{
		static Random random = new Random();
		public static float GetRotationRandom()
		{
			return (float)random.NextDouble () * 360;
		}

		public static T Clamp<T>(this T value,T min,T max)where T : IComparable<T>
		{
			if (value.CompareTo (min) < 0)
			{
				value = min;
			}
			else if (value.CompareTo (max) > 0)
			{
				value = max;
			}
			return value;
		}
		internal static float GetRotation(float targetX,float targetY,float myX,float myY)
		{
			// For example, a target straight below (larger y) gives 90; results run from -180 to
			// 180.
			float rot = (float)Math.Atan2 (targetY - myY, targetX - myX);
			return rot * 180 / (float)Math.PI;
		}
		internal static void GetMove(float rotation,float speed,ref float moveX,ref float moveY)
		{
			// Converts degrees to radians before Cos and Sin; rotation 90 with speed 2 gives about
			// (0, 2).
			moveX = (float)Math.Cos (rotation * 0.017453292519943295) * speed;
			moveY = (float)Math.Sin (rotation * 0.017453292519943295) * speed;
		}
	}
}
