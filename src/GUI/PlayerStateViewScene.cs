/*
 * Hub screen showing the player's stats and equipment, with buttons to the upgrade, weapon change,
 * ship change and stage select scenes, plus a save button. Each navigation button replaces
 * Display.Scene with a new scene instance. OnEvent passes every mouse event to the save button and
 * then to each menu button in list order.
 */
using MiniShooting3.Game.Data;
using MiniShooting3.Game.Input;
using System.Collections.Generic;
using MiniShooting3.Game.State;
using SharpDX;

namespace MiniShooting3.Game.GUI
{
	sealed class PlayerStateViewScene : Scene
	{
		public PlayerStateViewScene()
		{
			saveButton = this.CreateSaveButton();

			selectMenu.Add(this.CreateStateUpButton());
			selectMenu.Add(this.CreateWeaponChangeButton());
			selectMenu.Add(this.CreateShipChangeButton());
			selectMenu.Add(this.CreateStageSelectButton());
		}

		private BasicTextButton saveButton;
		/// <summary>
		/// List order decides only the order buttons are checked and drawn; screen position comes
		/// from each button's Point.
		/// </summary>
		private List<BasicTextButton> selectMenu = new List<BasicTextButton>();

		/// <summary>
		/// Built in a local so the delegate can hide this same button after saving. It shows again
		/// only when a new hub scene is made, e.g. on return from another scene.
		/// </summary>
		private BasicTextButton CreateSaveButton()
		{
			var button = new BasicTextButton();

			button.Text = "保存";
			button.Size = new Size2F(38, 20);
			button.Point = new Vector2(10, 265);
			button.Click = delegate()
			{
				GameData.Instance.Save();

				// Hiding skips Render and OnClick, so the hidden spot no longer saves.
				button.IsVisible = false;
			};

			return button;
		}

		private BasicTextButton CreateStateUpButton()
		{
			return new BasicTextButton()
			{
				Text = "能力強化",
				Size = new Size2F(72, 20),
				Point = new Vector2(340, 50),
				Click = () => Display.Scene = new PlayerStateUpScene(),
			};
		}

		private BasicTextButton CreateShipChangeButton()
		{
			return new BasicTextButton()
			{
				Text = "機体変更",
				Size = new Size2F(72, 20),
				Point = new Vector2(340, 100),
				Click = () => Display.Scene = new PlayerShipChangeScene(),
			};
		}

		private BasicTextButton CreateWeaponChangeButton()
		{
			return new BasicTextButton()
			{
				Text = "武器変更",
				Size = new Size2F(72, 20),
				Point = new Vector2(340, 150),
				Click = () => Display.Scene = new PlayerWeaponChangeScene(),
			};
		}

		/// <summary>
		/// The wider size fits the longer label of this button.
		/// </summary>
		private BasicTextButton CreateStageSelectButton()
		{
			return new BasicTextButton()
			{
				Text = "ステージセレクト",
				Size = new Size2F(138, 20),
				Point = new Vector2(340, 200),
				Click = () => Display.Scene = new StageSelectScene(),
			};
		}

		public override void OnEvent(MouseEvent e)
		{
			saveButton.OnClick(e);

			foreach (var item in selectMenu)
			{
				item.OnClick(e);
			}
		}

		public override void OnRender(DisplayRenderer dr)
		{
			saveButton.Render(dr);
			this.RenderPlayerState(dr);

			foreach (var item in selectMenu)
			{
				item.Render(dr);
			}
		}

		/// <summary>
		/// Status lines are drawn 20 pixels apart, with an extra gap before the equipment heading
		/// at y = 130.
		/// </summary>
		private void RenderPlayerState(DisplayRenderer dr)
		{
			dr.DrawSmallText("・主人公のステータス", Color.Lime, 10, 10);
			dr.DrawSmallText("Hp " + PlayerState.Instance.MaxHp, Color.Lime, 10, 30);
			dr.DrawSmallText("力 " + PlayerState.Instance.Power, Color.Lime, 10, 50);
			dr.DrawSmallText("金 " + PlayerState.Instance.Gold, Color.Lime, 10, 70);
			dr.DrawSmallText("無敵モード " + PlayerState.Instance.IsInvincibleModeString, Color.Lime, 10, 90);

			dr.DrawSmallText("・主人公の装備", Color.Lime, 10, 130);
			dr.DrawSmallText("機体 " + PlayerState.Instance.EquipShip.GetAtt().Name, Color.Lime, 10, 150);
			dr.DrawSmallText("武器 " + PlayerState.Instance.EquipWeapon.GetAtt().Name, Color.Lime, 10, 170);
		}
	}
}
