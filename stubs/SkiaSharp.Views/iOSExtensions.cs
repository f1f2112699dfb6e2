// Stand-in for SkiaSharp.Views' iOS extensions (SkiaSharp.Views.iOS), which have no library for
// net10.0: a bitmap becomes a UIImage holding the bitmap's PNG encoding.
using Foundation;
using UIKit;

namespace SkiaSharp.Views.iOS;

public static class iOSExtensions
{
	public static UIImage ToUIImage(this SKBitmap skiaBitmap)
	{
		using var data = skiaBitmap.Encode(SKEncodedImageFormat.Png, 100);
		return UIImage.LoadFromData(NSData.FromArray(data.ToArray()))!;
	}
}
