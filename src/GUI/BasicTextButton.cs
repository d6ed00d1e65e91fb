/*
 * Text button with a click action. OnClick fires Click only when the button is visible, the cursor
 * is inside both the display area and the button rectangle, and the left button has just started a
 * press. Render draws the outline and text.
 */
using System;
using MiniShooting3.Game.Input;
using SharpDX;

namespace MiniShooting3.Game.GUI
{
	class BasicTextButton
	{
		public BasicTextButton()
		{
			this.IsVisible = true;
		}

		public Action Click { get; set; }
		public string Text { get; set; }
		public Vector2 Point { get; set; }
		public Size2F Size { get; set; }
		public bool IsVisible { get; set; }

		/// <summary>
		/// Outline and hit area start 2 pixels up and left of Point and grow by 2. For example, a
		/// 38x20 button at (450,265) spans 448..488 by 263..285.
		/// </summary>
		public RectangleF Rect
		{
			get
			{
				return new RectangleF(this.Point.X - 2, this.Point.Y - 2, this.Size.Width + 2, this.Size.Height + 2);
			}
		}

		public void OnClick(MouseEvent e)
		{
			// A hidden button does not react.
			if (this.IsVisible == false)
				return;

			if (Display.DefaultDisplayRect.Contains(e.CursorPoint) == false)
				return;

			if (this.Rect.Contains(e.CursorPoint) == false)
				return;

			if (e.GetState(UseMouseButton.Left) != UseMouseState.StartPress)
				return;

			this.Click();
		}

		public void Render(DisplayRenderer dr)
		{
			// A hidden button is neither drawn nor clicked.
			if (this.IsVisible == false)
				return;

			dr.DrawRectangle(Color.DimGray, this.Rect.X, this.Rect.Y, this.Rect.Width, this.Rect.Height);
			dr.DrawSmallText(this.Text, Color.Aqua, this.Point.X, this.Point.Y);
		}
	}
}
