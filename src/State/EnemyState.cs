/*
 * Keeps every live enemy in one static list and drives each one frame by frame. Updata advances
 * its timers, runs the subclass MoveEvent, checks contact with the player, and removes the enemy
 * once it is dead or its body leaves the stage. AddDamage is how player hits land: each accepted
 * hit grants five updates of invincibility, and the killing blow pays the enemy's Gold to the
 * player. Subclasses add behaviour only through the three virtual events.
 */
using System.Collections.Generic;
using SharpDX;
using MiniShooting3.Game.GUI;
using MiniShooting3.Game.Resource;

namespace MiniShooting3.Game.State
{
	internal abstract partial class EnemyState
	{
		// 出現中の敵一覧
		public static readonly List<EnemyState> List = new List<EnemyState>();

		// ステータス強化モード
		public static bool IsStateUp;

		private long nowHp;
		private int invincibleTime;

		// 敵を追加
		public static void Add(EnemyState state)
		{
			// With IsStateUp set, stats are scaled before the enemy joins the list, so a 1/1/1
			// enemy becomes 10000/10000/10000.
			if (IsStateUp)
			{
				state.NowHp *= 10000L;
				state.Power *= 10000L;
				state.Gold *= 10000L;
			}
			List.Add(state);
		}

		public Direction Direction { get; set; }

		public BitmapResource Sprite { get; set; }

		public int Time { get; set; }

		public long NowHp
		{
			get { return nowHp; }
			set
			{
				// Negative results clamp to zero, so overkill damage still reads as dead.
				if (value < 0L)
				{
					value = 0L;
				}
				nowHp = value;
			}
		}

		public long Power { get; set; }

		public long Gold { get; set; }

		public bool IsDead
		{
			get { return NowHp == 0L; }
		}

		public Vector2 Point { get; set; }

		public float X
		{
			get { return Point.X; }
			set { Point = new Vector2(value, Y); }
		}

		public float Y
		{
			get { return Point.Y; }
			set { Point = new Vector2(X, value); }
		}

		public Size2 Size
		{
			get { return BitmapResourceEx.GetAtt(Sprite).FrameSize; }
		}

		public RectangleF BodyRect
		{
			get { return new RectangleF(X, Y, Size.Width, Size.Height); }
		}

		public int InvincibleTime
		{
			get { return invincibleTime; }
			private set { invincibleTime = MathHelper.Clamp(value, 0, 999); }
		}

		private EnemyState()
		{
			Direction = Direction.Left;
		}

		// 更新
		public void Updata()
		{
			// Time is bumped before MoveEvent, so a subclass first sees Time 1.
			Time += 1;
			InvincibleTime -= 1;

			if (!IsDead)
			{
				MoveEvent();
				HitFunc();

				// 画面外に出たら消去
				if (!BodyRect.Intersects(StageFunc.StageRect))
				{
					List.Remove(this);
					return;
				}
			}
			else
			{
				// The enemy is removed before DefeatEvent runs. An enemy that leaves the stage
				// alive is removed without DefeatEvent.
				List.Remove(this);
				DefeatEvent();
			}
		}

		// 描画
		public void Render(DisplayRenderer dr)
		{
			if (InvincibleTime == 0)
			{
				dr.DrawBitmap(Sprite, Direction, X, Y);
				return;
			}
			dr.DrawBitmapMask(Sprite, Color.White, Direction, X, Y);
		}

		// 移動
		public virtual void MoveEvent()
		{
		}

		// 撃破イベント
		public virtual void DefeatEvent()
		{
		}

		// 被弾イベント
		public virtual void AddDamageEvent()
		{
		}

		// ダメージ判定
		public bool AddDamage(long damage, RectangleF hitRect)
		{
			if (BodyRect.Intersects(hitRect))
			{
				// A hit that lands while the enemy is invincible returns false and deals nothing.
				if (InvincibleTime == 0)
				{
					NowHp -= damage;
					InvincibleTime = 5;

					if (!IsDead)
					{
						AddDamageEvent();
					}
					else
					{
						PlayerState.Instance.Gold += Gold;
					}
					return true;
				}
				return false;
			}
			return false;
		}

		// プレイヤーとの接触判定
		public void HitFunc()
		{
			PlayerState.Instance.AddDamage(Power, BodyRect);
		}

		// 自分の位置を基準に新しい敵を追加
		public void AddNewEnemy<T>(float offsetX, float offsetY) where T : EnemyState, new()
		{
			T e = new T();
			e.X = X + offsetX;
			e.Y = Y + offsetY;
			Add(e);
		}
	}
}
