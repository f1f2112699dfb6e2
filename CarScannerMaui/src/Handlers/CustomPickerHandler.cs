using CarScannerMaui.Controls;

using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using System.Runtime.CompilerServices;
using UIKit;

namespace CarScannerMaui.Handlers;

public class CustomPickerHandler : PickerHandler, ICustomPickerHandler
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public async void OpenDropdown()
	{
		// The picker's wheel is its input view, so taking the focus opens it.
		PlatformView?.BecomeFirstResponder();
	}
	// MAUI's plain net10.0 handlers type the platform view as object; on iOS it is a MauiPicker.
	new MauiPicker PlatformView => (MauiPicker)base.PlatformView;
	protected override void ConnectHandler(object platformView) => ConnectHandler((MauiPicker)platformView);
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void ConnectHandler(MauiPicker platformView)
	{
		base.ConnectHandler(platformView);

		if (PlatformView is not null)
		{
			// Adds a Done bar above the picker's input view. It is 44 points tall, and its width
			// is taken from the picker frame when the handler connects.
			var toolbar = new UIToolbar(new CoreGraphics.CGRect(0, 0, PlatformView.Frame.Width, 44));
			toolbar.BarStyle = UIBarStyle.Default;
			toolbar.Translucent = false;

			var doneButton = new UIBarButtonItem("Готово", UIBarButtonItemStyle.Done, (sender, args) =>
			{
				// Resigning first responder dismisses the picker's input view.
				PlatformView.ResignFirstResponder();
			});

			// The flexible space comes first so the Done button sits at the right edge.
			var flexSpace = new UIBarButtonItem(UIBarButtonSystemItem.FlexibleSpace);

			toolbar.Items = [flexSpace, doneButton];
			PlatformView.InputAccessoryView = toolbar;
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CustomPickerHandler() { }
}
