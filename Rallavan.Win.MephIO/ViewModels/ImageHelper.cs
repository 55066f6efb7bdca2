/*
 * Converts a GDI+ Bitmap into a WPF BitmapImage by encoding it as BMP into a memory stream.
 */
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;
using System.Drawing;

namespace Rallavan.Win.MephIO.ViewModels
{
	public static class ImageHelper
	{
		public static BitmapImage ConvertToImage(Bitmap src)
		{
			var ms = new MemoryStream();
			src.Save(ms, ImageFormat.Bmp);
			var image = new BitmapImage();
			image.BeginInit();
			// Rewinds the stream so decoding starts from its first byte.
			ms.Seek(0, SeekOrigin.Begin);
			image.StreamSource = ms;
			image.EndInit();

			return image;
		}
	}
}
