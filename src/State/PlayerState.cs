/*
 * Keeps the single player ship's state and turns each frame's mouse input into movement, auto-fire
 * toggling and new shots. Gold, the equipped weapon and ship, and the two mode flags are saved
 * through Serialize. HP, position, shot cooldown and invincibility are per-stage values set by
 * InitStageBefore. Updata reads the mouse event once per frame, and its shot step asks the
 * equipped weapon's IShotPattern to add shots. Each pattern's nested PlayerShot subclasses define
 * how those shots move and, for the bomb patterns, what they spawn when they hit.
 */
using SharpDX;

using MiniShooting3.Game.Resource;
using MiniShooting3.Game.Input;
using MiniShooting3.Game.GUI;
using MiniShooting3.Game.Data;

namespace MiniShooting3.Game.State
{
	/// <summary>
	/// プレイヤー機本体の状態を管理します。
	/// アイテムなど、セーブの必要な部分はゲームデータで管理されます。
	/// </summary>
	sealed class PlayerState : IDataSerializeTarget
	{
		//変更不可
		public static readonly PlayerState Instance = new PlayerState();
		
		/// <summary>
		/// Weapon and ship are saved as enums; their GetAtt() attributes supply power, HP, sprites
		/// and the shot pattern.
		/// </summary>
		public PlayerWeapon EquipWeapon;
		public PlayerShip EquipShip;

		private const int defaultGold = 0;

		//プロパティ
		public long MaxHp
		{
			get { return this.EquipShip.GetAtt().MaxHp; }
			set { this.EquipShip.GetAtt().MaxHp = value; }
		}
		public long Power
		{
			get { return EquipWeapon.GetAtt().Power; }
			set { EquipWeapon.GetAtt().Power = value; }
		}
		/// <summary>
		/// IsAutoShot is flipped by a right-button press and saved with the game data.
		/// </summary>
		public bool IsAutoShot;
		public bool IsInvincibleMode;
		private long gold;
		private long nowHp;
		private int shotDelay;
		private int invincibleTime;
		//プロパティ２
		public long Gold
		{
			get { return this.gold; }
			// Clamped, so subtracting past zero stores 0 and amounts above 9999999999999 stop
			// there.
			set { this.gold = MathHelper.Clamp(value, 0, 9999999999999); }
		}
		public long NowHp
		{
			get { return this.nowHp; }
			// Clamped to the ship's MaxHp: with 30 HP, taking 50 damage stores 0 and IsDead
			// becomes true, and healing cannot exceed MaxHp.
			set { this.nowHp = MathHelper.Clamp(value, 0, this.EquipShip.GetAtt().MaxHp); }
		}
		public bool IsDead
		{
			get { return this.NowHp == 0; }
		}
		public int ShotDelay
		{
			get { return this.shotDelay; }
			// Clamped to 0..999, so the per-frame decrement in ShotAdd stops at 0 instead of going
			// negative.
			set { this.shotDelay = MathHelper.Clamp(value, 0, 999); }
		}
		public Vector2 Point
		{
			get;
			private set;
		}
		public RectangleF BodyRect
		{
			get
			{
				// The body size comes from the ship sprite's frame size, so it follows the
				// equipped ship.
				var size = this.EquipShip.GetAtt().ShipSprite.GetAtt().FrameSize;
				return new RectangleF(this.Point.X, this.Point.Y, size.Width, size.Height);
			}
		}
		//ダメージを受ける判定
		public RectangleF WeakRect
		{
			get
			{
				var rect = this.BodyRect;
				// Shrinks the body by 7 on each side: a 32x24 body at (10,140) gives an 18x10 box
				// at (17,147), so grazing hits do not count.
				return new RectangleF(rect.X + 7, rect.Y + 7, rect.Width - 14, rect.Height - 14);
			}
		}
		public string IsInvincibleModeString
		{
			get { return IsInvincibleMode ? "On" : "Off"; }
		}
		public int InvincibleTime
		{
			get { return this.invincibleTime; }
			set
			{
				// Negative values become 0, so the decrement in Updata holds at 0 each frame, the
				// value Render and AddDamage treat as not invincible.
				if (value < 0) value = 0;
				this.invincibleTime = value;
			}
		}

