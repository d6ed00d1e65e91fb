/*
 * Owns the Direct2D and DirectWrite objects for one window and draws sprites, silhouettes, text
 * and rectangles on it. Begin clears to black and End finishes the frame, so draw calls belong
 * between them. Every draw sets the render target's transform first, because the sprite methods
 * leave a mirroring transform in place. All colour draws share one brush.
 */
using System;
using MiniShooting3.Game.Resource;
using SharpDX;
using SharpDX.Direct2D1;
using SharpDX.DirectWrite;

namespace MiniShooting3.Game.GUI
{
	sealed class DisplayRenderer
	{
		public SharpDX.Direct2D1.Factory Dx2DFactory { get; private set; }
		public WindowRenderTarget RenderTarget { get; private set; }
		public SolidColorBrush Brush { get; private set; }
		public SharpDX.DirectWrite.Factory DxWriteFactory { get; private set; }
		public TextFormat TextFormatSmall { get; private set; }

		public DisplayRenderer (IntPtr hwnd,int width,int height)
		{
			Dx2DFactory = new SharpDX.Direct2D1.Factory ();

			RenderTarget = 
				new WindowRenderTarget (Dx2DFactory,
					                    new RenderTargetProperties (),
					                    new HwndRenderTargetProperties {
														Hwnd = hwnd,
														PixelSize = new Size2(width,height),
					                                        }
				                    );
			// One brush is shared, so each colour draw sets its Color first.
			Brush = new SolidColorBrush (RenderTarget, Color.Black);
			DxWriteFactory = new SharpDX.DirectWrite.Factory();
			TextFormatSmall = new TextFormat(DxWriteFactory,"MS Gothic", 17);

			// Aliased modes draw shapes and text without edge smoothing.
			RenderTarget.AntialiasMode = AntialiasMode.Aliased;
			RenderTarget.TextAntialiasMode = TextAntialiasMode.Aliased;
		}


		public void Begin ()
		{
			RenderTarget.BeginDraw ();
			RenderTarget.Clear (Color.Black);
		}

		public void End ()
		{
			RenderTarget.EndDraw ();
		}

		public void DrawBitmapMask(BitmapResource resource, Color color,Direction dir,float x, float y)
		{
			BitmapResourceAttribute att = resource.GetAtt ();

			Size2 size = att.FrameSize;
			int width = size.Width;
			int height = size.Height;

			// Cached per resource after the first call, created on this renderer's target.
			Bitmap bitmap = att.Load (this); //画像取得
			Size2F bs = bitmap.Size;

			// The clip is one frame, while rect is the whole sheet placed at (x, y), so only the
			// top-left frame shows: a 60x20 sheet with 20x20 frames shows its first 20x20.
			RectangleF clip = new RectangleF (x, y, width, height);
			RectangleF rect = new RectangleF (x, y, bs.Width, bs.Height);
			Brush.Color = color;

			// Set before the clip is pushed, so the clip is mirrored too; it is symmetric about
			// the flip line and keeps its place.
			RenderTarget.Transform = dir.GetScalingX (x, y, width);
			RenderTarget.PushAxisAlignedClip (clip,AntialiasMode.Aliased); //表示範囲設定
			// The brush colour fills where the bitmap is opaque, giving a one-colour silhouette.
			RenderTarget.FillOpacityMask(bitmap,Brush,OpacityMaskContent.TextGdiCompatible,rect,null); //乗算マスクで描画
			RenderTarget.PopAxisAlignedClip (); //表示範囲解除
		}
		/// <summary>
		/// 写真(指定した場所に指定した位置の一つのフレームを表示)
		/// </summary>
		public void DrawBitmap (BitmapResource resource, Direction dir, float x, float y)
		{
			BitmapResourceAttribute att = resource.GetAtt ();
			Size2 size = att.FrameSize;
			int width = size.Width;
			int height = size.Height;

			Bitmap bitmap = att.Load (this); //画像取得
			Size2F bs = bitmap.Size;


			RectangleF clip = new RectangleF (x, y, width, height);
			RectangleF rect = new RectangleF (x, y, bs.Width, bs.Height);

			RenderTarget.Transform = dir.GetScalingX (x, y, width);
			RenderTarget.PushAxisAlignedClip (clip,AntialiasMode.Aliased); //表示範囲設定
			RenderTarget.DrawBitmap (bitmap, rect, 1f,BitmapInterpolationMode.NearestNeighbor); //画像描画
			RenderTarget.PopAxisAlignedClip (); //表示範囲解除
		}
		public void DrawSmallText (string text, Color color, float x, float y)
		{
			Brush.Color = color;
			// Identity, undoing any mirror that a sprite draw left on the target.
			RenderTarget.Transform = Matrix3x2.Scaling (1, 1);
			// The layout box runs from (x, y) for a full display size, so text wraps only after a
			// full display width from x.
			RenderTarget.DrawText (text, TextFormatSmall, new RectangleF(x, y, Display.DefaultWidth, Display.DefaultHeight), Brush);
		}
		public void DrawRectangle (Color color, float x, float y, float width, float height)
		{
			Brush.Color = color;
			RenderTarget.Transform = Matrix3x2.Scaling (1, 1);
			RenderTarget.FillRectangle (new RectangleF(x, y, width, height), Brush);
		}
	}
}
