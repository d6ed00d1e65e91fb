// Stand-in for SharpDX.Direct2D1 (Direct2D needs Windows' d2d1.dll): a render target draws with
// System.Drawing into a back buffer and puts each frame on the window. It is no rebuild of
// Direct2D, only the calls the game makes.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Threading;
using System.Windows.Forms;
using SharpDX.DirectWrite;
using SharpDX.WIC;

namespace SharpDX.Direct2D1
{
	public enum AntialiasMode
	{
		PerPrimitive,
		Aliased,
	}

	public enum TextAntialiasMode
	{
		Default,
		Cleartype,
		Grayscale,
		Aliased,
	}

	public enum OpacityMaskContent
	{
		Graphics,
		TextNatural,
		TextGdiCompatible,
	}

	public enum BitmapInterpolationMode
	{
		NearestNeighbor,
		Linear,
	}

	public sealed class Factory : IDisposable
	{
		/// <summary>
		/// Disposing does nothing in this stub, unlike SharpDX, where it releases the native
		/// Direct2D factory.
		/// </summary>
		public void Dispose()
		{
		}
	}

	public struct RenderTargetProperties
	{
	}

	public struct HwndRenderTargetProperties
	{
		public IntPtr Hwnd;
		public Size2 PixelSize;
	}

	public abstract class Brush : IDisposable
	{
		/// <summary>
		/// Disposing does nothing in this stub, while SharpDX releases the native brush.
		/// </summary>
		public void Dispose()
		{
		}
	}

	public sealed class SolidColorBrush : Brush
	{
		public Color Color { get; set; }

		/// <summary>
		/// The render target is ignored here, while SharpDX creates the brush on it.
		/// </summary>
		public SolidColorBrush(RenderTarget renderTarget, Color color)
		{
			Color = color;
		}
	}

	public sealed class Bitmap : IDisposable
	{
		internal readonly System.Drawing.Bitmap Image;

		Bitmap(System.Drawing.Bitmap image)
		{
			Image = image;
		}

		public Size2F Size
		{
			get { return new Size2F(Image.Width, Image.Height); }
		}

		public static Bitmap FromWicBitmap(RenderTarget renderTarget, FormatConverter wicBitmapSource)
		{
			return new Bitmap(new System.Drawing.Bitmap(wicBitmapSource.Image));
		}

		public void Dispose()
		{
			Image.Dispose();
		}
	}

	/// <summary>
	/// Draws into a back buffer. As in Direct2D, positions and the axis-aligned clip are given in
	/// the space of Transform, and the buffer itself is in pixels.
	/// </summary>
	public class RenderTarget : IDisposable
	{
		protected readonly System.Drawing.Bitmap BackBuffer;
		readonly System.Drawing.Graphics graphics;
		readonly Stack<System.Drawing.Region> clips = new Stack<System.Drawing.Region>();
		AntialiasMode antialiasMode;
		TextAntialiasMode textAntialiasMode;