		private PlayerState()
		{
			// Reset covers only the saved values; HP, position, shot delay and invincibility stay
			// unset until InitStageBefore runs.
			this.Reset();
		}

		/// <summary>
		/// プレイヤーの状態をリセットして初期状態にします。
		/// </summary>
		public void Reset()
		{
			this.Gold = defaultGold;

			this.EquipWeapon = PlayerWeapon.NormalShot;
			this.EquipShip = PlayerShip.OldShip;
			this.IsAutoShot = false;
			this.IsInvincibleMode = false;
		}
		
		/// <summary>
		/// ゲームデータとの間でプレイヤーの状態を読み書きします。
		/// </summary>
		/// <param name="data">ゲームデータを読み書きするストリーム</param>
		public void Serialize(IDataSerializer data)
		{
			// Reading and writing both use this same order, so reordering or adding fields here
			// changes the layout of existing save data; HP and position are not saved.
			data.Serialize(ref this.gold);
			data.SerializeEnum(ref this.EquipWeapon);
			data.SerializeEnum(ref this.EquipShip);
			data.Serialize(ref this.IsAutoShot);
			data.Serialize(ref this.IsInvincibleMode);
		}

		public void InitStageBefore()
		{
			// EquipShip must be set first, since MaxHp comes from it; the player starts each stage
			// at full HP at (10,140).
			this.NowHp = this.MaxHp;
			this.Point = new Vector2(10, 140);
			this.ShotDelay = 0;
			this.InvincibleTime = 0;
		}

		public void Updata(MouseEvent e)
		{
			// Order matters: invincibility ticks down first, then the ship follows the cursor, and
			// the auto-fire toggle is applied before ShotAdd so a right click affects firing in
			// the same frame.
			this.InvincibleTime--;
			this.UpdataPoint(e);
			this.AutoShotChange(e);
			this.ShotAdd(e);
		}

		private void UpdataPoint(MouseEvent e)
		{
			// Centres the ship on the cursor, then clamps it so the whole body stays on screen: a
			// 32x24 ship with the cursor at (100,50) goes to (84,38), and a cursor at (0,0) gives
			// (0,0).
			var point = new Vector2(e.CursorPoint.X - this.BodyRect.Width / 2.0f, e.CursorPoint.Y - this.BodyRect.Height / 2.0f);
			point.X = MathHelper.Clamp(point.X, 0, Display.DefaultWidth - this.BodyRect.Width);
			point.Y = MathHelper.Clamp(point.Y, 0, Display.DefaultHeight - this.BodyRect.Height);
			this.Point = point;
		}

		private void AutoShotChange(MouseEvent e)
		{
			if (e.GetState(UseMouseButton.Right) == UseMouseState.StartPress)
			{
				this.IsAutoShot = !this.IsAutoShot;
			}
		}
		
		private void ShotAdd(MouseEvent e)
		{
			// With Delay 50, firing sets ShotDelay to 50. The next 49 frames decrement it to 49..1
			// and return, and the 50th frame reaches 0 and may fire again.
			this.ShotDelay--;
			if (this.ShotDelay > 0) return;
			// The left button fires only on the press frame, so holding it fires once; auto-shot
			// fires every time the delay runs out.
			if (e.GetState(UseMouseButton.Left) == UseMouseState.StartPress || this.IsAutoShot)
			{
				// The pattern comes from the weapon's attributes; Add places its shots into
				// PlayerShot.List next to the ship.
				var pattern = EquipWeapon.GetAtt().ShotPattern;
				
				pattern.Add();

				this.ShotDelay = pattern.Delay;
			}
		}

