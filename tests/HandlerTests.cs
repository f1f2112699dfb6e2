using System.Collections.Concurrent;
using CarScannerMaui.Controls;
using CarScannerMaui.Handlers;
using CarScannerMaui.iOS.Handlers;
using CarScannerMaui.iOS.PlatformExtentions;
using CarScannerMaui.Platforms.iOS;
using CoreGraphics;
using Foundation;
using Microsoft.Maui.Controls.Handlers.Compatibility;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using UIKit;

namespace Tests;

/// <summary>
/// The handlers and renderers the program registers, as a run connects them: the test shows a view on
/// the phone's page and reads the handler it gets.
/// </summary>
public class HandlerTests
{
	static Shell AppShell => (Shell)AppHost.Services.GetRequiredService<IApplication>().Windows[0].Content!;

	static THandler Show<THandler>(View view)
	{
		AppHost.OnMain(() => ((ContentPage)AppShell.CurrentPage).Content = view);
		return Assert.IsType<THandler>(view.Handler);
	}

	[Fact]
	public void PickerHasADoneBarThatClosesItAndOpenDropdownOpensIt()
	{
		var handler = Show<CustomPickerHandler>(new Picker());
		var picker = Assert.IsType<MauiPicker>(handler.PlatformView);

		var bar = Assert.IsType<UIToolbar>(picker.InputAccessoryView);
		var done = bar.Items![^1];
		Assert.Equal(UIBarButtonItemStyle.Done, done.Style);

		AppHost.OnMain(((ICustomPickerHandler)handler).OpenDropdown);
		Assert.True(picker.IsFirstResponder);
		done.Tap();
		Assert.False(picker.IsFirstResponder);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void EntryIsBorderlessAndTakesInputUnlessInputTransparent(bool inputTransparent)
	{
		var field = Assert.IsType<MauiTextField>(Show<CustomEntryHandler>(new Entry { InputTransparent = inputTransparent }).PlatformView);

		Assert.Equal(UITextBorderStyle.None, field.BorderStyle);
		Assert.Same(UIColor.Clear, field.BackgroundColor);
		Assert.Equal(!inputTransparent, field.UserInteractionEnabled);
	}

	[Fact]
	public void CustomEntryShowsItsPlaceholderAndTakesTheTypedText()
	{
		var entry = new CustomEntry { Placeholder = "VIN" };
		var field = Assert.IsType<MauiTextField>(Show<CustomEntryHandler>(entry).PlatformView);

		Assert.Equal("VIN", field.AttributedPlaceholder!.Value);
		field.Text = "WVW";
		field.SendActionForControlEvents(UIControlEvent.EditingChanged);
		Assert.Equal("WVW", entry.Text);
	}

	[Fact]
	public void NineTapsOnTheSettingsGridReachTheSinkAndEightDoNot()
	{
		var grid = new SettingsGestureGrid();
		var requests = 0;
		grid.SettingsRequested += (_, _) => requests++;
		var view = Assert.IsType<LayoutView>(Show<SettingsGestureGridHandler>(grid).PlatformView);
		var recognizer = Assert.Single(view.GestureRecognizers!);
		void Taps(int count)
		{
			for (var i = 0; i < count; i++)
			{
				var touches = new NSSet(new UITouch(new CGPoint(3, 4)));
				recognizer.TouchesBegan(touches, new UIEvent());
				recognizer.TouchesEnded(touches, new UIEvent());
			}
		}

		Taps(8);
		Assert.Equal(0, requests);
		Taps(1);
		Assert.Equal(1, requests);

		Taps(5);
		recognizer.TouchesCancelled(new NSSet(), new UIEvent());
		Taps(8);
		Assert.Equal(1, requests);

		AppHost.OnMain(() => grid.Handler = null);
		Assert.Empty(view.GestureRecognizers!);
	}

	[Fact]
	public async Task ShellPopsWithoutAnimationAndTheCallerAwaitsThePop()
	{
		var shell = AppShell;
		Assert.IsType<IosNoBackAnimationShellRenderer>(shell.Handler);
		var requests = new List<NavigationRequestedEventArgs>();
		((IShellSectionController)shell.CurrentItem.CurrentItem).NavigationRequested += (_, e) => requests.Add(e);

		for (var i = 0; i < 3; i++)
		{
			var page = new ContentPage { Title = $"page {i}", Content = new Label() };
			await shell.Navigation.PushAsync(page);
			Assert.IsType<LabelHandler>(page.Content.Handler);
		}
		await shell.Navigation.PopAsync();
		await shell.Navigation.PopToRootAsync();

		Assert.Equal(new[] { NavigationRequestType.Pop, NavigationRequestType.PopToRoot }, requests.Skip(3).Select(e => e.RequestType));
		Assert.All(requests.Take(3), e => Assert.True(e.Animated));
		Assert.All(requests.Skip(3), e => Assert.False(e.Animated));
		Assert.All(requests, e => Assert.NotNull(e.Task));
	}

	[Fact]
	public void FrameTickerTicksWhileStartedAndNotAfterStop()
	{
		var ticker = AppHost.Services.GetRequiredService<IFrameTicker>();
		var deltas = new ConcurrentQueue<double>();
		ticker.Tick += deltas.Enqueue;

		ticker.Start();
		Assert.True(SpinWait.SpinUntil(() => deltas.Count >= 3, 5000));
		Assert.All(deltas, delta => Assert.True(delta > 0));

		AppHost.OnMain(ticker.Stop);
		deltas.Clear();
		Thread.Sleep(200);
		Assert.Empty(deltas);
		Assert.False(ticker.IsRunning);

		// The first delta after a resume is one frame, not the pause.
		ticker.Start();
		Assert.True(SpinWait.SpinUntil(() => deltas.Count > 0, 5000));
		Assert.True(deltas.First() < 0.1, $"{deltas.First()}");
		AppHost.OnMain(ticker.Stop);
	}

	[Fact]
	public void FrameTickerDisposedInsideATickTicksNoMore()
	{
		var ticker = AppHost.Services.GetRequiredService<IFrameTicker>();
		var ticks = 0;
		ticker.Tick += _ =>
		{
			ticks++;
			((IDisposable)ticker).Dispose();
		};

		ticker.Start();
		Assert.True(SpinWait.SpinUntil(() => ticks > 0, 5000));
		Thread.Sleep(200);
		Assert.Equal(1, ticks);
		Assert.False(ticker.IsRunning);
	}
}
