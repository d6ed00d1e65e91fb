/*
 * Enemy bullets come in two private movement kinds, and static helpers spawn them in patterns into
 * the shared List. Every bullet starts centred on the firing enemy's body, takes that enemy's
 * Power and damages the player on hit. Aimed helpers take the angle from the enemy body centre to
 * the player's WeakRect centre, and fans spread symmetric offsets around it. ListDelete removes a
 * bullet from List and can run its DeleteEvent.
 */
using System.Collections.Generic;
using MiniShooting3.Game.GUI;
using MiniShooting3.Game.Resource;
using SharpDX;

namespace MiniShooting3.Game.State
{
	/// <summary>
	/// 敵の弾
	/// </summary>
	internal abstract class EnemyShot : ShotStateBase
	{
		#region 具象クラス
		/// <summary>
		/// 回転して進む弾
		/// </summary>
		sealed class RotationShot : EnemyShot
		{
			float moveX, moveY;
			public RotationShot (EnemyState state, BitmapResource sprite, float rot, float speed) : base (state, sprite)
			{
				// The per-frame step is fixed here; for example, rot 0 with speed 3 moves 3 right
				// each frame.
				MathHelper.GetMove (rot, speed, ref moveX, ref moveY);
			}
			protected override void MoveEvent()
			{
				this.X += moveX;
				this.Y += moveY;
			}
		}

		sealed class UpAndZigzagShot : EnemyShot
		{
			int time = 0;
			public float UpSpeed, HorizonMoveSpeed;
			public UpAndZigzagShot (EnemyState state, BitmapResource sprite, float upSpeed, float horizonMoveSpeed) : base (state, sprite)
			{
				this.UpSpeed = upSpeed;
				this.HorizonMoveSpeed = horizonMoveSpeed;
			}
			protected override void MoveEvent()
			{
				Y -= UpSpeed;

				// The count rises first, so frames 1 to 39 move right, 40 to 79 move left and
				// frame 80 only resets. Each 80-frame cycle therefore ends one HorizonMoveSpeed
				// left of its start, while Y decreases by UpSpeed every frame.
				time++;
				if (time < 40)
				{
					X += HorizonMoveSpeed;
				}
				else if (time < 80)
				{
					X -= HorizonMoveSpeed;
				}
				else if (time == 80)
				{
					time = 0;
				}
			}
		}
		#endregion
		#region 弾を追加するメソッド
		public static void AddRotationShot(EnemyState state, float rot,float speed, BitmapResource sprite)
		{
			List.Add (new RotationShot (state, sprite, rot, speed));
		}
		public static void AddRotationShot3Way(EnemyState state,float speed, float rot, float offsetRot, BitmapResource sprite)
		{
			for(int i = 0; i < 3; i ++)
			{
				// Takes speed before rot, unlike AddRotationShot. The term i - 1 gives offsets -1,
				// 0 and +1, so rot 90 with offsetRot 15 fires at 75, 90 and 105.
				AddRotationShot (state, rot + offsetRot * (i - 1), speed, sprite);
			}
		}
		public static void AddRotationShot5Way(EnemyState state,float speed, float rot, float offsetRot, BitmapResource sprite)
		{
			for(int i = 0; i < 5; i ++)
			{
				AddRotationShot (state, rot + offsetRot * (i - 2), speed, sprite);
			}
		}

		public static void AddRotationShotOrbitPlayer(EnemyState state, float speed, BitmapResource sprite)
		{
			var targetCenter = PlayerState.Instance.WeakRect.Center;
			var bodyCenter = state.BodyRect.Center;
			float rot = MathHelper.GetRotation (targetCenter.X, targetCenter.Y, bodyCenter.X, bodyCenter.Y);
			AddRotationShot (state, rot, speed, sprite);
		}
		public static void AddRotationShot3WayOrbitPlayer(EnemyState state, float speed, float offsetRot, BitmapResource sprite)
		{
			for(int i = 0; i < 3; i ++)
			{
				var targetCenter = PlayerState.Instance.WeakRect.Center;
				var bodyCenter = state.BodyRect.Center;
				// The term i - 1 centres the fan on the player: offsetRot 10 gives aim -10, aim
				// and aim +10.
				float rot = MathHelper.GetRotation (targetCenter.X, targetCenter.Y, bodyCenter.X, bodyCenter.Y)
				            + (i - 1) * offsetRot;
				AddRotationShot (state, rot, speed, sprite);
			}
		}
		public static void AddRotationShot5WayOrbitPlayer(EnemyState state, float speed, float offsetRot, BitmapResource sprite)
		{
			for(int i = 0; i < 5; i ++)
			{
				var targetCenter = PlayerState.Instance.WeakRect.Center;
				var bodyCenter = state.BodyRect.Center;
				float rot = MathHelper.GetRotation (targetCenter.X, targetCenter.Y, bodyCenter.X, bodyCenter.Y)
				            + (i - 2) * offsetRot;
				AddRotationShot (state, rot, speed, sprite);
			}
		}
		public static void AddRotationShot7WayOrbitPlayer(EnemyState state, float speed, float offsetRot, BitmapResource sprite)
		{
			for(int i = 0; i < 7; i ++)
			{
				var targetCenter = PlayerState.Instance.WeakRect.Center;
				var bodyCenter = state.BodyRect.Center;
				float rot = MathHelper.GetRotation (targetCenter.X, targetCenter.Y, bodyCenter.X, bodyCenter.Y)
				            + (i - 3) * offsetRot;
				AddRotationShot (state, rot, speed, sprite);
			}
		}

