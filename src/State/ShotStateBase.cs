/*
 * Shared shot behaviour: each update moves the shot and checks hits while its sprite rect still
 * overlaps the stage, and removes the shot otherwise. Subclasses supply list removal, hit checks,
 * motion and a delete hook.
 */
using SharpDX;

using MiniShooting3.Game.GUI;
using MiniShooting3.Game.Resource;
using MiniShooting3.Game.Input;

namespace MiniShooting3.Game.State
{
	abstract class ShotStateBase
	{
		protected abstract void ListDelete(bool isDeleteEventRun);
		protected abstract void HitFunc();

		public Direction Direction { get; set; }
		public BitmapResource ShotSprite { get; set; }
		public long Power { get; set; }
		public Vector2 Point { get; set; }
		public RectangleF Rect
		{
			get
			{
				var size = this.ShotSprite.GetAtt().FrameSize;
				return new RectangleF(this.Point.X, this.Point.Y, size.Width, size.Height);
			}
		}
		public bool IsThrough { get; protected set; }
		//以下、プロパティの代わりに使う
		public float X { get { return this.Point.X; } set { this.Point = new Vector2(value, this.Point.Y); } }
		/// <summary>
		/// Like X above, Y rebuilds the whole Point, because Point is a Vector2 struct property
		/// whose members cannot be assigned directly.
		/// </summary>
		public float Y { get { return this.Point.Y; } set { this.Point = new Vector2(this.Point.X, value); } }

		public void Updata()
		{
			if (StageFunc.StageRect.Intersects(this.Rect))
			{
				this.MoveEvent();
				this.HitFunc();
			}
			else
			{
				// Off-stage removal passes false, so bursts driven by DeleteEvent happen only on
				// hits.
				this.ListDelete(false);
			}
		}

		public void Render(DisplayRenderer dr)
		{
			dr.DrawBitmap(this.ShotSprite, this.Direction, this.Point.X, this.Point.Y);
		}

		/// <summary>
		/// 移動処理を行います。
		/// </summary>
		protected virtual void MoveEvent()
		{
		}

		/// <summary>
		/// 削除されると消えるときのイベント
		/// </summary>
		protected virtual void DeleteEvent()
		{

		}
	}
}
