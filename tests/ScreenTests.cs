/*
 * Plays each screen through its buttons and checks what every click leaves behind: gold, upgrades,
 * purchases, the save file and the scene now shown. Stage scenes are run on by Events and
 * EventsUntil, so counts of events decide when a screen changes.
 */
using System;
using System.IO;
using System.Linq;
using MiniShooting3.Game.Data;
using MiniShooting3.Game.GUI;
using MiniShooting3.Game.State;
using Xunit;

namespace MiniShooting3.Tests
{
	/// <summary>One test a screen, through the buttons as a player uses them.</summary>
	public sealed class ScreenTests : Play
	{
		[Fact]
		public void TitleStartsANewGameAndContinuesOnlyFromASave()
		{
			PlayerState.Instance.Gold = 70;
			Show(new TitleScene());
			// With no save file, the continue button at 300, 220 leaves the title up and the gold
			// untouched; a new game at 100, 220 resets gold to 0.
			Assert.IsType<TitleScene>(Click(300, 220));
			Assert.Equal(70, PlayerState.Instance.Gold);

			Assert.IsType<PlayerStateViewScene>(Click(100, 220));
			Assert.Equal(0, PlayerState.Instance.Gold);
		}

		[Fact]
		public void SaveWritesEveryPartAndContinueLoadsItBack()
		{
			var state = PlayerState.Instance;
			// Five billion is above the largest int, so the gold must round-trip through the
			// reader's 64-bit path.
			state.Gold = 5000000000;
			PlayerShip.NewShip.GetAtt().IsBuy = true;
			state.EquipShip = PlayerShip.NewShip;
			state.MaxHp = 30;
			PlayerWeapon.DoubleShot.GetAtt().IsBuy = true;
			state.EquipWeapon = PlayerWeapon.DoubleShot;
			state.Power = 4;
			state.IsInvincibleMode = true;
			SetStatic(typeof(PlayerStateUpScene), "hpUpNum", 100L);
			SetStatic(typeof(PlayerWeaponChangeScene), "nowPage", 3);
			StageSelectScene.Page = 2;
			StageListEx.GetAtt(StageList.Area0).IsClear = true;
			EnemyState.IsStateUp = true;

			var view = Show(new PlayerStateViewScene());
			Click(10, 265);
			Assert.False(Get<BasicTextButton>(view, "saveButton").IsVisible);
			var lines = File.ReadAllLines("data.dat");
			// Every line is 64 binary digits, the form DataReader parses in base 2.
			Assert.All(lines, line => Assert.Matches("^[01]{64}$", line));
			Assert.Equal(5 + 2 + 1 + 1 + 1 + 1 + 100 + 13 * 2 + 18 * 2, lines.Length);
			Assert.Equal(5000000000, System.Convert.ToInt64(lines[0], 2));

			// Resetting first makes every later value come from the file rather than from memory.
			GameData.Instance.Reset();
			Show(new TitleScene());
			Assert.IsType<PlayerStateViewScene>(Click(300, 220));
			Assert.Equal(5000000000, state.Gold);
			Assert.Equal(PlayerShip.NewShip, state.EquipShip);
			Assert.Equal(30, state.MaxHp);
			Assert.Equal(PlayerWeapon.DoubleShot, state.EquipWeapon);
			Assert.Equal(4, state.Power);
			Assert.True(state.IsInvincibleMode);
			Assert.True(PlayerShip.NewShip.GetAtt().IsBuy);
			// A ship that was not bought must come back unbought as well.
			Assert.False(PlayerShip.NormalShip.GetAtt().IsBuy);
			Assert.True(PlayerWeapon.DoubleShot.GetAtt().IsBuy);
			Assert.Equal(100, PlayerStateUpScene.HpUpNum);
			Assert.Equal(3, PlayerWeaponChangeScene.NowPage);
			Assert.Equal(2, StageSelectScene.Page);
			Assert.True(StageListEx.GetAtt(StageList.Area0).IsClear);
			Assert.False(StageListEx.GetAtt(StageList.Area1).IsClear);
			Assert.True(EnemyState.IsStateUp);
		}

		[Fact]
		public void UpgradesCostTheirPriceAndNeedTheGold()
		{
			var state = PlayerState.Instance;
			state.Gold = 1000;
			Show(new PlayerStateUpScene());

			// One MaxHp step to 6 costs 50, and one power step to 2 costs 10.
			Click(10, 80);
			Assert.Equal(6, state.MaxHp);
			Assert.Equal(1000 - 50, state.Gold);
			Click(10, 150);
			Assert.Equal(2, state.Power);
			Assert.Equal(1000 - 50 - 10, state.Gold);

			state.Gold = 19;
			// 19 gold does not pay for the next power step, so nothing changes.
			Click(10, 150);
			Assert.Equal(2, state.Power);
			Assert.Equal(19, state.Gold);

			// Each click on 250, 50 multiplies the HP step by ten up to 1000000, and the seventh
			// goes back to 1.
			var steps = Enumerable.Range(0, 7).Select(i => { Click(250, 50); return PlayerStateUpScene.HpUpNum; });
			Assert.Equal(new long[] { 10, 100, 1000, 10000, 100000, 1000000, 1 }, steps.ToArray());
			Click(250, 120);
			Assert.Equal(10, PlayerStateUpScene.PowerUpNum);

			// The button at 400, 10 toggles invincibility on and off.
			Click(400, 10);
			Assert.True(state.IsInvincibleMode);
			Click(400, 10);
			Assert.False(state.IsInvincibleMode);
		}

