// Stand-in for SharpDX.WIC (WIC needs Windows' windowscodecs.dll): images are decoded with
// System.Drawing. It is no rebuild of WIC.
using System;
using System.IO;

namespace SharpDX.WIC
{
	public enum DecodeOptions
	{
		CacheOnDemand,
		CacheOnLoad,
	}

	public enum BitmapDitherType
	{
		None,
	}

	public enum BitmapPaletteType
	{
		Custom,
	}

	public static class PixelFormat
	{
		public static readonly Guid Format32bppPBGRA = new Guid("6fddc324-4e03-4bfe-b185-3d77768dc910");
	}

	/// <summary>Only passed as null by the game: a converter to 32-bit colour needs no palette.</summary>
	public sealed class Palette
	{
	}

	public sealed class ImagingFactory : IDisposable
	{
		public void Dispose()
		{
		}
	}

	public sealed class BitmapFrameDecode : IDisposable
	{
		internal readonly System.Drawing.Bitmap Image;

		internal BitmapFrameDecode(System.Drawing.Bitmap image)
		{
			Image = image;
		}

		public void Dispose()
		{
			Image.Dispose();
		}
	}

	public sealed class BitmapDecoder : IDisposable
	{
		readonly System.Drawing.Bitmap image;

		/// <summary>Decodes the whole image at once, so the stream may be closed afterwards.</summary>
		public BitmapDecoder(ImagingFactory factory, Stream stream, DecodeOptions options)
		{
			using (var decoded = System.Drawing.Image.FromStream(stream))
			{
				image = new System.Drawing.Bitmap(decoded);
			}
		}

		public BitmapFrameDecode GetFrame(int index)
		{
			if (index != 0)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			return new BitmapFrameDecode(new System.Drawing.Bitmap(image));
		}

		public void Dispose()
		{
			image.Dispose();
		}
	}

	public sealed class FormatConverter : IDisposable
	{
		/// <summary>The converted 32-bit image, owned by this converter.</summary>
		internal System.Drawing.Bitmap Image { get; private set; }

		public FormatConverter(ImagingFactory factory)
		{
		}

		public void Initialize(BitmapFrameDecode source, Guid dstFormat, BitmapDitherType dither, Palette palette, double alphaThresholdPercent, BitmapPaletteType paletteTranslate)
		{
			if (dstFormat != PixelFormat.Format32bppPBGRA)
			{
				throw new NotSupportedException("Only Format32bppPBGRA is converted.");
			}
			Image = source.Image.Clone(new System.Drawing.Rectangle(0, 0, source.Image.Width, source.Image.Height), System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
		}

		public void Dispose()
		{
			if (Image != null)
			{
				Image.Dispose();
			}
		}
	}
}
