/*
 * Lets the player spend gold to raise max HP and power, a chosen amount per purchase. HpUpNum and
 * PowerUpNum are static, so they persist across scene instances, go back to 1 on Reset and are
 * stored by Serialize. Each step button multiplies its amount by 10; the setters' wrap turns
 * 10,000,000 back into 1, so the amount cycles 1, 10, …, 1,000,000. The upgrade buttons charge
 * GetUpgradePrice for that amount, on the equipped ship for HP and the equipped weapon for power.
 * A button at the top toggles invincible mode.
 */
using System.Collections.Generic;
using MiniShooting3.Game.Data;
using MiniShooting3.Game.Input;
using MiniShooting3.Game.State;
using SharpDX;

namespace MiniShooting3.Game.GUI
{
	sealed class PlayerStateUpScene : Scene
	{
		public PlayerStateUpScene()
		{
			this.invincibleModeChangeButton = this.CreateInvincibleModeChangeButton();
			this.backButton = this.CreateBackButton();
			this.hpUpNumChangeButton = this.CreateHpUpNumChangeButton();
			this.powerUpNumChangeButton = this.CreatePowerUpNumChangeButton();

			upgradeButtons.Add(this.CreateHpUpButton());
			upgradeButtons.Add(this.CreatePowerUpButton());
		}

		private BasicTextButton backButton;
		/// <summary>
		/// The HP upgrade button is added before the power one, so the pair are handled and drawn
		/// in that order.
		/// </summary>
		private List<BasicTextButton> upgradeButtons = new List<BasicTextButton>();
		private BasicTextButton hpUpNumChangeButton;
		private BasicTextButton powerUpNumChangeButton;
		private BasicTextButton invincibleModeChangeButton;
		private static long hpUpNum = 1;
		private static long powerUpNum = 1;

		/// <summary>
		/// Valid amounts are 1..1,000,000. Below 1 becomes 1,000,000 and above becomes 1, e.g.
		/// 1,000,000 * 10 = 10,000,000 wraps to 1.
		/// </summary>
		public static long HpUpNum
		{
			get { return PlayerStateUpScene.hpUpNum; }
			private set
			{
				if (value < 1)
					value = 1000000;
				else if (1000000 < value)
					value = 1;

				PlayerStateUpScene.hpUpNum = value;
			}
		}
		public static long PowerUpNum
		{
			get { return PlayerStateUpScene.powerUpNum; }
			private set
			{
				if (value < 1)
					value = 1000000;
				else if (1000000 < value)
					value = 1;

				PlayerStateUpScene.powerUpNum = value;
			}
		}

		public static void Reset()
		{
			PlayerStateUpScene.HpUpNum = 1;
			PlayerStateUpScene.PowerUpNum = 1;
		}

		/// <summary>
		/// Both fields are passed by reference in a fixed order, HP then power, so a save and its
		/// load must agree on that order.
		/// </summary>
		public static void Serialize(IDataSerializer data)
		{
			data.Serialize(ref hpUpNum);
			data.Serialize(ref powerUpNum);
		}

		/// <summary>
		/// Built in a local so the delegate can refer back to the button and relabel it after each
		/// toggle.
		/// </summary>
		private BasicTextButton CreateInvincibleModeChangeButton()
		{
			var button = new BasicTextButton();

			button.Text = PlayerState.Instance.IsInvincibleModeString;
			button.Size = new Size2F(40, 20);
			button.Point = new Vector2(400, 10);
			button.Click = delegate()
			{
				PlayerState.Instance.IsInvincibleMode = !PlayerState.Instance.IsInvincibleMode;

				button.Text = PlayerState.Instance.IsInvincibleModeString;
			};

			return button;
		}

		private BasicTextButton CreateHpUpNumChangeButton()
		{
			return new BasicTextButton()
			{
				Text = "強化数",
				Size = new Size2F(60, 20),
				Point = new Vector2(250, 50),
				Click = () => HpUpNum *= 10,
			};
		}

		private BasicTextButton CreatePowerUpNumChangeButton()
		{
			return new BasicTextButton()
			{
				Text = "強化数",
				Size = new Size2F(60, 20),
				Point = new Vector2(250, 120),
				Click = () => PowerUpNum *= 10,
			};
		}

		private BasicTextButton CreateBackButton()
		{
			return new BasicTextButton()
			{
				Text = "戻る",
				Size = new Size2F(38, 20),
				Point = new Vector2(450, 265),
				Click = () => Display.Scene = new PlayerStateViewScene(),
			};
		}

