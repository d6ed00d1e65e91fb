/*
 * Attaches an image path and frame size to each BitmapResource value, and loads the PNG into a
 * Direct2D bitmap on first use, keeping one bitmap per value. The lookup array is built once and
 * indexed by the enum's int value. This works because the members carry implicit values from 0 in
 * order.
 */
using System;
using System.IO;
using MiniShooting3.Game.GUI;
using SharpDX;
using SharpDX.WIC;

namespace MiniShooting3.Game.Resource
{
	static class BitmapResourceEx
	{
		public static BitmapResourceAttribute GetAtt(this BitmapResource ex)
		{
			return ary [(int)ex];
		}

		static readonly BitmapResourceAttribute[] ary = AttributeLoader.FromEnumAll<BitmapResource, BitmapResourceAttribute > ();
	}

	sealed class BitmapResourceAttribute : Attribute
	{
		static readonly ImagingFactory factory = new ImagingFactory();
		SharpDX.Direct2D1.Bitmap bitmap;//１枚目格納変数
		public readonly string Path;
		public readonly Size2 FrameSize;

		public BitmapResourceAttribute (string name, int width,int height)
		{
			Path = "リソース/画像/" + name + ".png";
			FrameSize = new Size2 (width, height);
		}

		/// <summary>
		/// The bitmap stays tied to the render target of the first call; later calls ignore dr
		/// until Unload.
		/// </summary>
		public SharpDX.Direct2D1.Bitmap Load(DisplayRenderer dr)
		{
			if (this.bitmap == null)
			{
				this.bitmap = LoadBitmap (dr);
			}
			return this.bitmap;
		}

		public void Unload ()
		{
			// The field is cleared inside using, which then disposes the old bitmap; a null one is
			// skipped.
			using (bitmap)
			{
				this.bitmap = null;
			}
		}
		/// <summary>(Direct2DでPNG画像を読み込む際)画像ファイルを読込んでBitmapクラスを生成する</summary>
		SharpDX.Direct2D1.Bitmap LoadBitmap (DisplayRenderer dr)
		{
			using (var fileStream = new FileStream (Path, FileMode.Open)) //ファイルストリーム生成
			using (var decoder = new BitmapDecoder (factory, fileStream, DecodeOptions.CacheOnDemand)) //デコーダー生成
			using (var formatConverter = new FormatConverter (factory)) //フォーマットコンバータ生成
			using (var bitmapFrame = decoder.GetFrame (0))
			{
				formatConverter.Initialize(bitmapFrame, SharpDX.WIC.PixelFormat.Format32bppPBGRA, BitmapDitherType.None,
				                           null, 0, BitmapPaletteType.Custom); //コンバート
				return SharpDX.Direct2D1.Bitmap.FromWicBitmap (dr.RenderTarget, formatConverter); //SharpDX.Direct2D1.Bitmapオブジェクト生成(描画リソース生成)
			}
		}
	}
}
