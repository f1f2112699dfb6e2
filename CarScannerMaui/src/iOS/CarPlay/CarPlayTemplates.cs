/*
 * Builds CarPlay screen content. Dashboard items are drawn into UIImages through SkiaSharp, and
 * key/value pairs are copied into information templates. Each list-image row element is tied to
 * the image it currently shows, so a replaced image is released as soon as a new one is set.
 */
using UIKit;
using Foundation;
using CoreGraphics;
using Microsoft.Extensions.Logging;
using CarPlay;
using CarScannerMaui.Common.Interfaces;
using CarScannerMaui.CarPlay;
using Microsoft.Maui.Controls.Platform;
using ObjCRuntime;
using SkiaSharp.Views.iOS;

namespace CarScannerMaui.iOS.CarPlay;


static class CarPlayDashboardImageRenderer
{
    public static UIImage Render(CarSensorsStatus state, CarDashboardRenderItem item)
    {
        // The bitmap takes the item's own width and height, in 32-bit BGRA with premultiplied
        // alpha. It is disposed when the method returns, after the UIImage has been made from it.
        using var bitmap = new SkiaSharp.SKBitmap(item.Width, item.Height, SkiaSharp.SKColorType.Bgra8888, SkiaSharp.SKAlphaType.Premul);
        DashboardPackageRenderer.Render(state, item, bitmap);
        // AlwaysOriginal keeps the rendered colours, so UIKit does not treat the picture as a
        // tintable template image.
        return bitmap.ToUIImage().ImageWithRenderingMode(UIImageRenderingMode.AlwaysOriginal);
    }
}

static class CPInfoTabHelper
{
    // Updates a CPInformationTemplate in-place with new key/value items.
    internal static void UpdateItems(CPInformationTemplate infoTemplate, List<KeyValuePair<string, string>> items)
    {
        // One CPInformationItem is made per pair, keeping the input order. An empty list gives an
        // empty array, which clears the template.
        var listItems = new CPInformationItem[items.Count];
        for (var index = 0; index < items.Count; index++)
            listItems[index] = new CPInformationItem(items[index].Key, items[index].Value);

        // The whole Items array is replaced in a single assignment rather than edited entry by
        // entry.
        infoTemplate.Items = listItems;
    }

    /// <summary>
    /// This is the array overload and follows the same steps as the list version.
    /// </summary>
    internal static void UpdateItems(CPInformationTemplate infoTemplate, KeyValuePair<string, string>[] items)
    {
        var listItems = new CPInformationItem[items.Length];
        for (var index = 0; index < items.Length; index++)
            listItems[index] = new CPInformationItem(items[index].Key, items[index].Value);

        infoTemplate.Items = listItems;
    }
}

/// <summary>
/// Binds one dashboard item to its CarPlay row element. It also keeps the signature of the last
/// render, so a caller can compare signatures before drawing again.
/// </summary>
sealed class EnhancedElementBinding
{
    public required CarDashboardRenderItem Item { get; init; }
    public required CPListImageRowItemElement Element { get; init; }
    public required CarDashboardRenderMode RenderMode { get; init; }
    public ulong LastRenderSignature { get; private set; }
    public UIImage? CurrentImage { get; private set; }
    /// <summary>
    /// The images made for this element's row, released with the row.
    /// </summary>
    public List<UIImage> RowImages { get; set; } = [];
    public UIImage? BackgroundImageOrNull => CurrentImage;

    /// <summary>
    /// The previous image is released before the new one is stored, so calling this twice disposes
    /// the first image.
    /// </summary>
    public void SetInitialImage(UIImage image, ulong signature)
    {
        ReleaseManagedImage();
        CurrentImage = image;
        Element.Image = image;
        LastRenderSignature = signature;
    }

    /// <summary>
    /// This follows the same steps as SetInitialImage: the old image is released, then the new
    /// image and its signature are stored.
    /// </summary>
    public void ReplaceImage(UIImage image, ulong signature)
    {
        ReleaseManagedImage();
        CurrentImage = image;
        Element.Image = image;
        LastRenderSignature = signature;
    }

    /// <summary>
    /// The element's reference is cleared before the image is disposed, so the row never points at
    /// a disposed image. It is safe to call when no image is set.
    /// </summary>
    public void ReleaseManagedImage()
    {
        var image = CurrentImage;
        CurrentImage = null;
        Element.Image = null;
        image?.Dispose();
    }
}
