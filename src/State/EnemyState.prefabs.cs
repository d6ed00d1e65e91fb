/*
 * Defines sixty sealed enemy kinds as nested subclasses of EnemyState. Each constructor sets the
 * sprite, hit points, contact damage and gold reward. The base Updata raises Time by one before
 * calling MoveEvent, so each MoveEvent reads Time as an update count and steers position and
 * firing from it. Many kinds set Time back to 0 at a chosen update to loop, while the long-lived
 * kinds rewind to a middle value so their entry move runs only once. Several kinds keep a second
 * counter, shotDelay, so firing cycles apart from movement. Bullets come from EnemyShot calls, and
 * extra reactions hook DefeatEvent and AddDamageEvent.
 */
using MiniShooting3.Game.Resource;

namespace MiniShooting3.Game.State
{
	#region RED
	#region 1
	partial class EnemyState
	{
		/// <summary>
		/// Simplest kind: one point of each stat and a drift left of one unit per update, with no
		/// timer and no firing. It ends only when destroyed or when the base class finds its body
		/// outside the stage rect.
		/// </summary>
		public sealed class Enemy1 : EnemyState
		{
			public Enemy1()
			{
				// Enemy1のスプライトを適用
				Sprite = BitmapResource.Enemy1;

				// 赤1.0匹 命0.1 攻1.0 金1.0
				NowHp = 1;
				// These base values are what Add multiplies by 10000 when IsStateUp is on. The
				// constructor runs before Add receives the object, which is why setting them here
				// lets that scaling apply.
				Power = 1;
				Gold = 1;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;
			}
		}
	}
	#endregion

	#region 2
	partial class EnemyState
	{
		/// <summary>
		/// Fires one player-aimed volley in each 200-update loop: Time runs 1 to 200, the shot
		/// comes at 70, and the reset at 200 makes the next update read Time 1 again.
		/// </summary>
		public sealed class Enemy2 : EnemyState
		{
			public Enemy2()
			{
				// Enemy2のスプライトを適用
				Sprite = BitmapResource.Enemy2;

				// 赤2 命0.1 攻1.0 金2.0
				NowHp = 1;
				Power = 1;
				Gold = 2;
			}

			// 移動
			public override void MoveEvent()
			{
				// タイマー演算
				if (Time == 70)
				{
					// 共通動作(プレイヤーに対して2度の角度(60弾)で回る8弾ショット)
					EnemyShot.AddRotationShotOrbitPlayer(this, 2, BitmapResource.EnemyShot1);
				}
				else if (Time == 200)
				{
					// Resetting to 0 rather than 1 keeps the period at 200, because Updata adds
					// one before the next MoveEvent.
					Time = 0;
				}

				// 共通動作(左へ移動)
				X -= 1;
			}
		}
	}
	#endregion

	#region 3
	partial class EnemyState
	{
		/// <summary>
		/// Same path as Enemy1 but with two hit points, so a hit of 1 damage leaves it at 1. The
		/// five-update invincibility from that hit then blocks the next hit until it expires.
		/// </summary>
		public sealed class Enemy3 : EnemyState
		{
			public Enemy3()
			{
				// Enemy3のスプライトを適用
				Sprite = BitmapResource.Enemy3;

				// 赤3 命0.2 攻1.0 金2.0
				NowHp = 2;
				Power = 1;
				Gold = 2;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;
			}
		}
	}
	#endregion

	#region 4
	partial class EnemyState
	{
		/// <summary>
		/// Repeats Enemy2's 200-update fire-and-reset loop and differs only in two hit points and a
		/// gold reward of 3.
		/// </summary>
		public sealed class Enemy4 : EnemyState
		{
			public Enemy4()
			{
				// Enemy4のスプライトを適用
				Sprite = BitmapResource.Enemy4;

				// 赤4 命0.2 攻1.0 金3.0
				NowHp = 2;
				Power = 1;
				Gold = 3;
			}

			// 移動
			public override void MoveEvent()
			{
				// タイマー演算
				if (Time == 70)
				{
					// 共通動作(プレイヤーに対して2度の角度(60弾)で回る8弾ショット)
					EnemyShot.AddRotationShotOrbitPlayer(this, 2, BitmapResource.EnemyShot1);
				}
				else if (Time == 200)
				{
					Time = 0;
				}

				// 共通動作(左へ移動)
				X -= 1;
			}
		}
	}
	#endregion

