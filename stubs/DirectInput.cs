// Stand-in for SharpDX.DirectInput (not served here, and DirectInput is a Windows device API):
// the mouse buttons are read from Windows Forms' Control.MouseButtons, and a press that was
// already released again before the poll still counts once. It is no rebuild of DirectInput.
using System;
using System.Windows.Forms;

namespace SharpDX.DirectInput
{
	public sealed class DirectInput : IDisposable
	{
		public void Dispose()
		{
		}
	}

	public sealed class MouseState
	{
		/// <summary>0 is the left button, 1 the right and 2 the middle.</summary>
		public bool[] Buttons { get; private set; }

		public MouseState()
		{
			Buttons = new bool[8];
		}
	}

	public sealed class Mouse : IDisposable, IMessageFilter
	{
		const int WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204, WM_MBUTTONDOWN = 0x207;
		readonly bool[] pressedSincePoll = new bool[3];
		bool acquired;

		public Mouse(DirectInput directInput)
		{
			Application.AddMessageFilter(this);
		}

		bool IMessageFilter.PreFilterMessage(ref Message m)
		{
			switch (m.Msg)
			{
				case WM_LBUTTONDOWN: pressedSincePoll[0] = true; break;
				case WM_RBUTTONDOWN: pressedSincePoll[1] = true; break;
				case WM_MBUTTONDOWN: pressedSincePoll[2] = true; break;
			}
			return false;
		}

		public void Acquire()
		{
			acquired = true;
		}

		public void GetCurrentState(ref MouseState data)
		{
			if (!acquired)
			{
				throw new InvalidOperationException("The mouse is not acquired.");
			}
			MouseButtons buttons = Control.MouseButtons;
			data.Buttons[0] = (buttons & MouseButtons.Left) != 0 || pressedSincePoll[0];
			data.Buttons[1] = (buttons & MouseButtons.Right) != 0 || pressedSincePoll[1];
			data.Buttons[2] = (buttons & MouseButtons.Middle) != 0 || pressedSincePoll[2];
			Array.Clear(pressedSincePoll, 0, pressedSincePoll.Length);
		}

		public void Dispose()
		{
			Application.RemoveMessageFilter(this);
		}
	}
}
