using CarScannerMaui.Common.ViewModels;
using CarScannerMaui.Views;
using Foundation;
using UIKit;

namespace Tests;

public class StartTests
{
	[Fact]
	public void ProgramMainShowsTheMainPageInTheWindow()
	{
		_ = AppHost.Services;
		Assert.IsType<CarScannerMaui.iOS.AppDelegate>(UIApplication.SharedApplication.Delegate);
		Assert.IsType<MainPage>(Shell.Current.CurrentPage);
	}

	[Theory]
	[InlineData("UIApplicationWillResignActiveNotification", "UIApplicationWillEnterForegroundNotification")]
	[InlineData("UIApplicationDidEnterBackgroundNotification", "UIApplicationDidBecomeActiveNotification")]
	public void LifecycleNotificationsFlipIsBackground(string toBackground, string toForeground)
	{
		_ = AppHost.Services;
		var viewModel = (BaseViewModel)Application.Current!.Windows[0].Page!.BindingContext;

		NSNotificationCenter.DefaultCenter.PostNotificationName(toBackground, null);
		Assert.True(viewModel.IsBackground);

		NSNotificationCenter.DefaultCenter.PostNotificationName(toForeground, null);
		Assert.False(viewModel.IsBackground);
	}
}
