// Stand-in for SharpDX.DirectWrite (DirectWrite needs Windows' dwrite.dll): a text format is a
// System.Drawing font. It is no rebuild of DirectWrite.
using System;
using System.Drawing;

namespace SharpDX.DirectWrite
{
	public sealed class Factory : IDisposable
	{
		public void Dispose()
		{
		}
	}

	public sealed class TextFormat : IDisposable
	{
		/// <summary>The font the text is drawn in; a family that is not installed falls back to the default one.</summary>
		public Font Font { get; private set; }

		public TextFormat(Factory factory, string fontFamilyName, float fontSize)
		{
			Font = new Font(fontFamilyName, fontSize, GraphicsUnit.Pixel);
		}

		public void Dispose()
		{
			Font.Dispose();
		}
	}
}
