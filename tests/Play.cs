using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MiniShooting3.Game.Data;
using MiniShooting3.Game.GUI;
using MiniShooting3.Game.Input;
using MiniShooting3.Game.State;
using SharpDX.DirectInput;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiniShooting3.Tests
{
	/// <summary>
	/// Drives the game as Display does: the cursor over the window, MouseEvent.Updata, a fresh left
	/// press, then the scene's OnEvent. Each test starts a new game and removes data.dat.
	/// </summary>
	public abstract class Play : IDisposable
	{
		static readonly Form form = (Form)typeof(Display).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Display.Instance);

		protected Play()
		{
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			File.Delete("data.dat");
			GameData.Instance.Reset();
			EnemyState.List.Clear();
			EnemyShot.List.Clear();
			PlayerShot.List.Clear();
			MouseEvent.Instance.Updata(form);
		}

		public void Dispose()
		{
			File.Delete("data.dat");
		}

		internal static Scene Scene
		{
			get { return Display.Instance.Scene; }
		}

		internal static T Show<T>(T scene) where T : Scene
		{
			Display.Instance.Scene = scene;
			return scene;
		}

		/// <summary>Clicks the button whose top-left corner is at x, y.</summary>
		internal static Scene Click(float x, float y)
		{
			MoveTo(x + 4, y + 4);
			MouseEvent.Instance.Updata(form);
			var press = new MouseState();
			press.Buttons[0] = true;
			UseMouseButton.Left.GetAtt().Updata(press);
			Scene.OnEvent(MouseEvent.Instance);
			return Scene;
		}

		internal static void MoveTo(float x, float y)
		{
			Cursor.Position = form.PointToScreen(new System.Drawing.Point((int)x, (int)y));
		}

		/// <summary>Events with no button pressed; the cursor stays where it is.</summary>
		internal static void Events(int count)
		{
			for (int i = 0; i < count; i++)
			{
				MouseEvent.Instance.Updata(form);
				Scene.OnEvent(MouseEvent.Instance);
			}
		}

		internal static void EventsUntil(Func<bool> done)
		{
			for (int i = 0; i < 5000 && !done(); i++)
			{
				Events(1);
			}
		}

		internal static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		internal static void SetStatic(Type type, string field, object value)
		{
			type.GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
		}
	}
}