		public void Render(DisplayRenderer dr)
		{
			// While InvincibleTime is above 0, the ship is drawn masked in white.
			if (this.InvincibleTime == 0)
			{
				dr.DrawBitmap(this.EquipShip.GetAtt().ShipSprite, Direction.Right, this.Point.X, this.Point.Y);
			}
			else
			{
				dr.DrawBitmapMask(this.EquipShip.GetAtt().ShipSprite, Color.White, Direction.Right, this.Point.X, this.Point.Y);
			}
		}

		/// <summary>
		/// 引数で指定されているダメージを与えます
		/// </summary>
		/// <param name="power"></param>
		/// <param name="hitRect"></param>
		public bool AddDamage(long power, RectangleF hitRect)
		{
			// Only the shrunken WeakRect counts. The method returns true when the hit lands: in
			// invincible mode with no damage, or otherwise by losing power HP and starting a
			// 50-frame invincibility window. Hits during that window return false.
			if (this.WeakRect.Intersects(hitRect))
			{
				if (this.IsInvincibleMode) return true;
				if (InvincibleTime == 0)
				{
					this.InvincibleTime = 50;
					this.NowHp -= power;
					return true;
				}
				return false;
			}
			return false;
		}

		#region ShotPattern

		/// <summary>
		/// Add spawns one volley; Delay is the number of frames ShotAdd waits before the next one.
		/// </summary>
		public interface IShotPattern
		{
			/// <summary>
			/// 実行します。
			/// </summary>
			void Add();

			int Delay { get; }
		}

		/// <summary>
		/// Nested Shot classes give each pattern its own motion, one X or X/Y step per frame;
		/// sprite and power come from the weapon through AddCriteriaPlayer.
		/// </summary>
		public sealed class NormalShotPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				protected override void MoveEvent()
				{
					this.X += 2;
				}
			}

			public void Add()
			{
				PlayerShot.AddCriteriaPlayer(new Shot());
			}