	#region 5
	partial class EnemyState
	{
		/// <summary>
		/// Passive while alive. Its only shot comes from DefeatEvent, which Updata calls after
		/// NowHp reaches zero, so escaping the stage alive fires nothing.
		/// </summary>
		public sealed class Enemy5 : EnemyState
		{
			public Enemy5()
			{
				// Enemy5のスプライトを適用
				Sprite = BitmapResource.Enemy5;

				// 赤5 命0.1 攻1.0 金3.0
				NowHp = 1;
				Power = 1;
				Gold = 3;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(3-wayワイド50°プレイヤーに対して2度の角度(60弾)で回る8弾ショット)
				EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 20, BitmapResource.EnemyShot1);
			}
		}
	}
	#endregion

	#region 6
	partial class EnemyState
	{
		/// <summary>
		/// Weaves while sliding left. Y increases by one per update for Time 1 to 39 and decreases
		/// for 40 to 79, and at 80 Time resets with no vertical step. Each 80-update cycle
		/// therefore changes Y by +39 and then -40.
		/// </summary>
		public sealed class Enemy6 : EnemyState
		{
			public Enemy6()
			{
				// Enemy6のスプライトを適用
				Sprite = BitmapResource.Enemy6;

				// 赤6 命0.2 攻2.0 金3.0
				NowHp = 2;
				Power = 2;
				Gold = 3;
			}

			// 移動
			public override void MoveEvent()
			{
				X -= 1;

				// タイマー演算
				if (Time < 40)
				{
					Y += 1;
				}
				else if (Time < 80)
				{
					Y -= 1;
				}
				else if (Time == 80)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 7
	partial class EnemyState
	{
		/// <summary>
		/// Slides left every update and fires at Time 70 of a 150-update loop, a shorter period
		/// than Enemy2's 200.
		/// </summary>
		public sealed class Enemy7 : EnemyState
		{
			public Enemy7()
			{
				// Enemy7のスプライトを適用
				Sprite = BitmapResource.Enemy7;

				// 赤7 命0.2 攻2.0 金4.0
				NowHp = 2;
				Power = 2;
				Gold = 4;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 70)
				{
					// 共通動作(プレイヤーに対して2度の角度(60弾)で回る8弾ショット)
					EnemyShot.AddRotationShotOrbitPlayer(this, 2, BitmapResource.EnemyShot2);
				}
				else if (Time == 150)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 8
	partial class EnemyState
	{
		/// <summary>
		/// Same 150-update fire loop as Enemy7, with three hit points and a gold reward of 5.
		/// </summary>
		public sealed class Enemy8 : EnemyState
		{
			public Enemy8()
			{
				// Enemy8のスプライトを適用
				Sprite = BitmapResource.Enemy8;

				// 赤8 命0.3 攻2.0 金5.0
				NowHp = 3;
				Power = 2;
				Gold = 5;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 70)
				{
					// 共通動作(プレイヤーに対して2度の角度(60弾)で回る8弾ショット)
					EnemyShot.AddRotationShotOrbitPlayer(this, 2, BitmapResource.EnemyShot2);
				}
				else if (Time == 150)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 9
	partial class EnemyState
	{
		/// <summary>
		/// Moves left at half speed and fires the zig-zag call twice, at Time 100 and 130, then
		/// idles until the reset at 280. Each 280-update loop therefore holds a two-shot burst 30
		/// updates apart.
		/// </summary>
		public sealed class Enemy9 : EnemyState
		{
			public Enemy9()
			{
				// Enemy9のスプライトを適用
				Sprite = BitmapResource.Enemy9;

				// 赤9 命0.5 攻2.0 金7.0
				NowHp = 5;
				Power = 2;
				Gold = 7;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 0.5f;

				// タイマー演算
				if (Time == 100)
				{
					// 共通動作(照準ずらし6WAYワイド25°移動10°/15秒)
					EnemyShot.AddUpShotOrbitZigzag(this, 1, 1, BitmapResource.EnemyShot3);
				}
				else if (Time == 130)
				{
					// 共通動作(照準ずらし6WAY移動10°/15秒)
					EnemyShot.AddUpShotOrbitZigzag(this, 1, 1, BitmapResource.EnemyShot3);
				}
				else if (Time == 280)
				{
					// After this reset the next volley is 100 updates away again.
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 10
	partial class EnemyState
	{
		/// <summary>
		/// Moves only along Y, by 0.5 per update, with no horizontal travel. It fires once per
		/// 300-update loop at Time 100 and stays until killed or until its body rect no longer
		/// intersects the stage rect.
		/// </summary>
		public sealed class Enemy10 : EnemyState
		{
			public Enemy10()
			{
				// Enemy10のスプライトを適用
				Sprite = BitmapResource.Enemy10;

				// 赤10 命0.6 攻2.0 金9.0
				NowHp = 6;
				Power = 2;
				Gold = 9;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(下へ移動)
				Y += 0.5f;

				// タイマー演算
				if (Time == 100)
				{
					// 共通動作(プレイヤーに対して2度の角度(45弾)ワイド45°で回る16弾ショット)
					EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 45, BitmapResource.EnemyShot2);
				}
				else if (Time == 300)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 11
	partial class EnemyState
	{
		/// <summary>
		/// Has no shots: twelve hit points and a half-speed leftward move, so it spends twice as
		/// many updates crossing a given distance as a one-unit mover.
		/// </summary>
		public sealed class Enemy11 : EnemyState
		{
			public Enemy11()
			{
				// Enemy11のスプライトを適用
				Sprite = BitmapResource.Enemy11;

				// 赤11 命1.2 攻3.0 金12.0
				NowHp = 12;
				Power = 3;
				Gold = 12;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 0.5f;
			}
		}
	}
	#endregion

	#region 12
	partial class EnemyState
	{
		/// <summary>
		/// Multi-phase timeline. Time 1 to 89 moves left, then it holds still and fires at 140 and
		/// 190. Time 241 to 639 moves left, 690 fires, 741 to 1139 moves right, and at 1140 Time
		/// becomes 90. The left and right legs are both 399 updates long, so each loop returns to
		/// the same X.
		/// </summary>
		public sealed class Enemy12 : EnemyState
		{
			public Enemy12()
			{
				// Enemy12のスプライトを適用
				Sprite = BitmapResource.Enemy12;

				// 赤12 命8.0 攻3.0 金270.0
				NowHp = 80;
				Power = 3;
				Gold = 270;
			}

			// 移動
			public override void MoveEvent()
			{
				// タイマー演算
				if (Time < 90)
				{
					X -= 1;
				}
				else if (Time == 140)
				{
					// 共通動作(プレイヤーに対して2度の角度(15°*3)ワイド30°で回る10弾3ショット)
					EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot2);
				}
				else if (Time == 190)
				{
					// 共通動作(プレイヤーに対して2度の角度(15°*3)ワイド30°で回る10弾3ショット)
					EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot2);
				}
				else if (Time > 240 && Time < 640)
				{
					X -= 1;
				}
				else if (Time == 690)
				{
					// 共通動作(プレイヤーに対して2度の角度(5°*5)ワイド20°で回る10弾5ショット)
					EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 5, BitmapResource.EnemyShot2);
				}
				else if (Time > 740 && Time < 1140)
				{
					X += 1;
				}
				else if (Time == 1140)
				{
					// Rewinding to 90 means the next update reads 91, just past the entry phase's
					// Time < 90 bound, so the entry glide never repeats.
					Time = 90;
				}
			}
		}
	}
	#endregion

	#region 13
	partial class EnemyState
	{
		/// <summary>
		/// Never resets Time. It moves along Y for Time 1 to 99, fires at 150 and 180, and from
		/// Time 301 on moves right by one each update indefinitely. It ends only by being killed or
		/// by leaving the stage.
		/// </summary>
		public sealed class Enemy13 : EnemyState
		{
			public Enemy13()
			{
				// Enemy13のスプライトを適用
				Sprite = BitmapResource.Enemy13;

				// 赤13 命0.9 攻3.0 金12.0
				NowHp = 9;
				Power = 3;
				Gold = 12;
			}

			// 移動
			public override void MoveEvent()
			{
				// タイマー演算
				if (Time < 100)
				{
					Y += 0.5f;
				}
				else if (Time == 150)
				{
					// 共通動作(プレイヤーに対して2度の角度(90弾)で回る8弾2ショット)
					EnemyShot.AddRotationShotOrbitPlayer(this, 2, BitmapResource.EnemyShot2);
				}
				else if (Time == 180)
				{
					// 共通動作(プレイヤーに対して2度の角度(90弾)で回る8弾2ショット)
					EnemyShot.AddRotationShotOrbitPlayer(this, 2, BitmapResource.EnemyShot2);
				}
				else if (Time > 300)
				{
					X += 1;
				}
			}
		}
	}
	#endregion

	#region 14
	partial class EnemyState
	{
		/// <summary>
		/// Enemy9's half-speed zig-zag loop with a third shot at Time 160, giving three shots 30
		/// updates apart in each 280-update loop.
		/// </summary>
		public sealed class Enemy14 : EnemyState
		{
			public Enemy14()
			{
				// Enemy14のスプライトを適用
				Sprite = BitmapResource.Enemy14;

				// 赤14 命1.2 攻4.0 金15.0
				NowHp = 12;
				Power = 4;
				Gold = 15;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 0.5f;

				// タイマー演算
				if (Time == 100)
				{
					// 共通動作(照準ずらし6WAYワイド25°移動10°/15秒)
					EnemyShot.AddUpShotOrbitZigzag(this, 1, 1, BitmapResource.EnemyShot3);
				}
				else if (Time == 130)
				{
					// 共通動作(照準ずらし6WAY移動10°/15秒)
					EnemyShot.AddUpShotOrbitZigzag(this, 1, 1, BitmapResource.EnemyShot3);
				}
				else if (Time == 160)
				{
					// 共通動作(照準ずらし6WAY移動10°/15秒)
					EnemyShot.AddUpShotOrbitZigzag(this, 1, 1, BitmapResource.EnemyShot3);
				}
				else if (Time == 280)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 15
	partial class EnemyState
	{
		/// <summary>
		/// Repeats Enemy6's 80-update vertical oscillation and adds a defeat volley. That volley
		/// runs only on a kill, not when the enemy drifts off the stage.
		/// </summary>
		public sealed class Enemy15 : EnemyState
		{
			public Enemy15()
			{
				// Enemy15のスプライトを適用
				Sprite = BitmapResource.Enemy15;

				// 赤15 命1.5 攻4.0 金18.0
				NowHp = 15;
				Power = 4;
				Gold = 18;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time < 40)
				{
					Y += 1;
				}
				else if (Time < 80)
				{
					Y -= 1;
				}
				else if (Time == 80)
				{
					Time = 0;
				}
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(3-wayワイド50°プレイヤーに対して2度の角度(20弾)で回る8弾ショット)
				EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
			}
		}
	}
	#endregion

	#region 16
	partial class EnemyState
	{
		/// <summary>
		/// Fires from AddDamageEvent, which the base class calls only on a hit that leaves NowHp
		/// above zero. The five-update invincibility set by each hit spaces these volleys out, and
		/// the killing hit fires nothing.
		/// </summary>
		public sealed class Enemy16 : EnemyState
		{
			public Enemy16()
			{
				// Enemy16のスプライトを適用
				Sprite = BitmapResource.Enemy16;

				// 赤16 命2.0 攻4.0 金22.0
				NowHp = 20;
				Power = 4;
				Gold = 22;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;
			}

			// 被弾イベント
			public override void AddDamageEvent()
			{
				// 共通動作(ランダムに増加する起動角度の10弾1ショット)
				EnemyShot.AddRotationShotOrbitRandom(this, 1, 2, BitmapResource.EnemyShot2);
			}
		}
	}
	#endregion

	#region 17
	partial class EnemyState
	{
		/// <summary>
		/// Fires early, at Time 30, and loops at 200. The first volley comes 30 updates after
		/// spawning and later ones every 200 updates.
		/// </summary>
		public sealed class Enemy17 : EnemyState
		{
			public Enemy17()
			{
				// Enemy17のスプライトを適用
				Sprite = BitmapResource.Enemy17;

				// 赤17 命2.4 攻4.0 金28.0
				NowHp = 24;
				Power = 4;
				Gold = 28;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 30)
				{
					// 共通動作(プレイヤーに対して2度の角度(15°*3)ワイド30°で回る10弾3ショット)
					EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 30, BitmapResource.EnemyShot2);
				}
				else if (Time == 200)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 18
	partial class EnemyState
	{
		/// <summary>
		/// Never fires while alive. Its defeat call passes 20 where Enemy15 passes 15 to the same
		/// method.
		/// </summary>
		public sealed class Enemy18 : EnemyState
		{
			public Enemy18()
			{
				// Enemy18のスプライトを適用
				Sprite = BitmapResource.Enemy18;

				// 赤18 命2.5 攻5.0 金37.0
				NowHp = 25;
				Power = 5;
				Gold = 37;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(3-wayワイド50°プレイヤーに対して2度の角度(20弾)で回る8弾ショット)
				EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 20, BitmapResource.EnemyShot1);
			}

		}
	}
	#endregion

	#region 19
	partial class EnemyState
	{
		/// <summary>
		/// Straight one-unit drifter whose only attack is the splash call in DefeatEvent. That call
		/// runs after Updata has already removed it from List.
		/// </summary>
		public sealed class Enemy19 : EnemyState
		{
			public Enemy19()
			{
				// Enemy19のスプライトを適用
				Sprite = BitmapResource.Enemy19;

				// 赤19 命2.8 攻6.0 金42.0
				NowHp = 28;
				Power = 6;
				Gold = 42;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(8方向に広がる8弾ショット)
				EnemyShot.AddRotationShotSplash(this, 8, 2, 0, BitmapResource.EnemyShot1);
			}
		}
	}
	#endregion

	#region 20
	partial class EnemyState
	{
		/// <summary>
		/// Like Enemy19, but its defeat volley is a player-aimed splash of 4 rather than a fixed
		/// splash.
		/// </summary>
		public sealed class Enemy20 : EnemyState
		{
			public Enemy20()
			{
				// Enemy20のスプライトを適用
				Sprite = BitmapResource.Enemy20;

				// 赤20 命3.2 攻7.0 金47.0
				NowHp = 32;
				Power = 7;
				Gold = 47;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(プレイヤーに対して4方向に広がるショット)
				EnemyShot.AddRotationShotSplashOrbitPlayer(this, 4, 2, BitmapResource.EnemyShot1);
			}
		}
	}
	#endregion

	#region 21
	partial class EnemyState
	{
		/// <summary>
		/// Fires the stream call at Time 150 and resets at 160. Volleys come 160 updates apart, the
		/// first 150 updates after spawning.
		/// </summary>
		public sealed class Enemy21 : EnemyState
		{
			public Enemy21()
			{
				// Enemy21のスプライトを適用
				Sprite = BitmapResource.Enemy21;

				// 赤21 命3.5 攻7.0 金52.0
				NowHp = 35;
				Power = 7;
				Gold = 52;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 150)
				{
					// 共通動作(プレイヤーに対して2度の角度(20°*5)流速0.3°で回る10弾5ショット)
					EnemyShot.AddRotationShotStreamOrbitPlayer(this, 5, 2, 0.3f, BitmapResource.EnemyShot1);
				}
				else if (Time == 160)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 22
	partial class EnemyState
	{
		/// <summary>
		/// Same on-hit reaction as Enemy16 but with 38 hit points, so more non-lethal hits and more
		/// random-angle volleys before it dies.
		/// </summary>
		public sealed class Enemy22 : EnemyState
		{
			public Enemy22()
			{
				// Enemy22のスプライトを適用
				Sprite = BitmapResource.Enemy22;

				// 赤22 命3.8 攻8.0 金55.0
				NowHp = 38;
				Power = 8;
				Gold = 55;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;
			}

			// 被弾イベント
			public override void AddDamageEvent()
			{
				// 共通動作(ランダムに増加する起動角度の10弾1ショット)
				EnemyShot.AddRotationShotOrbitRandom(this, 1, 2, BitmapResource.EnemyShot2);
			}
		}
	}
	#endregion

	#region 23
	partial class EnemyState
	{
		/// <summary>
		/// Fires a player-aimed 5-way at Time 80 in a 250-update loop.
		/// </summary>
		public sealed class Enemy23 : EnemyState
		{
			public Enemy23()
			{
				// Enemy23のスプライトを適用
				Sprite = BitmapResource.Enemy23;

				// 赤23 命3.5 攻8.0 金60.0
				NowHp = 35;
				Power = 8;
				Gold = 60;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 80)
				{
					// 共通動作(プレイヤーに対して2度の角度(15°*5)ワイド70°で回る12弾5ショット)
					EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot2);
				}
				else if (Time == 250)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 24
	partial class EnemyState
	{
		/// <summary>
		/// Same 250-update timing as Enemy23 but fires the 3-way call instead of the 5-way.
		/// </summary>
		public sealed class Enemy24 : EnemyState
		{
			public Enemy24()
			{
				// Enemy24のスプライトを適用
				Sprite = BitmapResource.Enemy24;

				// 赤24 命4.0 攻9.0 金62.0
				NowHp = 40;
				Power = 9;
				Gold = 62;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 80)
				{
					// 共通動作(プレイヤーに対して2度の角度(15°*3)ワイド30°で回る10弾3ショット)
					EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot2);
				}
				else if (Time == 250)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 25
	partial class EnemyState
	{
		/// <summary>
		/// Boss whose movement and firing run on separate clocks. Time 1 to 79 moves left, 80 to
		/// 120 holds, 121 to 239 moves left, 241 to 359 moves right, and 360 rewinds to 120. That
		/// gives a 240-update loop whose two 119-unit legs cancel.
		/// </summary>
		public sealed class Enemy25 : EnemyState
		{
			public Enemy25()
			{
				// Enemy25のスプライトを適用
				Sprite = BitmapResource.Enemy25;

				// 赤25 命37.0 攻10.0 金1,800.0
				NowHp = 370;
				Power = 10;
				Gold = 1800;
			}

			// 開始からのフレーム数
			int shotDelay = 0;

			// 移動
			public override void MoveEvent()
			{
				// タイマー演算(drow)
				if (Time < 80)
				{
					X -= 1;
				}
				else if (Time > 120 && Time < 240)
				{
					X -= 1;
				}
				else if (Time > 240 && Time < 360)
				{
					X += 1;
				}
				else if (Time == 360)
				{
					// The next update reads 121, so the entry slide is skipped and the left leg
					// resumes at once.
					Time = 120;
				}

				// ショットタイマー演算
				shotDelay++;

				// 弾幕
				{
					// shotDelay starts at 0 and is incremented just above, so it is first seen as
					// 1. Bursts come at 120, 135 and 150, then at 180 and 200, then at 220.
					if (shotDelay == 120 || shotDelay == 135 || shotDelay == 150)
					{
						// 共通動作(プレイヤーに対して2度の角度(60弾)で回る8弾ショット)
						EnemyShot.AddRotationShotOrbitPlayer(this, 2, BitmapResource.EnemyShot1);
					}
					else if(shotDelay == 180 || shotDelay == 200) 
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*3)ワイド30°で回る10弾3ショット)
						EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 220)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*5)ワイド70°で回る12弾5ショット)
						EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 240)
					{
						// Resetting to 50 makes the next read 51. Later cycles therefore run 190
						// updates (51 to 240), and the first burst after a reset arrives 69
						// updates later instead of the 119 after spawning.
						shotDelay = 50;
					}
				}
			}
		}
	}
	#endregion

	#region 26
	partial class EnemyState
	{
		/// <summary>
		/// On-hit shooter like Enemy16, but its random-angle call passes 2 where Enemy16 passes 1.
		/// </summary>
		public sealed class Enemy26 : EnemyState
		{
			public Enemy26()
			{
				// Enemy26のスプライトを適用
				Sprite = BitmapResource.Enemy26;

				// 赤26 命5.0 攻10.0 金68.0
				NowHp = 50;
				Power = 10;
				Gold = 68;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;
			}

			// 被弾イベント
			public override void AddDamageEvent()
			{
				// 共通動作(ランダムに増加する起動角度の10弾2ショット)
				EnemyShot.AddRotationShotOrbitRandom(this, 2, 2, BitmapResource.EnemyShot2);
			}
		}
	}
	#endregion

	#region 27
	partial class EnemyState
	{
		/// <summary>
		/// Fires at Time 80, 90 and 100 and then waits until 250, giving a three-volley burst
		/// spread over 20 updates in each 250-update loop.
		/// </summary>
		public sealed class Enemy27 : EnemyState
		{
			public Enemy27()
			{
				// Enemy27のスプライトを適用
				Sprite = BitmapResource.Enemy27;

				// 赤27 命6.2 攻10.0 金72.0
				NowHp = 62;
				Power = 10;
				Gold = 72;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 80 || Time == 90 || Time == 100)
				{
					// 共通動作(プレイヤーに対して2度の角度(90弾)で回る8弾ショット)
					EnemyShot.AddRotationShotOrbitPlayer(this, 2, BitmapResource.EnemyShot2);
				}
				else if (Time == 250)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 28
	partial class EnemyState
	{
		/// <summary>
		/// Fires one 3-way at Time 100 in a 250-update loop.
		/// </summary>
		public sealed class Enemy28 : EnemyState
		{
			public Enemy28()
			{
				// Enemy28のスプライトを適用
				Sprite = BitmapResource.Enemy28;

				// 赤28 命6.6 攻10.0 金75.0
				NowHp = 66;
				Power = 10;
				Gold = 75;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 100)
				{
					// 共通動作(プレイヤーに対して2度の角度(15°*3)ワイド30°で回る10弾3ショット)
					EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
				}
				else if (Time == 250)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 29
	partial class EnemyState
	{
		/// <summary>
		/// Hooks both events. A non-lethal hit calls AddDamageEvent, while the killing hit skips it
		/// and leads to DefeatEvent on the next Updata, so only one of the two fires per hit landed
		/// through AddDamage.
		/// </summary>
		public sealed class Enemy29 : EnemyState
		{
			public Enemy29()
			{
				// Enemy29のスプライトを適用
				Sprite = BitmapResource.Enemy29;

				// 赤29 命10.0 攻11.0 金80.0
				NowHp = 100;
				Power = 11;
				Gold = 80;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 0.5f;
			}

			// 被弾イベント
			public override void AddDamageEvent()
			{
				// 共通動作(ランダムに増加する起動角度の10弾1ショット)
				EnemyShot.AddRotationShotOrbitRandom(this, 1, 2, BitmapResource.EnemyShot2);
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(プレイヤーに対して2度の角度(15)ワイド30°で回る10弾3ショット)
				EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot2);
			}
		}
	}
	#endregion

	#region 30
	partial class EnemyState
	{
		/// <summary>
		/// Fires only on defeat: a player-aimed 5-way with a 20 argument.
		/// </summary>
		public sealed class Enemy30 : EnemyState
		{
			public Enemy30()
			{
				// Enemy30のスプライトを適用
				Sprite = BitmapResource.Enemy30;

				// 赤30 命7.6 攻12.0 金86.0
				NowHp = 76;
				Power = 12;
				Gold = 86;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(プレイヤーに対して2度の角度(20)ワイド50°で回る12弾5ショット)
				EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 20, BitmapResource.EnemyShot1);
			}
		}
	}
	#endregion

	#region 31
	partial class EnemyState
	{
		/// <summary>
		/// Same 160-update stream loop as Enemy21, with higher stats.
		/// </summary>
		public sealed class Enemy31 : EnemyState
		{
			public Enemy31()
			{
				// Enemy31のスプライトを適用
				Sprite = BitmapResource.Enemy31;

				// 赤31 命8.0 攻12.0 金90.0
				NowHp = 80;
				Power = 12;
				Gold = 90;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 150)
				{
					// 共通動作(プレイヤーに対して2度の角度(20°*5)流速0.3°で回る10弾5ショット)
					EnemyShot.AddRotationShotStreamOrbitPlayer(this, 5, 2, 0.3f, BitmapResource.EnemyShot1);
				}
				else if (Time == 160)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 32
	partial class EnemyState
	{
		/// <summary>
		/// Same 160-update timing as Enemy31, but its volley uses AddRotationShot5Way with
		/// arguments 180 and 15 rather than a player-aimed call.
		/// </summary>
		public sealed class Enemy32 : EnemyState
		{
			public Enemy32()
			{
				// Enemy32のスプライトを適用
				Sprite = BitmapResource.Enemy32;

				// 赤32 命8.4 攻12.0 金94.0
				NowHp = 84;
				Power = 12;
				Gold = 94;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 150)
				{
					// 共通動作(5-way固定15° 180°再移動地点 5シュート)
					EnemyShot.AddRotationShot5Way(this, 2, 180, 15, BitmapResource.EnemyShot1);
				}
				else if (Time == 160)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 33
	partial class EnemyState
	{
		/// <summary>
		/// Enemy14's three-shot half-speed loop plus a defeat volley that uses the EnemyShot3
		/// sprite.
		/// </summary>
		public sealed class Enemy33 : EnemyState
		{
			public Enemy33()
			{
				// Enemy33のスプライトを適用
				Sprite = BitmapResource.Enemy33;

				// 赤33 命8.9 攻13.0 金100.0
				NowHp = 89;
				Power = 13;
				Gold = 100;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 0.5f;

				// タイマー演算
				if (Time == 100)
				{
					// 共通動作(照準ずらし6WAYワイド25°移動10°/15秒)
					EnemyShot.AddUpShotOrbitZigzag(this, 1, 1, BitmapResource.EnemyShot3);
				}
				else if (Time == 130)
				{
					// 共通動作(照準ずらし6WAY移動10°/15秒)
					EnemyShot.AddUpShotOrbitZigzag(this, 1, 1, BitmapResource.EnemyShot3);
				}
				else if (Time == 160)
				{
					// 共通動作(照準ずらし6WAY移動10°/15秒)
					EnemyShot.AddUpShotOrbitZigzag(this, 1, 1, BitmapResource.EnemyShot3);
				}
				else if (Time == 280)
				{
					Time = 0;
				}
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(3-wayワイド50°プレイヤーに対して2度の角度(20弾)で回る8弾ショット)
				EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot3);
			}
		}
	}
	#endregion

	#region 34
	partial class EnemyState
	{
		/// <summary>
		/// Enemy10's pattern with higher stats: Y changes by 0.5 per update and it fires once per
		/// 300-update loop at Time 100.
		/// </summary>
		public sealed class Enemy34 : EnemyState
		{
			public Enemy34()
			{
				// Enemy34のスプライトを適用
				Sprite = BitmapResource.Enemy34;

				// 赤34 命9.7 攻14.0 金108.0
				NowHp = 97;
				Power = 14;
				Gold = 108;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(下へ移動)
				Y += 0.5f;

				// タイマー演算
				if (Time == 100)
				{
					// 共通動作(プレイヤーに対して2度の角度(90弾)ワイド45°で回る16弾ショット)
					EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 45, BitmapResource.EnemyShot2);
				}
				else if (Time == 300)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 35
	partial class EnemyState
	{
		/// <summary>
		/// Fires two 3-way volleys ten updates apart, at Time 80 and 90, in a 250-update loop.
		/// </summary>
		public sealed class Enemy35 : EnemyState
		{
			public Enemy35()
			{
				// Enemy35のスプライトを適用
				Sprite = BitmapResource.Enemy35;

				// 赤35 命10.0 攻15.0 金115.0
				NowHp = 100;
				Power = 15;
				Gold = 115;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 80)
				{
					// 共通動作(プレイヤーに対して2度の角度(20°*3)ワイド40°で回る10弾3ショット)
					EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 20, BitmapResource.EnemyShot1);
				}
				else if (Time == 90)
				{
					// 共通動作(プレイヤーに対して2度の角度(20°*3)ワイド40°で回る10弾3ショット)
					EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 20, BitmapResource.EnemyShot1);
				}
				else if (Time == 250)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 36
	partial class EnemyState
	{
		/// <summary>
		/// Fires only on defeat, through the 7-way player-aimed call.
		/// </summary>
		public sealed class Enemy36 : EnemyState
		{
			public Enemy36()
			{
				// Enemy36のスプライトを適用
				Sprite = BitmapResource.Enemy36;

				// 赤36 命10.7 攻16.0 金120.0
				NowHp = 107;
				Power = 16;
				Gold = 120;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(プレイヤーに対して2度の角度(20°*3)ワイド120°で回る14弾7ショット)
				EnemyShot.AddRotationShot7WayOrbitPlayer(this, 2, 20, BitmapResource.EnemyShot1);
			}
		}
	}
	#endregion

	#region 37
	partial class EnemyState
	{
		/// <summary>
		/// Boss that enters from Time 1 to 79 and then loops Time 81 to 360, a 280-update cycle.
		/// The cycle has four 69-update Y legs (down, up, up, down) that cancel, with Time 80, 150,
		/// 220 and 290 matching no branch.
		/// </summary>
		public sealed class Enemy37 : EnemyState
		{
			public Enemy37()
			{
				// Enemy37のスプライトを適用
				Sprite = BitmapResource.Enemy37;

				// 赤37 命50.0 攻18.0 金5,000.0
				NowHp = 500;
				Power = 18;
				Gold = 5000;
			}

			// 開始からのフレーム数
			int shotDelay = 0;

			// 移動
			public override void MoveEvent()
			{
				// タイマー演算
				if (Time < 80)
				{
					X -= 1;
				}
				else if (Time > 80 && Time < 150)
				{
					Y -= 1;
				}
				else if (Time > 150 && Time < 220)
				{
					Y += 1;
				}
				else if (Time > 220 && Time < 290)
				{
					Y += 1;
				}
				else if (Time > 290 && Time < 360)
				{
					Y -= 1;
				}
				else if (Time == 360)
				{
					// The next read is 81, so the loop restarts with the first vertical leg.
					Time = 80;
				}

				// ショットタイマー演算
				shotDelay++;

				// 弾幕
				{
					// The volley schedule runs on shotDelay from 60 to 280 and rewinds at 300.
					// Seven shots are spread over each cycle regardless of where Time is.
					if (shotDelay == 60)
					{
						// 共通動作(プレイヤーに対して2度の角度(60弾)で回る8弾ショット)
						EnemyShot.AddRotationShotOrbitPlayer(this, 2, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 80)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*3)ワイド30°で回る10弾3ショット)
						EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 100)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*3)ワイド30°で回る10弾3ショット)
						EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 150)
					{
						// 共通動作(プレイヤーに対して2度の角度(60弾)で回る8弾ショット)
						EnemyShot.AddRotationShotOrbitPlayer(this, 2, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 170)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*5)ワイド70°で回る12弾5ショット)
						EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 250)
					{
						// 共通動作(プレイヤーに対して2度の角度(20°*5)流速0.3°で回る10弾5ショット)
						EnemyShot.AddRotationShotStreamOrbitPlayer(this, 5, 2, 0.3f, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 280)
					{
						// 共通動作(プレイヤーに対して2度の角度(20°*5)流速0.3°で回る10弾5ショット)
						EnemyShot.AddRotationShotStreamOrbitPlayer(this, 5, 2, 0.3f, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 300)
					{
						// After this reset the next read is 51, so the first volley of each later
						// cycle comes only 10 updates in, and each cycle is 250 updates long.
						shotDelay = 50;
					}
				}
			}
		}
	}
	#endregion

	#region 38
	partial class EnemyState
	{
		/// <summary>
		/// Fires a player-aimed stream at Time 80 in a 250-update loop.
		/// </summary>
		public sealed class Enemy38 : EnemyState
		{
			public Enemy38()
			{
				// Enemy38のスプライトを適用
				Sprite = BitmapResource.Enemy38;

				// 赤38 命13.2 攻18.0 金129.0
				NowHp = 132;
				Power = 18;
				Gold = 129;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 80)
				{
					// 共通動作(プレイヤーに対して2度の角度(20°*5)流速0.3°で回る10弾5ショット)
					EnemyShot.AddRotationShotStreamOrbitPlayer(this, 5, 2, 0.3f, BitmapResource.EnemyShot1);
				}
				else if (Time == 250)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 39
	partial class EnemyState
	{
		/// <summary>
		/// Like Enemy38 but fires the stream twice, at Time 80 and 150, 70 updates apart.
		/// </summary>
		public sealed class Enemy39 : EnemyState
		{
			public Enemy39()
			{
				// Enemy39のスプライトを適用
				Sprite = BitmapResource.Enemy39;

				// 赤39 命13.4 攻18.0 金135.0
				NowHp = 134;
				Power = 18;
				Gold = 135;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 80 || Time == 150)
				{
					// 共通動作(プレイヤーに対して2度の角度(20°*5)流速0.3°で回る10弾5ショット)
					EnemyShot.AddRotationShotStreamOrbitPlayer(this, 5, 2, 0.3f, BitmapResource.EnemyShot1);
				}
				else if (Time == 250)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 40
	partial class EnemyState
	{
		/// <summary>
		/// Fires a fixed six-way splash at Time 80 in a 180-update loop.
		/// </summary>
		public sealed class Enemy40 : EnemyState
		{
			public Enemy40()
			{
				// Enemy40のスプライトを適用
				Sprite = BitmapResource.Enemy40;

				// 赤40 命14.0 攻19.0 金140.0
				NowHp = 140;
				Power = 19;
				Gold = 140;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 80)
				{
					// 共通動作(6方向に広がる6弾ショット)
					EnemyShot.AddRotationShotSplash(this, 6, 2, 0, BitmapResource.EnemyShot1);
				}
				else if (Time == 180)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 41
	partial class EnemyState
	{
		/// <summary>
		/// Fires a player-aimed 5-way at Time 100 in a 250-update loop.
		/// </summary>
		public sealed class Enemy41 : EnemyState
		{
			public Enemy41()
			{
				// Enemy41のスプライトを適用
				Sprite = BitmapResource.Enemy41;

				// 赤41 命14.9 攻20.0 金147.0
				NowHp = 149;
				Power = 20;
				Gold = 147;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 100)
				{
					// 共通動作(プレイヤーに対して2度の角度(15°*5)ワイド70°で回る12弾5ショット)
					EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
				}
				else if (Time == 250)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 42
	partial class EnemyState
	{
		/// <summary>
		/// Enemy6's 80-update vertical oscillation plus a defeat volley from the 3-way stream call.
		/// </summary>
		public sealed class Enemy42 : EnemyState
		{
			public Enemy42()
			{
				// Enemy42のスプライトを適用
				Sprite = BitmapResource.Enemy42;

				// 赤42 命13.0 攻19.0 金152.0
				NowHp = 130;
				Power = 19;
				Gold = 152;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time < 40)
				{
					Y += 1;
				}
				else if (Time < 80)
				{
					Y -= 1;
				}
				else if (Time == 80)
				{
					Time = 0;
				}
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(プレイヤーに対して2度の角度(20°*5)ワイド30°流速0.3°で回る10弾5ショット)
				EnemyShot.AddRotationShot3WayStreamOrbitPlayer(this, 5, 15, 2, 0.3f, BitmapResource.EnemyShot1);
			}
		}
	}
	#endregion

	#region 43
	partial class EnemyState
	{
		/// <summary>
		/// Fires a 3-way at Time 70, 80 and 180 in a 250-update loop, passing 10 where most 3-way
		/// callers here pass 15.
		/// </summary>
		public sealed class Enemy43 : EnemyState
		{
			public Enemy43()
			{
				// Enemy43のスプライトを適用
				Sprite = BitmapResource.Enemy43;

				// 赤43 命16.0 攻22.0 金159.0
				NowHp = 160;
				Power = 22;
				Gold = 159;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 70 || Time == 80 || Time == 180)
				{
					// 共通動作(プレイヤーに対して2度の角度(15)ワイド30°で回る10弾3ショット)
					EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 10, BitmapResource.EnemyShot1);
				}
				else if (Time == 250)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 44
	partial class EnemyState
	{
		/// <summary>
		/// Combines an on-hit volley with the EnemyShot3 sprite and a 7-way defeat volley.
		/// Non-lethal hits fire the first, and only the kill fires the second.
		/// </summary>
		public sealed class Enemy44 : EnemyState
		{
			public Enemy44()
			{
				// Enemy44のスプライトを適用
				Sprite = BitmapResource.Enemy44;

				// 赤44 命17.2 攻24.0 金176.0
				NowHp = 172;
				Power = 24;
				Gold = 176;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;
			}

			// 被弾イベント
			public override void AddDamageEvent()
			{
				// 共通動作(プレイヤーに対して2度の角度で回るショット)
				EnemyShot.AddRotationShotOrbitPlayer(this, 2, BitmapResource.EnemyShot3);
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(プレイヤーに対して2度の角度(20)ワイド50°で回る14弾7ショット)
				EnemyShot.AddRotationShot7WayOrbitPlayer(this, 2, 20, BitmapResource.EnemyShot3);
			}
		}
	}
	#endregion

	#region 45
	partial class EnemyState
	{
		/// <summary>
		/// Fires the non-aimed stream call with count 3 and argument 180 at Time 70 in a 250-update
		/// loop. Enemy46 also spawns this kind.
		/// </summary>
		public sealed class Enemy45 : EnemyState
		{
			public Enemy45()
			{
				// Enemy45のスプライトを適用
				Sprite = BitmapResource.Enemy45;

				// 赤45 命18.2 攻26.0 金189.0
				NowHp = 182;
				Power = 26;
				Gold = 189;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 70)
				{
					// 共通動作(プレイヤーに対して2度の角度(15°*20)流速0.3°で回る3弾5ショット)
					EnemyShot.AddRotationShotStream(this, 3, 180, 2, 0.3f, BitmapResource.EnemyShot1);
				}
				else if (Time == 250)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 46
	partial class EnemyState
	{
		/// <summary>
		/// Spawner that moves left at half speed and creates one Enemy45 at Time 70 of every
		/// 150-update loop. It also fires an eight-way splash on defeat.
		/// </summary>
		public sealed class Enemy46 : EnemyState
		{
			public Enemy46()
			{
				// Enemy46のスプライトを適用
				Sprite = BitmapResource.Enemy46;

				// 赤46 命19.6 攻27.0 金198.0
				NowHp = 196;
				Power = 27;
				Gold = 198;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 0.5f;

				// タイマー演算
				if (Time == 70)
				{
					// AddNewEnemy places the child at this enemy's X and Y + 10 and passes it
					// through Add, so IsStateUp scaling applies to each spawned Enemy45 too. A
					// fresh child starts at Time 0 and fires its first volley 70 updates later.
					AddNewEnemy<Enemy45>(0, 10);
				}
				else if (Time == 150)
				{
					Time = 0;
				}
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(8方向に広がる8弾ショット)
				EnemyShot.AddRotationShotSplash(this, 8, 2, 0, BitmapResource.EnemyShot1);
			}
		}
	}
	#endregion

	#region 47
	partial class EnemyState
	{
		/// <summary>
		/// Fires a player-aimed splash of 8 at Time 70 and 140 in a 250-update loop.
		/// </summary>
		public sealed class Enemy47 : EnemyState
		{
			public Enemy47()
			{
				// Enemy47のスプライトを適用
				Sprite = BitmapResource.Enemy47;

				// 赤47 命20.7 攻29.0 金210.0
				NowHp = 207;
				Power = 29;
				Gold = 210;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 70 || Time == 140)
				{
					// 共通動作(プレイヤーに対して2度の角度(20弾)で回る8弾ショット)
					EnemyShot.AddRotationShotSplashOrbitPlayer(this, 8, 2, BitmapResource.EnemyShot1);
				}
				else if (Time == 250)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 48
	partial class EnemyState
	{
		/// <summary>
		/// Enemy40's 180-update splash loop plus a stream volley on defeat.
		/// </summary>
		public sealed class Enemy48 : EnemyState
		{
			public Enemy48()
			{
				// Enemy48のスプライトを適用
				Sprite = BitmapResource.Enemy48;

				// 赤48 命23.9 攻32.0 金235.0
				NowHp = 239;
				Power = 32;
				Gold = 235;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 80)
				{
					// 共通動作(6方向に広がる6弾ショット)
					EnemyShot.AddRotationShotSplash(this, 6, 2, 0, BitmapResource.EnemyShot1);
				}
				else if (Time == 180)
				{
					Time = 0;
				}
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(プレイヤーに対して2度の角度(15°*5)流速0.3°で回る10弾5ショット)
				EnemyShot.AddRotationShotStreamOrbitPlayer(this, 5, 2, 0.3f, BitmapResource.EnemyShot1);
			}
		}
	}
	#endregion

	#region 49
	partial class EnemyState
	{
		/// <summary>
		/// Boss that parks after entry. Time 1 to 79 moves left, and then Time cycles between 81
		/// and 100, which matches no movement branch.
		/// </summary>
		public sealed class Enemy49 : EnemyState
		{
			public Enemy49()
			{
				// Enemy49のスプライトを適用
				Sprite = BitmapResource.Enemy49;

				// 赤49 命120.0 攻35.0 金10,000.0
				NowHp = 1200;
				Power = 35;
				Gold = 10000;
			}

			// 開始からのフレーム数
			int shotDelay = 0;

			// 移動
			public override void MoveEvent()
			{
				// タイマー演算
				if (Time < 80)
				{
					X -= 1;
				}
				else if (Time == 100)
				{
					// From here on only shotDelay drives this boss.
					Time = 80;
				}

				// ショットタイマー演算
				shotDelay++;

				// 弾幕
				{
					// Eight volleys are spread between shotDelay 60 and 290, and each fires once
					// per cycle.
					if (shotDelay == 60)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*7)ワイド70°で回る14弾7ショット)
						EnemyShot.AddRotationShot7WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 80)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*7)ワイド70°で回る14弾7ショット)
						EnemyShot.AddRotationShot7WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 150)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*3)ワイド30°で回る10弾3ショット)
						EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 170)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*3)ワイド30°で回る10弾3ショット)
						EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 190)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*3)ワイド30°で回る10弾3ショット)
						EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 250)
					{
						// 共通動作(プレイヤーに対して2度の角度(30°*5)ワイド160°流速0.2°で回る12弾5ショット)
						EnemyShot.AddRotationShot3WayStreamOrbitPlayer(this, 5, 30, 2, 0.2f, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 270)
					{
						// 共通動作(プレイヤーに対して3度の角度(90弾)で回る8弾ショット)
						EnemyShot.AddRotationShotOrbitPlayer(this, 3, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 290)
					{
						// 共通動作(プレイヤーに対して3度の角度(90弾)で回る8弾ショット)
						EnemyShot.AddRotationShotOrbitPlayer(this, 3, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 350)
					{
						// Resetting to 0 rather than 50 replays the full 60-update lead-in, so
						// every cycle is exactly 350 updates long.
						shotDelay = 0;
					}
				}
			}
		}
	}
	#endregion

	#region 50
	partial class EnemyState
	{
		/// <summary>
		/// Fires an aimed volley with the EnemyShot4 sprite on each non-lethal hit, and a 7-way
		/// with the same sprite on defeat.
		/// </summary>
		public sealed class Enemy50 : EnemyState
		{
			public Enemy50()
			{
				// Enemy50のスプライトを適用
				Sprite = BitmapResource.Enemy50;

				// 赤50 命30.6 攻35.0 金250.0
				NowHp = 306;
				Power = 35;
				Gold = 250;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;
			}

			// 被弾イベント
			public override void AddDamageEvent()
			{
				// 共通動作(プレイヤーに対して2度の角度(20)で回る16弾ショット)
				EnemyShot.AddRotationShotOrbitPlayer(this, 2, BitmapResource.EnemyShot4);
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(プレイヤーに対して2度の角度(20)ワイド140で回る14弾7ショット)
				EnemyShot.AddRotationShot7WayOrbitPlayer(this, 2, 20, BitmapResource.EnemyShot4);
			}
		}
	}
	#endregion

	#region 51
	partial class EnemyState
	{
		/// <summary>
		/// Half-speed mover that fires a player-aimed 4-splash at Time 70 of each 150-update loop
		/// and a fixed eight-way splash on defeat.
		/// </summary>
		public sealed class Enemy51 : EnemyState
		{
			public Enemy51()
			{
				// Enemy51のスプライトを適用
				Sprite = BitmapResource.Enemy51;

				// 赤51 命32.0 攻35.0 金276.0
				NowHp = 320;
				Power = 35;
				Gold = 276;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 0.5f;

				// タイマー演算
				if (Time == 70)
				{
					// 共通動作(プレイヤーに対して4方向に広がるショット)
					EnemyShot.AddRotationShotSplashOrbitPlayer(this, 4, 2, BitmapResource.EnemyShot4);
				}
				else if (Time == 150)
				{
					Time = 0;
				}
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(8方向に広がる8弾ショット)
				EnemyShot.AddRotationShotSplash(this, 8, 2, 0, BitmapResource.EnemyShot4);
			}
		}
	}
	#endregion

	#region 52
	partial class EnemyState
	{
		/// <summary>
		/// Fires only on defeat, through the 3-way stream call with the EnemyShot4 sprite.
		/// </summary>
		public sealed class Enemy52 : EnemyState
		{
			public Enemy52()
			{
				// Enemy52のスプライトを適用
				Sprite = BitmapResource.Enemy52;

				// 赤52 命34.0 攻38.0 金300.0
				NowHp = 340;
				Power = 38;
				Gold = 300;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;
			}

			// 撃破イベント
			public override void DefeatEvent()
			{
				// 共通動作(プレイヤーに対して2度の角度(30°*5)ワイド30°流速0.3°で回る18弾5ショット)
				EnemyShot.AddRotationShot3WayStreamOrbitPlayer(this, 5, 15, 2, 0.3f, BitmapResource.EnemyShot4);
			}
		}
	}
	#endregion

	#region 53
	partial class EnemyState
	{
		/// <summary>
		/// Same AddRotationShot5Way call as Enemy32 but with the EnemyShot4 sprite, fired at Time
		/// 80 in a 250-update loop.
		/// </summary>
		public sealed class Enemy53 : EnemyState
		{
			public Enemy53()
			{
				// Enemy53のスプライトを適用
				Sprite = BitmapResource.Enemy53;

				// 赤53 命37.0 攻40.0 金340.0
				NowHp = 370;
				Power = 40;
				Gold = 340;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 80)
				{
					// 共通動作(5-way固定15° 180°再移動地点 12shoot)
					EnemyShot.AddRotationShot5Way(this, 2, 180, 15, BitmapResource.EnemyShot4);
				}
				else if (Time == 250)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 54
	partial class EnemyState
	{
		/// <summary>
		/// Fires a six-way splash at Time 80 like Enemy40, but its loop is 250 updates rather than
		/// 180.
		/// </summary>
		public sealed class Enemy54 : EnemyState
		{
			public Enemy54()
			{
				// Enemy54のスプライトを適用
				Sprite = BitmapResource.Enemy54;

				// 赤54 命40.0 攻42.0 金370.0
				NowHp = 400;
				Power = 42;
				Gold = 370;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 80)
				{
					// 共通動作(6方向に広がる6弾ショット)
					EnemyShot.AddRotationShotSplash(this, 6, 2, 0, BitmapResource.EnemyShot4);
				}
				else if (Time == 250)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 55
	partial class EnemyState
	{
		/// <summary>
		/// Fires a player-aimed 5-way with the EnemyShot4 sprite at Time 80 in a 250-update loop.
		/// </summary>
		public sealed class Enemy55 : EnemyState
		{
			public Enemy55()
			{
				// Enemy55のスプライトを適用
				Sprite = BitmapResource.Enemy55;

				// 赤55 命44.0 攻45.0 金420.0
				NowHp = 440;
				Power = 45;
				Gold = 420;
			}

			// 移動
			public override void MoveEvent()
			{
				// 共通動作(左へ移動)
				X -= 1;

				// タイマー演算
				if (Time == 80)
				{
					// 共通動作(プレイヤーに対して2度の角度(15°*5)ワイド70°で回る12弾5ショット)
					EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot4);
				}
				else if (Time == 250)
				{
					Time = 0;
				}
			}
		}
	}
	#endregion

	#region 56
	partial class EnemyState
	{
		/// <summary>
		/// Follows Enemy12's timeline exactly, with its two 399-update legs cancelling, but fires
		/// 5-way volleys at 140 and 190 and a 7-way at 690.
		/// </summary>
		public sealed class Enemy56 : EnemyState
		{
			public Enemy56()
			{
				// Enemy56のスプライトを適用
				Sprite = BitmapResource.Enemy56;

				// 赤56 命920.0 攻70.0 金17,000.0
				NowHp = 9200;
				Power = 70;
				Gold = 17000;
			}

			// 移動
			public override void MoveEvent()
			{
				// タイマー演算
				if (Time < 90)
				{
					X -= 1;
				}
				else if (Time == 140)
				{
					// 共通動作(プレイヤーに対して2度の角度(15°*5)ワイド70°で回る12弾5ショット)
					EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot2);
				}
				else if (Time == 190)
				{
					// 共通動作(プレイヤーに対して2度の角度(15°*5)ワイド70°で回る12弾5ショット)
					EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot2);
				}
				else if (Time > 240 && Time < 640)
				{
					X -= 1;
				}
				else if (Time == 690)
				{
					// 共通動作(プレイヤーに対して2度の角度(5°*7)ワイド30°で回る14弾7ショット)
					EnemyShot.AddRotationShot7WayOrbitPlayer(this, 2, 5, BitmapResource.EnemyShot2);
				}
				else if (Time > 740 && Time < 1140)
				{
					X += 1;
				}
				else if (Time == 1140)
				{
					// As in Enemy12, the next read is 91, so the entry move at Time < 90 never
					// repeats.
					Time = 90;
				}
			}
		}
	}
	#endregion

	#region 57
	partial class EnemyState
	{
		/// <summary>
		/// Enemy25's movement loop and shot timing, with stronger calls: 3-way at 120, 135 and 150,
		/// 5-way at 180 and 200, and 7-way at 220.
		/// </summary>
		public sealed class Enemy57 : EnemyState
		{
			public Enemy57()
			{
				// Enemy57のスプライトを適用
				Sprite = BitmapResource.Enemy57;

				// 赤57 命1,200.0 攻70.0 金22,000.0
				NowHp = 12000;
				Power = 70;
				Gold = 22000;
			}

			// 開始からのフレーム数
			int shotDelay = 0;

			// 移動
			public override void MoveEvent()
			{
				// タイマー演算
				if (Time < 80)
				{
					X -= 1;
				}
				else if (Time > 120 && Time < 240)
				{
					X -= 1;
				}
				else if (Time > 240 && Time < 360)
				{
					X += 1;
				}
				else if (Time == 360)
				{
					Time = 120;
				}

				// ショットタイマー演算
				shotDelay++;

				// 弾幕
				{
					if (shotDelay == 120 || shotDelay == 135 || shotDelay == 150)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*3)ワイド30°で回る10弾3ショット)
						EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 180 || shotDelay == 200)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*5)ワイド70°で回る12弾5ショット)
						EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 220)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*7)ワイド120°で回る14弾7ショット)
						EnemyShot.AddRotationShot7WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 240)
					{
						// Rewinding to 50 gives the same 190-update cycle as Enemy25.
						shotDelay = 50;
					}
				}
			}
		}
	}
	#endregion

	#region 58
	partial class EnemyState
	{
		/// <summary>
		/// Enemy37's movement and 250-update shot schedule, with much higher stats.
		/// </summary>
		public sealed class Enemy58 : EnemyState
		{
			public Enemy58()
			{
				// Enemy58のスプライトを適用
				Sprite = BitmapResource.Enemy58;

				// 赤58 命1,500.0 攻70.0 金35,000.0
				NowHp = 15000;
				Power = 70;
				Gold = 35000;
			}

			// 開始からのフレーム数
			int shotDelay = 0;

			// 移動
			public override void MoveEvent()
			{
				// タイマー演算
				if (Time < 80)
				{
					X -= 1;
				}
				else if (Time > 80 && Time < 150)
				{
					Y -= 1;
				}
				else if (Time > 150 && Time < 220)
				{
					Y += 1;
				}
				else if (Time > 220 && Time < 290)
				{
					Y += 1;
				}
				else if (Time > 290 && Time < 360)
				{
					Y -= 1;
				}
				else if (Time == 360)
				{
					Time = 80;
				}

				// ショットタイマー演算
				shotDelay++;

				// 弾幕
				{
					if (shotDelay == 60)
					{
						// 共通動作(プレイヤーに対して2度の角度(90弾)で回る8弾ショット)
						EnemyShot.AddRotationShotOrbitPlayer(this, 2, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 80)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*3)ワイド30°で回る10弾3ショット)
						EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 100)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*3)ワイド30°で回る10弾3ショット)
						EnemyShot.AddRotationShot3WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 150)
					{
						// 共通動作(プレイヤーに対して2度の角度(90弾)で回る8弾ショット)
						EnemyShot.AddRotationShotOrbitPlayer(this, 2, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 170)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*5)ワイド70°で回る12弾5ショット)
						EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 250)
					{
						// 共通動作(プレイヤーに対して2度の角度(20°*5)流速0.3°で回る10弾5ショット)
						EnemyShot.AddRotationShotStreamOrbitPlayer(this, 5, 2, 0.3f, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 280)
					{
						// 共通動作(プレイヤーに対して2度の角度(20°*5)流速0.3°で回る10弾5ショット)
						EnemyShot.AddRotationShotStreamOrbitPlayer(this, 5, 2, 0.3f, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 300)
					{
						shotDelay = 50;
					}
				}
			}
		}
	}
	#endregion

	#region 59
	partial class EnemyState
	{
		/// <summary>
		/// Enemy49's parked movement and 350-update schedule, with 5-way volleys in place of most
		/// 3-way ones.
		/// </summary>
		public sealed class Enemy59 : EnemyState
		{
			public Enemy59()
			{
				// Enemy59のスプライトを適用
				Sprite = BitmapResource.Enemy59;

				// 赤59 命1,800.0 攻90.0 金50,000.0
				NowHp = 18000;
				Power = 90;
				Gold = 50000;
			}

			// 開始からのフレーム数
			int shotDelay = 0;

			// 移動
			public override void MoveEvent()
			{
				// タイマー演算
				if (Time < 80)
				{
					X -= 1;
				}
				else if (Time == 100)
				{
					Time = 80;
				}

				// ショットタイマー演算
				shotDelay++;

				// 弾幕
				{
					if (shotDelay == 60)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*7)ワイド70°で回る14弾7ショット)
						EnemyShot.AddRotationShot7WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 80)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*7)ワイド70°で回る14弾7ショット)
						EnemyShot.AddRotationShot7WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 150)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*5)ワイド70°で回る12弾5ショット)
						EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 170)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*5)ワイド70°で回る12弾5ショット)
						EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 190)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*5)ワイド70°で回る12弾5ショット)
						EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 250)
					{
						// 共通動作(プレイヤーに対して2度の角度(30°*5)ワイド160°流速0.2°で回る12弾5ショット)
						EnemyShot.AddRotationShot3WayStreamOrbitPlayer(this, 5, 30, 2, 0.2f, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 270)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*5)ワイド70°で回る12弾5ショット)
						EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 290)
					{
						// 共通動作(プレイヤーに対して2度の角度(15°*5)ワイド70°で回る12弾5ショット)
						EnemyShot.AddRotationShot5WayOrbitPlayer(this, 2, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 350)
					{
						shotDelay = 0;
					}
				}
			}
		}
	}
	#endregion

	#region 60
	partial class EnemyState
	{
		/// <summary>
		/// Enemy37's movement loop paired with a dense shot clock: a volley on every tenth update
		/// from shotDelay 60 to 120, seven in all.
		/// </summary>
		public sealed class Enemy60 : EnemyState
		{
			public Enemy60()
			{
				// Enemy60のスプライトを適用
				Sprite = BitmapResource.Enemy60;

				// 赤60 命7,500.0 攻140.0 金290,000.0
				NowHp = 75000;
				Power = 140;
				Gold = 290000;
			}

			// 開始からのフレーム数
			int shotDelay = 0;

			// 移動
			public override void MoveEvent()
			{
				// タイマー演算
				if (Time < 80)
				{
					X -= 1;
				}
				else if (Time > 80 && Time < 150)
				{
					Y -= 1;
				}
				else if (Time > 150 && Time < 220)
				{
					Y += 1;
				}
				else if (Time > 220 && Time < 290)
				{
					Y += 1;
				}
				else if (Time > 290 && Time < 360)
				{
					Y -= 1;
				}
				else if (Time == 360)
				{
					Time = 80;
				}

				// ショットタイマー演算
				shotDelay++;

				// 弾幕
				{
					// Because of the reset to 50 below, each later cycle runs 80 updates (51 to
					// 130), and its first volley comes 10 updates in.
					if (shotDelay == 60)
					{
						// 共通動作(プレイヤーに対して3度の角度(90弾)で回る8弾ショット)
						EnemyShot.AddRotationShotOrbitPlayer(this, 3, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 70)
					{
						// 共通動作(プレイヤーに対して3度の角度(15°*7)ワイド70°で回る14弾7ショット)
						EnemyShot.AddRotationShot7WayOrbitPlayer(this, 3, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 80)
					{
						// 共通動作(プレイヤーに対して3度の角度(15°*7)ワイド70°で回る14弾7ショット)
						EnemyShot.AddRotationShot7WayOrbitPlayer(this, 3, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 90)
					{
						// 共通動作(プレイヤーに対して3度の角度(10°*5)ワイド40°で回る12弾5ショット)
						EnemyShot.AddRotationShot5WayOrbitPlayer(this, 3, 10, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 100)
					{
						// 共通動作(プレイヤーに対して3度の角度(15°*7)ワイド70°で回る14弾7ショット)
						EnemyShot.AddRotationShot7WayOrbitPlayer(this, 3, 15, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 110)
					{
						// 共通動作(プレイヤーに対して3度の角度(30°*5)ワイド120°流速0.3°で回る10弾5ショット)
						EnemyShot.AddRotationShot3WayStreamOrbitPlayer(this, 5, 15, 3, 0.3f, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 120)
					{
						// 共通動作(プレイヤーに対して3度の角度(30°*5)ワイド120°流速0.3°で回る10弾5ショット)
						EnemyShot.AddRotationShot3WayStreamOrbitPlayer(this, 5, 10, 3, 0.3f, BitmapResource.EnemyShot1);
					}
					else if (shotDelay == 130)
					{
						// The burst repeats indefinitely at this 80-update rhythm while movement
						// follows its own 280-update loop.
						shotDelay = 50;
					}
				}
			}
		}
	}
	#endregion
	#endregion
}
