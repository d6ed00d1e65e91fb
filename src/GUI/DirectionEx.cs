/*
 * Turns a Direction into a horizontal sign and a mirroring transform.
 */
using System;
using SharpDX;

namespace MiniShooting3.Game.GUI
{
	static class DirectionEx
	{
		public static float GetDirectionX (this Direction ex)
		{
			switch (ex)
			{
				case Direction.Left:
					return -1;

				case Direction.Right:
					return 1;

				default:throw new NotImplementedException();
			}
		}

		public static Matrix3x2 GetScalingX (this Direction ex, float x, float y, float frameWidth)
		{
			// Flips about the frame's centre line: with x 100 and width 20 it mirrors around 110,
			// so the sprite stays in place.
			return Matrix3x2.Scaling (ex.GetDirectionX (), 1, new Vector2 (x + frameWidth / 2, y));
		}
	}
}
