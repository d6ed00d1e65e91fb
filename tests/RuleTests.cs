/*
 * Checks single rules of play on the shared game objects directly, without screens: hit windows
 * for enemies and the player, how shot kinds react to a hit or the stage edge, and how the spawn
 * clock moves on. Each case calls Updata or AddDamage itself, so the number of calls is part of
 * what is checked.
 */
using System.Linq;
using MiniShooting3.Game.Input;
using MiniShooting3.Game.State;
using SharpDX;
using Xunit;

namespace MiniShooting3.Tests
{
	/// <summary>The rules the stage rests on: damage, shots and the spawn clock.</summary>
	public sealed class RuleTests : Play
	{
		[Fact]
		public void EnemyTakesOneHitAWindowAndPaysOnTheKillingHit()
		{
			var enemy = new EnemyState.Enemy3 { X = 100, Y = 100 };
			EnemyState.Add(enemy);

			// A rectangle at the origin is far from the body at 100, 100, so AddDamage reports no
			// hit.
			Assert.False(enemy.AddDamage(1, new RectangleF(0, 0, 10, 10)));
			Assert.True(enemy.AddDamage(1, enemy.BodyRect));
			Assert.False(enemy.AddDamage(1, enemy.BodyRect));
			// The second hit came inside the window after the first, so 2 hit points dropped only
			// to 1; five Updata calls let the next one land.
			Assert.Equal(1, enemy.NowHp);
			for (int i = 0; i < 5; i++)
			{
				enemy.Updata();
			}
			Assert.True(enemy.AddDamage(1, enemy.BodyRect));
			Assert.True(enemy.IsDead);
			// The killing hit pays the enemy's gold at once, and the dead enemy leaves the list on
			// its next Updata.
			Assert.Equal(2, PlayerState.Instance.Gold);
			enemy.Updata();
			Assert.Empty(EnemyState.List);
		}

		[Fact]
		public void PlayerLosesHpOnceAWindowUnlessInvincible()
		{
			var player = PlayerState.Instance;
			player.InitStageBefore();
			var hit = player.WeakRect;

			Assert.False(player.AddDamage(1, new RectangleF(400, 0, 5, 5)));
			Assert.True(player.AddDamage(2, hit));
			Assert.False(player.AddDamage(2, hit));
			Assert.Equal(3, player.NowHp);

			// Zeroing InvincibleTime reopens the window, so the next hits count at once.
			player.InvincibleTime = 0;
			player.IsInvincibleMode = true;
			Assert.True(player.AddDamage(9, hit));
			Assert.Equal(3, player.NowHp);

			player.IsInvincibleMode = false;
			Assert.True(player.AddDamage(9, hit));
			Assert.True(player.IsDead);
		}

		[Fact]
		public void SplitShotsSplitOnAHitButNotAtTheStageEdge()
		{
			var player = PlayerState.Instance;
			player.InitStageBefore();
			player.EquipWeapon = PlayerWeapon.MiniTomatoBomb;
			var pattern = player.EquipWeapon.GetAtt().ShotPattern;

			pattern.Add();
			// Moved to x 530, the shot leaves the stage on its Updata and, unlike on a hit, leaves
			// no fragments behind.
			PlayerShot.List[0].X = 530;
			PlayerShot.List[0].Updata();
			Assert.Empty(PlayerShot.List);

			pattern.Add();
			var shot = PlayerShot.List[0];
			var enemy = new EnemyState.Enemy51 { X = shot.X, Y = shot.Y - 10 };
			EnemyState.Add(enemy);
			shot.Updata();
			// The enemy loses one hit point, and the shot that hit is replaced by four others.
			Assert.Equal(319, enemy.NowHp);
			Assert.Equal(4, PlayerShot.List.Count);
			Assert.DoesNotContain(shot, PlayerShot.List);
		}

		[Fact]
		public void ThroughShotsStayAfterAHit()
		{
			var player = PlayerState.Instance;
			player.InitStageBefore();
			player.EquipWeapon = PlayerWeapon.ThroughShot;
			player.EquipWeapon.GetAtt().ShotPattern.Add();
			var shot = PlayerShot.List.Single();
			var enemy = new EnemyState.Enemy51 { X = shot.X, Y = shot.Y - 10 };
			EnemyState.Add(enemy);

			shot.Updata();
			Assert.Equal(319, enemy.NowHp);
			Assert.Same(shot, PlayerShot.List.Single());
		}

		[Fact]
		public void SpawnClockSkipsToTheNextWaveWhenTheFieldIsEmpty()
		{
			StageFunc.NowArea = StageList.Area0;
			StageFunc.InitBefore();
			var stage = new StageFunc();
			stage.Load();

			stage.Updata(MouseEvent.Instance, true);
			stage.Updata(MouseEvent.Instance, true);
			// Two Updata calls bring out the first wave's enemy at y 40; with the field cleared,
			// one more call already brings the next at y 130.
			Assert.Equal(40, EnemyState.List.Single().Y);

			EnemyState.List.Clear();
			stage.Updata(MouseEvent.Instance, true);
			Assert.Equal(130, EnemyState.List.Single().Y);
		}
	}
}
