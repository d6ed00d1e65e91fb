// Stand-in for SharpDX.Desktop's RenderLoop (not served here): a plain Windows Forms message
// loop that calls the game once a frame. It is no rebuild of SharpDX.Desktop.
using System.Windows.Forms;

namespace SharpDX.Windows
{
	public delegate void RenderCallback();

	public static class RenderLoop
	{
		/// <summary>
		/// Shows the form, then pumps its messages and calls renderCallback once a frame until the
		/// form is closed.
		/// </summary>
		public static void Run(Control form, RenderCallback renderCallback)
		{
			bool closed = false;
			form.Disposed += (sender, e) => closed = true;
			form.Show();
			while (true)
			{
				Application.DoEvents();
				if (closed)
				{
					return;
				}
				renderCallback();
			}
		}
	}
}