		protected RenderTarget(Size2 pixelSize)
		{
			BackBuffer = new System.Drawing.Bitmap(pixelSize.Width, pixelSize.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			graphics = System.Drawing.Graphics.FromImage(BackBuffer);
			graphics.PixelOffsetMode = PixelOffsetMode.Half;
			Transform = Matrix3x2.Identity;
		}

		public Matrix3x2 Transform { get; set; }

		public AntialiasMode AntialiasMode
		{
			get { return antialiasMode; }
			set
			{
				antialiasMode = value;
				graphics.SmoothingMode = value == AntialiasMode.Aliased ? SmoothingMode.None : SmoothingMode.AntiAlias;
			}
		}

		public TextAntialiasMode TextAntialiasMode
		{
			get { return textAntialiasMode; }
			set
			{
				textAntialiasMode = value;
				graphics.TextRenderingHint = value == TextAntialiasMode.Aliased ? TextRenderingHint.SingleBitPerPixelGridFit : TextRenderingHint.AntiAlias;
			}
		}

		public void BeginDraw()
		{
			clips.Clear();
			graphics.ResetClip();
		}

		public virtual void EndDraw()
		{
			graphics.Flush();
		}

		public void Clear(Color color)
		{
			graphics.Clear(ToColor(color));
		}

		/// <summary>
		/// The antialiasMode argument is ignored in this stub, while Direct2D uses it for the
		/// clip's edges.
		/// </summary>
		public void PushAxisAlignedClip(RectangleF clipRect, AntialiasMode antialiasMode)
		{
			clips.Push(graphics.Clip);
			graphics.SetClip(ToPixels(clipRect), CombineMode.Intersect);
		}

		public void PopAxisAlignedClip()
		{
			graphics.Clip = clips.Pop();
		}

		public void DrawBitmap(Bitmap bitmap, RectangleF destinationRectangle, float opacity, BitmapInterpolationMode interpolationMode)
		{
			using (var attributes = new ImageAttributes())
			{
				attributes.SetColorMatrix(new ColorMatrix { Matrix33 = opacity });
				DrawImage(bitmap, destinationRectangle, interpolationMode, attributes);
			}
		}

		/// <summary>Paints the brush's colour wherever the bitmap is opaque.</summary>
		public void FillOpacityMask(Bitmap opacityMask, Brush brush, OpacityMaskContent content, RectangleF? destinationRectangle, RectangleF? sourceRectangle)
		{
			// The content argument is ignored here, while Direct2D uses it to choose the colour
			// space the mask is blended in.
			var color = ((SolidColorBrush)brush).Color.ToColor4();
			var matrix = new ColorMatrix(new[]
			{
				new float[] { 0, 0, 0, 0, 0 },
				new float[] { 0, 0, 0, 0, 0 },
				new float[] { 0, 0, 0, 0, 0 },
				new float[] { 0, 0, 0, color.Alpha, 0 },
				new float[] { color.Red, color.Green, color.Blue, 0, 1 },
			});
			var source = sourceRectangle ?? new RectangleF(0, 0, opacityMask.Image.Width, opacityMask.Image.Height);
			using (var attributes = new ImageAttributes())
			{
				attributes.SetColorMatrix(matrix);
				DrawImage(opacityMask, destinationRectangle ?? source, BitmapInterpolationMode.NearestNeighbor, attributes, source);
			}
		}

		public void DrawText(string text, TextFormat textFormat, RectangleF layoutRect, Brush brush)
		{
			using (var solid = ToSolidBrush(brush))
			{
				graphics.DrawString(text, textFormat.Font, solid, ToPixels(layoutRect));
			}
		}

		public void FillRectangle(RectangleF rect, Brush brush)
		{
			using (var solid = ToSolidBrush(brush))
			{
				graphics.FillRectangle(solid, ToPixels(rect));
			}
		}

		void DrawImage(Bitmap bitmap, RectangleF destination, BitmapInterpolationMode interpolationMode, ImageAttributes attributes, RectangleF? source = null)
		{
			var src = source ?? new RectangleF(0, 0, bitmap.Image.Width, bitmap.Image.Height);
			// Three corners carry the transform, so a negative scale mirrors the picture.
			var corners = new[]
			{
				ToPixels(destination.Left, destination.Top),
				ToPixels(destination.Right, destination.Top),
				ToPixels(destination.Left, destination.Bottom),
			};
			graphics.InterpolationMode = interpolationMode == BitmapInterpolationMode.NearestNeighbor ? InterpolationMode.NearestNeighbor : InterpolationMode.Bilinear;
			graphics.DrawImage(bitmap.Image, corners, new System.Drawing.RectangleF(src.X, src.Y, src.Width, src.Height), System.Drawing.GraphicsUnit.Pixel, attributes);
		}

		System.Drawing.PointF ToPixels(float x, float y)
		{
			var point = Matrix3x2.TransformPoint(Transform, new Vector2(x, y));
			return new System.Drawing.PointF(point.X, point.Y);
		}

		/// <summary>The bounds of a rectangle after the transform, in pixels.</summary>
		System.Drawing.RectangleF ToPixels(RectangleF rect)
		{
			var a = ToPixels(rect.Left, rect.Top);
			var b = ToPixels(rect.Right, rect.Bottom);
			return System.Drawing.RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
		}

		static System.Drawing.SolidBrush ToSolidBrush(Brush brush)
		{
			return new System.Drawing.SolidBrush(ToColor(((SolidColorBrush)brush).Color));
		}

		static System.Drawing.Color ToColor(Color color)
		{
			return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
		}

		public virtual void Dispose()
		{
			graphics.Dispose();
			BackBuffer.Dispose();
		}
	}

	/// <summary>
	/// Puts each finished frame on the window that Hwnd names, and holds the loop to 60 frames a
	/// second, as a Direct2D window that waits for the vertical blank does.
	/// </summary>
	public sealed class WindowRenderTarget : RenderTarget
	{
		static readonly TimeSpan frameTime = TimeSpan.FromTicks(TimeSpan.TicksPerSecond / 60);
		readonly IntPtr hwnd;
		readonly Stopwatch clock = Stopwatch.StartNew();

		public WindowRenderTarget(Factory factory, RenderTargetProperties renderTargetProperties, HwndRenderTargetProperties hwndProperties)
			: base(hwndProperties.PixelSize)
		{
			hwnd = hwndProperties.Hwnd;
		}

		public override void EndDraw()
		{
			base.EndDraw();
			var window = Control.FromHandle(hwnd);
			if (window != null && window.IsHandleCreated && window.Visible)
			{
				using (var screen = window.CreateGraphics())
				{
					screen.DrawImageUnscaled(BackBuffer, 0, 0);
				}
			}
			var wait = frameTime - clock.Elapsed;
			if (wait > TimeSpan.Zero)
			{
				Thread.Sleep(wait);
			}
			clock.Restart();
		}
	}
}
