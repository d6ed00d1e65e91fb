/*
 * Title screen that draws the title bitmap and two text buttons, and passes every mouse event to
 * both buttons so each can detect its own click. Starting a new game resets GameData first, and
 * loading moves on to PlayerStateViewScene only when Load reports success.
 */
using SharpDX;
using System.Collections.Generic;

using MiniShooting3.Game.Input;
using MiniShooting3.Game.Resource;
using MiniShooting3.Game.Data;

namespace MiniShooting3.Game.GUI
{
	/// <summary>
	/// タイトル画面
	/// </summary>
	sealed class TitleScene : Scene
	{
		readonly List<BasicTextButton> buttons = new List<BasicTextButton>();

		public TitleScene()
		{
			this.buttons.Add(CreateNewGameButton());
			this.buttons.Add(CreateLoadGameButton());
		}

		/// <summary>
		/// ニューゲームするボタン
		/// </summary>
		/// <returns></returns>
		private BasicTextButton CreateNewGameButton()
		{
			var button = new BasicTextButton();
			button.Point = new Vector2(100, 220);
			button.Text = "はじめから";
			button.Size = new Size2F(88, 20);
			// The handler reads this.Display when clicked, so the scene must be attached to a
			// Display before events reach it.
			button.Click += () =>
			{
				GameData.Instance.Reset();
				this.Display.Scene = new PlayerStateViewScene();
			};
			return button;
		}

		/// <summary>
		/// データロードボタン
		/// </summary>
		/// <returns></returns>
		private BasicTextButton CreateLoadGameButton()
		{
			var button = new BasicTextButton();
			button.Point = new Vector2(300, 220);
			button.Text = "つづきから";
			button.Size = new Size2F(88, 20);
			button.Click += () =>
			{
				// When the load fails, the title screen stays as it is.
				if (GameData.Instance.Load()) this.Display.Scene = new PlayerStateViewScene();
			};
			return button;
		}
		
		public override void OnEvent(MouseEvent e)
		{
			foreach (var item in this.buttons)
			{
				item.OnClick(e);
			}
		}

		public override void OnRender(DisplayRenderer dr)
		{
			//タイトル画像表示
			dr.DrawBitmap(BitmapResource.Title, Direction.Right, 70, 10);

			foreach (var item in this.buttons)
			{
				item.Render(dr);
			}
		}
	}
}