		public static void AddRotationShotOrbitRandom(EnemyState state,int shotCount, float speed, BitmapResource sprite)
		{
			for(int i = 0; i < shotCount; i ++)
			{
				float rot = MathHelper.GetRotationRandom();
				AddRotationShot (state, rot, speed, sprite);
			}
		}
		public static void AddRotationShotSplash(EnemyState state,int shotCount, float speed, float startRot, BitmapResource sprite)
		{
			for(int i = 0; i < shotCount; i ++)
			{
				// 360 / shotCount is integer division, so the step is whole degrees: 8 shots land
				// 45 apart, while 7 land 51 apart and leave a 54-degree gap between the last and
				// the first. A shotCount of 0 skips the loop, so no division happens.
				float rot = (i)*(360 / shotCount) + startRot;
				AddRotationShot (state, rot, speed, sprite);
			}
		}
		public static void AddRotationShotSplashOrbitPlayer(EnemyState state,int shotCount, float speed, BitmapResource sprite)
		{
			var targetCenter = PlayerState.Instance.WeakRect.Center;
			var bodyCenter = state.BodyRect.Center;
			float rot = MathHelper.GetRotation (targetCenter.X, targetCenter.Y, bodyCenter.X, bodyCenter.Y);
			// The ring starts at the player direction, so its first shot is aimed.
			AddRotationShotSplash (state, shotCount, speed, rot, sprite);
		}
		public static void AddRotationShotStream(EnemyState state,int shotCount, float rot, float minSpeed, float addSpeed, BitmapResource sprite)
		{
			for(int i = 0; i < shotCount; i ++)
			{
				// Same direction with rising speeds, so the bullets string out along a line:
				// minSpeed 2, addSpeed 0.5 and 3 shots give speeds 2, 2.5 and 3.
				AddRotationShot (state, rot, minSpeed + i * addSpeed, sprite);
			}
		}
		public static void AddRotationShotStreamOrbitPlayer(EnemyState state,int shotCount, float minSpeed, float addSpeed, BitmapResource sprite)
		{
			for(int i = 0; i < shotCount; i ++)
			{
				AddRotationShotOrbitPlayer (state, minSpeed + i * addSpeed, sprite);
			}
		}
		public static void AddRotationShot3WayStreamOrbitPlayer(EnemyState state,int shotCount, float offsetRot, float minSpeed, float addSpeed, BitmapResource sprite)
		{
			for(int i = 0; i < shotCount; i ++)
			{
				// Each pass fires a whole 3-way fan at the next speed, so shotCount 4 gives 12
				// bullets.
				AddRotationShot3WayOrbitPlayer (state, minSpeed + i * addSpeed, offsetRot, sprite);
			}
		}
		public static void AddUpShotOrbitZigzag(EnemyState state, float upSpeed, float horizonMoveSpeed, BitmapResource sprite)
		{
			List.Add (new UpAndZigzagShot (state, sprite, upSpeed, horizonMoveSpeed));
		}

		#endregion

		private EnemyShot(EnemyState state, BitmapResource sprite)
		{
			Size2 size = sprite.GetAtt ().FrameSize;
			this.Direction = Direction.Left;
			this.ShotSprite = sprite;
			this.Power = state.Power;
			// Centres the bullet frame on the enemy body using integer halves: a 15x15 sprite on a
			// body centred at (100, 50) starts at (93, 43).
			this.X = state.BodyRect.Center.X - size.Width / 2;
			this.Y = state.BodyRect.Center.Y - size.Height / 2;
		}

        /// <summary>敵の弾リストを大量に保持</summary>
        public static List<EnemyShot> List = new List<EnemyShot>();

        /// <summary>敵の弾リストから削除(どこから読んでも削除されます)</summary>

        protected sealed override void ListDelete(bool isDeleteEventRun)
        {
            // Removing shifts later elements down; StageFunc's update loop walks that index again.
            List.Remove(this);
			// Removal comes first, so DeleteEvent runs with the bullet already out of List.
			if (isDeleteEventRun)
			{
				this.DeleteEvent ();
			}
        }

		protected sealed override void HitFunc()
		{
			PlayerState.Instance.AddDamage (Power, Rect);
		}
	}

}
