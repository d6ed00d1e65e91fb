/*
 * Abstract screen: subclasses handle mouse events in OnEvent, draw in OnRender, and switch screens
 * through Display.
 */
using MiniShooting3.Game.Input;

namespace MiniShooting3.Game.GUI
{
	/// <summary>
	/// 画面に表示する内容を定義し、イベント処理を行います。
	/// </summary>
	abstract class Scene
	{
		public Display Display;
		
		public abstract void OnEvent(MouseEvent e);
		public abstract void OnRender(DisplayRenderer dr);
	}
}