		[Fact]
		public void ShipShopBuysWithEnoughGoldThenEquips()
		{
			Shop(new PlayerShipChangeScene(), 100, () => PlayerShip.NewShip.GetAtt().IsBuy,
				() => PlayerShip.NormalShip.GetAtt().IsBuy, () => PlayerState.Instance.EquipShip == PlayerShip.NormalShip);
		}

		[Fact]
		public void WeaponShopBuysWithEnoughGoldThenEquips()
		{
			Shop(new PlayerWeaponChangeScene(), 250, () => PlayerWeapon.TripleShot.GetAtt().IsBuy,
				() => PlayerWeapon.DoubleShot.GetAtt().IsBuy, () => PlayerState.Instance.EquipWeapon == PlayerWeapon.DoubleShot);
		}

		/// <summary>
		/// With the gold for the second entry only, picking the dearer third one and 購入 buys
		/// nothing; the second is bought, and a further click equips it.
		/// </summary>
		static void Shop(Scene shop, long price, Func<bool> thirdBought, Func<bool> secondBought, Func<bool> secondEquipped)
		{
			var state = PlayerState.Instance;
			state.Gold = price;
			Show(shop);

			Click(50, 180);
			Click(260, 265);
			Assert.False(thirdBought());
			Assert.Equal(price, state.Gold);

			Click(50, 140);
			Click(260, 265);
			Assert.True(secondBought());
			// Buying spends exactly the price passed in, and equipping takes a further click.
			Assert.Equal(0, state.Gold);
			Assert.False(secondEquipped());
			Click(260, 265);
			Assert.True(secondEquipped());
		}

		[Fact]
		public void StageSelectShowsUnlockedAreasAndPagesRound()
		{
			var select = Show(new StageSelectScene());
			var visible = Get<BasicTextButton[]>(select, "selectMenu").Select(b => b.IsVisible).ToArray();
			// On a fresh game only the first of ten area buttons shows, and a click on the hidden
			// second one at 80, 100 keeps this scene.
			Assert.Equal(new[] { true, false, false, false, false, false, false, false, false, false }, visible);
			Assert.Same(select, Click(80, 100));

			StageListEx.GetAtt(StageList.Area0).IsClear = true;
			select = Show(new StageSelectScene());
			// Clearing Area0 reveals only the next area's button.
			Assert.True(Get<BasicTextButton[]>(select, "selectMenu")[1].IsVisible);
			Assert.False(Get<BasicTextButton[]>(select, "selectMenu")[2].IsVisible);

			// Paging back from 0 wraps to 4, and paging forward from 4 wraps to 0.
			Click(40, 140);
			Assert.Equal(4, StageSelectScene.Page);
			Click(370, 140);
			Assert.Equal(0, StageSelectScene.Page);

			// 440, 10 turns IsStateUp on; the enemy that the next event spawns in Area1 then has
			// 10000 hit points and power and pays 20000.
			Click(440, 10);
			Assert.True(EnemyState.IsStateUp);
			Assert.IsType<StageScene>(Click(80, 100));
			Assert.Equal(StageList.Area1, StageFunc.NowArea);
			Events(1);
			var enemy = EnemyState.List.Single();
			Assert.Equal(new long[] { 10000, 10000, 20000 }, new[] { enemy.NowHp, enemy.Power, enemy.Gold });
		}

		[Fact]
		public void StageSpawnsItsEnemiesPaysForKillsAndClears()
		{
			var state = PlayerState.Instance;
			Show(new StageSelectScene());
			// 80, 60 is the first area's button, and the first event spawns an Enemy1 at 460, 40.
			Assert.IsType<StageScene>(Click(80, 60));
			MoveTo(20, 50);
			Events(1);
			var first = EnemyState.List.Single();
			Assert.IsType<EnemyState.Enemy1>(first);
			Assert.Equal(new SharpDX.Vector2(460, 40), first.Point);

			state.IsAutoShot = true;
			// EventsUntil gives up after 5000 events, so a kill that never comes fails on the gold
			// check instead of hanging; the kill pays 1.
			EventsUntil(() => first.IsDead);
			Assert.Equal(1, state.Gold);

			// Invincibility keeps the player alive, so a clear rather than a game over is expected
			// to end the run.
			state.IsInvincibleMode = true;
			var stage = Scene;
			EventsUntil(() => Get<StageFunc.UpdataFlag>(stage, "flag") != StageFunc.UpdataFlag.Playing);
			Assert.Equal(StageFunc.UpdataFlag.StageClear, Get<StageFunc.UpdataFlag>(stage, "flag"));
			// The clear screen holds for 60 events; the 61st returns to stage select with Area0
			// marked cleared.
			Events(60);
			Assert.Same(stage, Scene);
			Events(1);
			Assert.IsType<StageSelectScene>(Scene);
			Assert.True(StageListEx.GetAtt(StageList.Area0).IsClear);
		}

		[Fact]
		public void GameOverDoesNotClearTheArea()
		{
			Show(new StageSelectScene());
			var stage = Click(80, 60);
			Events(1);
			PlayerState.Instance.NowHp = 0;
			Events(1);
			// Zero HP turns the flag to GameOver on the next event, and 61 events later the select
			// screen is back with Area0 still uncleared.
			Assert.Equal(StageFunc.UpdataFlag.GameOver, Get<StageFunc.UpdataFlag>(stage, "flag"));
			Events(61);
			Assert.IsType<StageSelectScene>(Scene);
			Assert.False(StageListEx.GetAtt(StageList.Area0).IsClear);
		}
	}
}
