// Stand-in for Infragistics.Win.EmbeddableImageRenderer: as a grid column's Editor it draws the cell's picture bytes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Infragistics.Win
{
	public class EmbeddableImageRenderer
	{
		private Dictionary<byte[], Image> cache = new Dictionary<byte[], Image>();

		/// <summary>The picture held by a value (an Image, or the bytes of an image file), or null.</summary>
		internal Image GetImage(object value)
		{
			if (value is Image) return (Image)value;
			byte[] bytes = value as byte[];
			if (bytes == null || bytes.Length == 0) return null;
			Image image;
			if (!cache.TryGetValue(bytes, out image))
			{
				try { image = Image.FromStream(new MemoryStream(bytes)); }
				catch (ArgumentException) { image = null; }
				cache[bytes] = image;
			}
			return image;
		}

		/// <summary>Draws the picture scaled into the rectangle, keeping its proportions.</summary>
		internal void Draw(Graphics g, object value, Rectangle r)
		{
			Image image = GetImage(value);
			if (image == null || r.Width <= 0 || r.Height <= 0) return;
			float scale = Math.Min((float)r.Width / image.Width, (float)r.Height / image.Height);
			int w = (int)(image.Width * scale), h = (int)(image.Height * scale);
			g.DrawImage(image, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
		}
	}
}