			public int Delay { get { return 50; } }
		}

		public sealed class DoubleShotPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				protected override void MoveEvent()
				{
					this.X += 2;
				}
			}

			public void Add()
			{
				// Two parallel shots, 5 above and 5 below the normal spawn line.
				PlayerShot.AddCriteriaPlayer(new Shot(), offsetY: -5);
				PlayerShot.AddCriteriaPlayer(new Shot(), offsetY: 5);
			}

			public int Delay { get { return 50; } }
		}

		public sealed class TripleShotPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				public Shot(float rotation)
				{
					// Writes the per-frame step straight into moveX and moveY, with the same
					// second argument 2 for every rotation.
					MathHelper.GetMove(rotation, 2, ref moveX, ref moveY);
				}
				
				private float moveX;
				private float moveY;

				protected override void MoveEvent()
				{
					this.X += this.moveX;
					this.Y += this.moveY;
				}
			}

			public void Add()
			{
				for (int shotCount = 0; shotCount < 3; shotCount++)
				{
					// Rotations -30, 0 and 30 for shotCount 0, 1 and 2.
					PlayerShot.AddCriteriaPlayer(new Shot((shotCount - 1) * 30));
				}
			}

			public int Delay { get { return 50; } }
		}

		public sealed class TwinShotPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				public Shot(float mx)
				{
					moveX = mx;
				}
				
				private float moveX;

				protected override void MoveEvent()
				{
					this.X += this.moveX;
				}
			}

			public void Add()
			{
				// One shot steps left and one steps right, both from the same spawn point.
				PlayerShot.AddCriteriaPlayer(new Shot(-2));
				PlayerShot.AddCriteriaPlayer(new Shot(2));
			}

			public int Delay { get { return 50; } }
		}

		/// <summary>
		/// Moves exactly like NormalShotPattern; any difference comes from the weapon's sprite and
		/// power.
		/// </summary>
		public sealed class PowerShotPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				protected override void MoveEvent()
				{
					this.X += 2;
				}
			}
			public void Add()
			{
				PlayerShot.AddCriteriaPlayer(new Shot());
			}

			public int Delay { get { return 50; } }
		}

		public sealed class BigShotPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				protected override void MoveEvent()
				{
					this.X += 2;
				}
			}

			public void Add()
			{
				PlayerShot.AddCriteriaPlayer(new Shot());
			}

			public int Delay { get { return 50; } }
		}

		public sealed class QuickShotPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				protected override void MoveEvent()
				{
					this.X += 5;
				}
			}

			public void Add()
			{
				PlayerShot.AddCriteriaPlayer(new Shot());
			}

			public int Delay { get { return 30; } }
		}

		public sealed class MiniMachineGunPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				protected override void MoveEvent()
				{
					this.X += 5;
				}
			}

			public void Add()
			{
				PlayerShot.AddCriteriaPlayer(new Shot());
			}

			/// <summary>
			/// A 3-frame delay lets auto-shot fire almost every frame.
			/// </summary>
			public int Delay { get { return 3; } }
		}

		public sealed class ShootingStarPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				public Shot(float rotation)
				{
					MathHelper.GetMove(rotation, 2, ref moveX, ref moveY);
				}
				
				private float moveX;
				private float moveY;

				protected override void MoveEvent()
				{
					this.X += this.moveX;
					this.Y += this.moveY;
				}
			}

			public void Add()
			{
				for (int shotCount = 0; shotCount < 5; shotCount++)
				{
					// Five shots at rotations -30, -15, 0, 15 and 30.
					PlayerShot.AddCriteriaPlayer(new Shot((shotCount - 2) * 15));
				}
			}

			public int Delay { get { return 50; } }
		}

		public sealed class MeteorLauncherPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				public Shot()
				{
					// A through shot is not removed when it hits enemies, only when it leaves the
					// stage, so it never runs DeleteEvent.
					this.IsThrough = true;
				}

				protected override void MoveEvent()
				{
					this.X += 4;
				}
			}

			public void Add()
			{
				PlayerShot.AddCriteriaPlayer(new Shot());
			}

			public int Delay { get { return 35; } }
		}

		public sealed class ThroughShotPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				public Shot()
				{
					this.IsThrough = true;
				}

				protected override void MoveEvent()
				{
					this.X += 3;
				}
			}

			public void Add()
			{
				PlayerShot.AddCriteriaPlayer(new Shot());
			}

			public int Delay { get { return 50; } }
		}

		public sealed class MiniTomatoBombPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				protected override void MoveEvent()
				{
					this.X += 1.6f;
				}
				/// <summary>
				/// Runs only when this shell hits an enemy; leaving the stage removes it with no
				/// burst. It spawns 4 shots at rotations 0, 90, 180 and 270 from the shell's
				/// position.
				/// </summary>
				protected override void DeleteEvent()
				{
					for (int count = 0; count < 4; count++)
					{
						float mx = 0, my = 0;
						MathHelper.GetMove(count * 90, 2, ref mx, ref my);
						PlayerShot.AddCriteriaOldShot(this, new MultiShot1(mx, my), BitmapResource.PlayerShot1);
					}
				}
			}
			sealed class MultiShot1 : PlayerShot
			{
				public MultiShot1(float mx, float my)
				{
					this.moveX = mx;
					this.moveY = my;
				}
				
				private float moveX;
				private float moveY;

				protected override void MoveEvent()
				{
					this.X += this.moveX;
					this.Y += this.moveY;
				}
				/// <summary>
				/// Each first-stage fragment that hits splits again into 4, so one shell can yield
				/// up to 1 + 4 + 16 shots.
				/// </summary>
				protected override void DeleteEvent()
				{
					for (int count = 0; count < 4; count++)
					{
						float mx = 0, my = 0;
						MathHelper.GetMove(count * 90, 2, ref mx, ref my);
						PlayerShot.AddCriteriaOldShot(this, new MultiShot2(mx, my), BitmapResource.PlayerShot3);
					}
				}
			}
			sealed class MultiShot2 : PlayerShot
			{
				public MultiShot2(float mx, float my)
				{
					this.moveX = mx;
					this.moveY = my;
				}
				
				private float moveX;
				private float moveY;

				protected override void MoveEvent()
				{
					this.X += this.moveX;
					this.Y += this.moveY;
				}
			}

			public void Add()
			{
				PlayerShot.AddCriteriaPlayer(new Shot());
			}

			public int Delay { get { return 79; } }
		}

		public sealed class TomatoBombPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				protected override void MoveEvent()
				{
					this.X += 1.6f;
				}
				protected override void DeleteEvent()
				{
					// 8 fragments at rotations 0, 45 and so on up to 315.
					for (int count = 0; count < 8; count++)
					{
						float mx = 0, my = 0;
						MathHelper.GetMove(count * 45, 2, ref mx, ref my);
						PlayerShot.AddCriteriaOldShot(this, new MultiShot1(mx, my), BitmapResource.PlayerShot6);
					}
				}
			}
			sealed class MultiShot1 : PlayerShot
			{
				public MultiShot1(float mx, float my)
				{
					this.moveX = mx;
					this.moveY = my;
				}
				
				private float moveX;
				private float moveY;

				protected override void MoveEvent()
				{
					this.X += this.moveX;
					this.Y += this.moveY;
				}
				protected override void DeleteEvent()
				{
					for (int count = 0; count < 4; count++)
					{
						float mx = 0, my = 0;
						MathHelper.GetMove(count * 90, 2, ref mx, ref my);
						PlayerShot.AddCriteriaOldShot(this, new MultiShot2(mx, my), BitmapResource.PlayerShot1);
					}
				}
			}
			sealed class MultiShot2 : PlayerShot
			{
				public MultiShot2(float mx, float my)
				{
					this.moveX = mx;
					this.moveY = my;
				}
				
				private float moveX;
				private float moveY;

				protected override void MoveEvent()
				{
					this.X += this.moveX;
					this.Y += this.moveY;
				}

				/// <summary>
				/// Third split level: one shell can yield up to 1 + 8 + 32 + 128 shots, and each
				/// split happens only on a hit.
				/// </summary>
				protected override void DeleteEvent()
				{
					for (int count = 0; count < 4; count++)
					{
						float mx = 0, my = 0;
						MathHelper.GetMove(count * 90, 2, ref mx, ref my);
						PlayerShot.AddCriteriaOldShot(this, new MultiShot3(mx, my), BitmapResource.PlayerShot3);
					}
				}
			}
			sealed class MultiShot3 : PlayerShot
			{
				public MultiShot3(float mx, float my)
				{
					this.moveX = mx;
					this.moveY = my;
				}
				
				private float moveX;
				private float moveY;

				protected override void MoveEvent()
				{
					this.X += this.moveX;
					this.Y += this.moveY;
				}
			}

			public void Add()
			{
				PlayerShot.AddCriteriaPlayer(new Shot());
			}

			public int Delay { get { return 79; } }
		}

		public sealed class SpinSowShotPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				protected override void MoveEvent()
				{
					this.X += 4;
				}
			}

			public void Add()
			{
				PlayerShot.AddCriteriaPlayer(new Shot());
			}

			public int Delay { get { return 35; } }
		}

		public sealed class BeatUpSowPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				protected override void MoveEvent()
				{
					this.X += 4;
				}
				protected override void DeleteEvent()
				{
					for (int count = 0; count < 8; count++)
					{
						float mx = 0, my = 0;
						// Same burst scheme as the tomato bombs but with argument 4: 8 fragments,
						// then 4 from each one that hits.
						MathHelper.GetMove(count * 45, 4, ref mx, ref my);
						PlayerShot.AddCriteriaOldShot(this, new MultiShot1(mx, my), BitmapResource.PlayerShot12);
					}
				}
			}
			sealed class MultiShot1 : PlayerShot
			{
				public MultiShot1(float mx, float my)
				{
					this.moveX = mx;
					this.moveY = my;
				}
				
				private float moveX;
				private float moveY;

				protected override void MoveEvent()
				{
					this.X += this.moveX;
					this.Y += this.moveY;
				}
				protected override void DeleteEvent()
				{
					for (int count = 0; count < 4; count++)
					{
						float mx = 0, my = 0;
						MathHelper.GetMove(count * 90, 4, ref mx, ref my);
						PlayerShot.AddCriteriaOldShot(this, new MultiShot2(mx, my), BitmapResource.PlayerShot10);
					}
				}
			}
			sealed class MultiShot2 : PlayerShot
			{
				public MultiShot2(float mx, float my)
				{
					this.moveX = mx;
					this.moveY = my;
				}
				
				private float moveX;
				private float moveY;

				protected override void MoveEvent()
				{
					this.X += this.moveX;
					this.Y += this.moveY;
				}
			}

			public void Add()
			{
				PlayerShot.AddCriteriaPlayer(new Shot());
			}

			public int Delay { get { return 35; } }
		}

		public sealed class TrianglePattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				public Shot(float rotation)
				{
					MathHelper.GetMove(rotation, 2, ref moveX, ref moveY);
				}
				
				private float moveX;
				private float moveY;

				protected override void MoveEvent()
				{
					this.X += this.moveX;
					this.Y += this.moveY;
				}
			}

			public void Add()
			{
				for (int shotCount = 0; shotCount < 3; shotCount++)
				{
					// A narrower spread than TripleShotPattern: -15, 0 and 15.
					PlayerShot.AddCriteriaPlayer(new Shot((shotCount - 1) * 15));
				}
			}

			public int Delay { get { return 30; } }
		}

		public sealed class RectangleShotPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				public Shot(float mx, float my)
				{
					moveX = mx;
					moveY = my;
				}
				
				private float moveX;
				private float moveY;

				protected override void MoveEvent()
				{
					this.X += this.moveX;
					this.Y += this.moveY;
				}
			}

			public void Add()
			{
				// One shot along each axis, including one flying left behind the ship.
				PlayerShot.AddCriteriaPlayer(new Shot(2, 0));
				PlayerShot.AddCriteriaPlayer(new Shot(-2, 0));
				PlayerShot.AddCriteriaPlayer(new Shot(0, -2));
				PlayerShot.AddCriteriaPlayer(new Shot(0, 2));
			}

			public int Delay { get { return 35; } }
		}

		public sealed class HexaGonPattern : IShotPattern
		{
			sealed class Shot : PlayerShot
			{
				private int time = 0;

				protected override void MoveEvent()
				{
					// For the first 31 frames time counts up from 0 to 31 while the shot hovers,
					// still hitting enemies through HitFunc; it starts moving 2 per frame on frame
					// 32.
					if (time > 30) this.X += 2;
					else time++;
				}
			}

			public void Add()
			{
				// Six shots placed around the spawn point at offsets (±25, ±15) and (0, ±20).
				PlayerShot.AddCriteriaPlayer(new Shot(), -25, -15);
				PlayerShot.AddCriteriaPlayer(new Shot(), 25, -15);
				PlayerShot.AddCriteriaPlayer(new Shot(), -25, 15);
				PlayerShot.AddCriteriaPlayer(new Shot(), 25, 15);
				PlayerShot.AddCriteriaPlayer(new Shot(), 0, -20);
				PlayerShot.AddCriteriaPlayer(new Shot(), 0, 20);
			}

			public int Delay { get { return 50; } }
		}
		#endregion
	}
}