		private BasicTextButton CreateHpUpButton()
		{
			return new BasicTextButton()
			{
				Text = "強化",
				Size = new Size2F(38, 20),
				Point = new Vector2(10, 80),
				Click = delegate()
				{
					// The amount is read once. The gold check and the deduction both price that
					// amount, so a purchase either takes the whole price or changes nothing.
					var num = HpUpNum;
					var state = PlayerState.Instance;
					var shipAtt = state.EquipShip.GetAtt();

					// A ship flagged CanNotUpgrade blocks HP purchases entirely, whatever the
					// gold.
					if (shipAtt.CanNotUpgrade)
						return;

					if (state.Gold >= shipAtt.GetUpgradePrice(hpUpNum))
					{
						state.Gold -= shipAtt.GetUpgradePrice(hpUpNum);
						// e.g. with HpUpNum at 100, one press adds 100 max HP for
						// GetUpgradePrice(100) gold.
						state.MaxHp += num;
					}
				},
			};
		}

		private BasicTextButton CreatePowerUpButton()
		{
			return new BasicTextButton()
			{
				Text = "強化",
				Size = new Size2F(38, 20),
				Point = new Vector2(10, 150),
				Click = delegate()
				{
					var num = PowerUpNum;
					var state = PlayerState.Instance;
					// Power upgrades are priced and gated by the equipped weapon, not the ship.
					var weaponAtt = state.EquipWeapon.GetAtt();

					if (weaponAtt.CanNotUpgrade)
						return;

					if (state.Gold >= weaponAtt.GetUpgradePrice(powerUpNum))
					{
						state.Gold -= weaponAtt.GetUpgradePrice(powerUpNum);
						state.Power += num;
					}
				},
			};
		}

		public override void OnEvent(MouseEvent e)
		{
			this.invincibleModeChangeButton.OnClick(e);
			this.backButton.OnClick(e);
			this.hpUpNumChangeButton.OnClick(e);
			this.powerUpNumChangeButton.OnClick(e);

			foreach (var item in upgradeButtons)
			{
				// While the right button is reported pressed, Click runs directly whenever the
				// cursor is over the rectangle. That path skips the visibility, display-area and
				// start-of-press checks, so a purchase repeats on every mouse event until gold
				// runs short.
				if (e.IsPress(UseMouseButton.Right))
				{
					// 長押し強化
					if (item.Rect.Contains(e.CursorPoint))
						item.Click();
				}
				else
					item.OnClick(e);
			}
		}

		public override void OnRender(DisplayRenderer dr)
		{
			dr.DrawSmallText("無敵モード ", Color.Lime, 300, 10);
			this.invincibleModeChangeButton.Render(dr);
			this.backButton.Render(dr);
			this.RenderState(dr);
			this.RenderPrice(dr);
			this.hpUpNumChangeButton.Render(dr);
			this.powerUpNumChangeButton.Render(dr);

			foreach (var item in upgradeButtons)
			{
				item.Render(dr);
			}
		}

		private void RenderState(DisplayRenderer dr)
		{
			dr.DrawSmallText("・主人公のステータス", Color.Lime, 10, 10);
			dr.DrawSmallText("Hp " + PlayerState.Instance.MaxHp, Color.Lime, 10, 50);
			dr.DrawSmallText("力 " + PlayerState.Instance.Power, Color.Lime, 10, 120);
			dr.DrawSmallText("所持金 " + PlayerState.Instance.Gold, Color.Lime, 10, 260);
		}

		/// <summary>
		/// Draws the current cost of one purchase beside each upgrade button and the chosen amounts
		/// beside the step buttons, so the costs follow every step change.
		/// </summary>
		private void RenderPrice(DisplayRenderer dr)
		{
			var state = PlayerState.Instance;

			dr.DrawSmallText("費用 " + state.EquipShip.GetAtt().GetUpgradePrice(PlayerStateUpScene.hpUpNum), Color.Lime, 100, 80);
			dr.DrawSmallText("費用 " + state.EquipWeapon.GetAtt().GetUpgradePrice(PlayerStateUpScene.powerUpNum), Color.Lime, 100, 150);

			dr.DrawSmallText(HpUpNum.ToString(), Color.Lime, 320, 50);
			dr.DrawSmallText(PowerUpNum.ToString(), Color.Lime, 320, 120);
		}
	}
}
