using CarScannerMaui.Views;
using System.Reflection;
using CarPlay;
using CarScannerMaui;
using CarScannerMaui.CarPlay;
using CarScannerMaui.CarPlay.Pages;
using CarScannerMaui.iOS;
using CarScannerMaui.iOS.CarPlay;
using CarScannerMaui.Messages;
using CarScannerMaui.OBD;

namespace Tests;

/// <summary>
/// A car connects through the stand-in host's call on the started app; the driver's taps run on the
/// main queue, as the car's do.
/// </summary>
public class CarPlayTests : IDisposable
{
	readonly StringWriter output = new();
	readonly TextWriter console = Console.Out;
	readonly CPTemplateApplicationScene scene;

	public CarPlayTests()
	{
		_ = AppHost.Services;
		Console.SetOut(TextWriter.Synchronized(output));
		scene = CPTemplateApplicationScene.Connect();
	}

	public void Dispose()
	{
		if (UIKit.UIApplication.SharedApplication.ConnectedScenes.Contains(scene))
			scene.Disconnect();
		Console.SetOut(console);
	}

	AppDelegateCar Car => (AppDelegateCar)scene.Delegate!;

	CPInterfaceController Controller => scene.InterfaceController;

	static void Settle() => AppHost.OnMain(() => { });

	static void Tap(Action tap) => AppHost.OnMain(tap);

	static void Tap(CPTextButton button) => AppHost.OnMain(() => button.Handler(button));

	static void Tap(CPAlertAction action) => AppHost.OnMain(() => action.Handler(action));

	CPTabBarTemplate ShowTabs(ConnectButtonVisible button = ConnectButtonVisible.ReadErrors)
	{
		Car.UpdateStatusTab([new("Adapter", "ELM327 v1.5"), new("Protocol", "ISO 15765-4")], button);
		Settle();
		return Assert.IsType<CPTabBarTemplate>(Controller.RootTemplate);
	}

	static CarPlayDashboardPage Page(int items, Action? onRead = null) =>
		new(0, "Engine", new(new(new("p1", DashboardDisplayMode.Grid), "cfg", string.Empty), new HashSet<int>(), 4), new(72, 72), () =>
		{
			onRead?.Invoke();
			return Enumerable.Range(0, items).Select(i => new PageElement { Key = $"k{i}", Gauge = $"Gauge {i}", Units = "rpm", ProcessedValue = $"{i * 100}", IsValid = true }).ToList();
		});

	[Fact]
	public void ConnectShowsTheTryingToConnectRootThenTheStatusTabBar()
	{
		var root = Assert.IsType<CPListTemplate>(Controller.RootTemplate);
		Assert.Equal("Trying to connect...", root.Sections[0].Items[0].Text);
		Assert.Same(Car, CarPlayPageManager.Instance!.Delegate);

		var tabs = ShowTabs();

		Assert.Equal(3, tabs.Templates.Length);
		var status = Assert.IsType<CPInformationTemplate>(tabs.Templates[0]);
		Assert.Equal("Connection", status.Title);
		Assert.Equal(["Adapter: ELM327 v1.5", "Protocol: ISO 15765-4"], status.Items.Select(x => x.ToString()));
		Assert.Equal(["ReadErrors", "Another Car", "Restart OBD", "Disconnect", "Close"], status.Actions.Select(x => x.Title));
		Assert.Equal("Dashboard", ((CPInformationTemplate)tabs.Templates[2]).Title);
		Assert.Contains("[car] root list \"\" [Trying to connect...]", output.ToString());
		Assert.Contains("[car] root tabs [information \"Connection\"", output.ToString());
	}

	[Fact]
	public void PickingAnotherTabAsksTheAppForTheDashboardOnce()
	{
		var tabs = ShowTabs();
		var clicked = new List<string>();
		EventHandler<string> onClick = (_, id) => clicked.Add(id);
		CarPlayPageManager.Instance!.ButtonClicked += onClick;
		try
		{
			Tap(() => tabs.Select(tabs.Templates[2]));
			Tap(() => tabs.Select(tabs.Templates[2]));
			Assert.Equal(["Dashboard"], clicked);
		}
		finally
		{
			CarPlayPageManager.Instance.ButtonClicked -= onClick;
		}
	}

	[Fact]
	public void UpdatesChangeTheShownItemsAndTheSecondDashboardScreenRaisesIndexOne()
	{
		var tabs = ShowTabs();
		AppHost.OnMain(() =>
		{
			Car.UpdateAcceleration([new("0-100", "7.9 s"), new("50-80", "3.1 s")], "km/h");
			Car.UpdateDashboardValues([new("Speed", "88 km/h")]);
			Car.UpdateDashboardPagesList([new("Main", 0), new("Engine", 1)]);
		});

		Assert.Equal(["0-100: 7.9 s", "50-80: 3.1 s"], ((CPInformationTemplate)tabs.Templates[1]).Items.Select(x => x.ToString()));
		Assert.Equal(["Speed: 88 km/h"], ((CPInformationTemplate)tabs.Templates[2]).Items.Select(x => x.ToString()));
		var list = (CPListTemplate)typeof(AppDelegateCar).GetField("_dashboardPagesListPage", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(Car)!;
		Assert.Equal(["Main", "Engine"], list.Sections[0].Items.Select(x => x.Text));

		var selected = new List<int>();
		Car.UserSelectedDashboardPageIndex += (_, index) => selected.Add(index);
		Tap(() => list.Select(list.Sections[0].Items[1]));
		Assert.Equal([1], selected);
	}

	[Fact]
	public void OpenDashboardMakesTheTabBarTheRootWithTheTitle()
	{
		var tabs = ShowTabs();
		AppHost.OnMain(() =>
		{
			Car.UpdateDashboardValues([new("Speed", "88 km/h")]);
			Controller.PushTemplate(new CPListTemplate("other", []), false, null);
			Car.OpenDashboard("Track day");
		});

		Assert.Same(tabs, Controller.TopTemplate);
		Assert.Equal("Track day", ((CPInformationTemplate)tabs.Templates[2]).Title);
	}

	[Fact]
	public void EnhancedDashboardSplitsRowsAtTheGridLimitAndShowsNoItemsWhenEmpty()
	{
		ShowTabs();
		Car.OpenEnhancedDashboard(Page(10));
		Settle();

		var dashboard = Assert.IsType<CPListTemplate>(Controller.TopTemplate);
		Assert.Equal("Engine", dashboard.Title);
		var rows = dashboard.Sections[0].Items.Cast<CPListImageRowItem>().ToList();
		Assert.Equal([8, 2], rows.Select(x => x.Elements.Length));
		using var image = SkiaSharp.SKBitmap.Decode(rows[1].GridImages[1]!.AsPNG().ToArray());
		Assert.Equal((72, 72), (image.Width, image.Height));
		Assert.Equal("Gauge 9", rows[1].Elements[1].Title);

		Car.OpenEnhancedDashboard(Page(0));
		Settle();

		Assert.Same(dashboard, Controller.TopTemplate);
		Assert.Equal(["No items"], dashboard.Sections[0].Items.Select(x => x.Text));
	}

	[Fact]
	public void TwoQuickUpdatesRenderOnce()
	{
		ShowTabs();
		var reads = 0;
		var page = Page(3, () => reads++);
		Car.OpenEnhancedDashboard(page);
		Settle();
		reads = 0;

		using var gate = new ManualResetEventSlim();
		CoreFoundation.DispatchQueue.MainQueue.DispatchAsync(gate.Wait);
		Car.UpdateEnhancedDashboard(page);
		Car.UpdateEnhancedDashboard(page);
		gate.Set();
		Settle();
		Assert.Equal(1, reads);

		Car.UpdateEnhancedDashboard(page);
		Settle();
		Assert.Equal(2, reads);
	}

	[Fact]
	public void ATappedImageOpensTheItemDetailAndUpdatesRefreshIt()
	{
		ShowTabs();
		var rpm = 200;
		var page = new CarPlayDashboardPage(0, "Engine", new(new(new("p1", DashboardDisplayMode.Grid), "cfg", string.Empty), new HashSet<int>(), 4), new(72, 72), () =>
			[new PageElement { Key = "speed", Gauge = "Speed", ProcessedValue = "88", IsValid = true }, new PageElement { Key = "rpm", Gauge = "RPM", Units = "rpm", ProcessedValue = $"{rpm}", IsValid = true }]);
		Car.OpenEnhancedDashboard(page);
		Settle();
		var dashboard = (CPListTemplate)Controller.TopTemplate!;

		Tap(() => dashboard.Select(dashboard.Sections[0].Items[0], 1));
		Settle();

		var detail = Assert.IsType<CPListTemplate>(Controller.TopTemplate);
		Assert.Equal("RPM", detail.Title);
		var card = ((CPListImageRowItem)detail.Sections[0].Items[0]).Elements[0];
		Assert.Equal("RPM: 200 rpm", card.Title);
		var drawn = card.Image!.AsPNG().ToArray();

		rpm = 250;
		Car.UpdateEnhancedDashboard(page);
		Settle();
		Assert.Equal("RPM: 250 rpm", card.Title);
		Assert.NotEqual(drawn, card.Image!.AsPNG().ToArray());

		Tap(((CPListImageRowItemCardElement)card).DefaultActionButtons.Single());
		Car.UpdateEnhancedDashboard(page);
		Settle();
		Assert.Same(dashboard, Controller.TopTemplate);
	}

	[Fact]
	public void ATappedDialShowsItsDrawnDetailWhichUpdatesRedrawAndBackPops()
	{
		ShowTabs();
		var rpm = 800;
		var page = new CarPlayDashboardPage(0, "Engine", new(new(new("p1", DashboardDisplayMode.Grid), "cfg", string.Empty), new HashSet<int>(), 4), new(72, 72), () =>
			[.. Enumerable.Range(0, 10).Select(i => new PageElement { Key = $"k{i}", Gauge = $"Gauge {i}", ProcessedValue = $"{i}", IsValid = true }),
				new PageElement { Key = "rpm", Gauge = "Tacho", Units = "rpm", Type = DashboardElementTypes.Graphical, GaugeMode = DashboardGaugeMode.Dial, ProcessedValue = $"{rpm}", IsValid = true }]);
		Car.OpenEnhancedDashboard(page);
		Settle();
		var dashboard = (CPListTemplate)Controller.TopTemplate!;
		var row = dashboard.Sections[0].Items[1];

		Tap(() => dashboard.Select(row, 3));
		Settle();
		Assert.Same(dashboard, Controller.TopTemplate);

		Tap(() => dashboard.Select(row, 2));
		Settle();
		var detail = Assert.IsType<CPListTemplate>(Controller.TopTemplate);
		Assert.Equal("Tacho", detail.Title);
		var card = ((CPListImageRowItem)detail.Sections[0].Items[0]).Elements[0];
		var drawn = card.Image!.AsPNG().ToArray();
		using (var image = SkiaSharp.SKBitmap.Decode(drawn))
			Assert.Equal((480, 240), (image.Width, image.Height));

		rpm = 3000;
		Car.UpdateEnhancedDashboard(page);
		Settle();
		Assert.NotEqual(drawn, card.Image!.AsPNG().ToArray());
		Assert.Equal("Tacho: 3000 rpm", detail.Sections[0].Items[1].Text);

		Tap(() => Controller.PopTemplate(true, null));
		Assert.Same(dashboard, Controller.TopTemplate);
	}

	[Fact]
	public void TheCommandAlertRunsTheChosenCommandAndTheCleanupOnlyAfterYes()
	{
		var status = (CPInformationTemplate)ShowTabs().Templates[0];
		var clicked = new List<string>();
		EventHandler<string> onClick = (_, id) => clicked.Add(id);
		CarPlayPageManager.Instance!.ButtonClicked += onClick;
		var client = new RecordingClient();
		Handler.Instance.OBDInstance.ConnectionClient = client;
		try
		{
			Tap(status.Actions[0]);
			var alert = Assert.IsType<CPAlertTemplate>(Controller.PresentedTemplate);
			Assert.Equal(["No", "Restart OBD", "Dashboard", "Acceleration", "Cleanup"], alert.Actions.Select(x => x.Title));
			Tap(alert.Actions[1]);
			Assert.Equal(["ReadErrors", "RestartOBD"], clicked);
			Assert.Null(Controller.PresentedTemplate);

			foreach (var answer in new[] { "No", "Yes" })
			{
				Tap(status.Actions[0]);
				var commands = (CPAlertTemplate)Controller.PresentedTemplate!;
				Tap(commands.Actions[4]);
				var confirmation = Assert.IsType<CPAlertTemplate>(Controller.PresentedTemplate);
				Assert.EndsWith("Continue?", confirmation.TitleVariants[0]);
				Tap(confirmation.Actions.Single(x => x.Title == answer));
				Assert.Null(Controller.PresentedTemplate);
			}
			Assert.Equal(["04"], client.Sent);
		}
		finally
		{
			CarPlayPageManager.Instance.ButtonClicked -= onClick;
			Handler.Instance.OBDInstance.ConnectionClient = null;
		}
	}

	[Fact]
	public void DisconnectReleasesImagesAndASecondConnectWorksAgain()
	{
		ShowTabs();
		Car.OpenEnhancedDashboard(Page(2));
		Settle();
		var image = ((CPListImageRowItem)((CPListTemplate)Controller.TopTemplate!).Sections[0].Items[0]).GridImages[0]!;
		var phonePage = Shell.Current.CurrentPage;

		scene.Disconnect();
		Settle();

		Assert.True(image.IsDisposed);
		Assert.Null(CarPlayPageManager.Instance!.Delegate);
		Assert.True(SpinWait.SpinUntil(() => Shell.Current.CurrentPage is MainPage shown && shown != phonePage, 5000));
		OpenPagesPublisher.OpenPagesAction!("Dashboard");

		var again = CPTemplateApplicationScene.Connect();
		try
		{
			var car = (AppDelegateCar)again.Delegate!;
			Assert.Same(car, CarPlayPageManager.Instance.Delegate);
			Assert.IsType<CPListTemplate>(again.InterfaceController.RootTemplate);

			OpenPagesPublisher.OpenPagesAction!("Dashboard");
			Settle();
			var tabs = Assert.IsType<CPTabBarTemplate>(again.InterfaceController.RootTemplate);
			Assert.Equal(3, tabs.Templates.Length);
		}
		finally
		{
			again.Disconnect();
		}
	}

	sealed class RecordingClient : IConnectionClient
	{
		public List<string> Sent { get; } = [];

		public void Send(string command) => Sent.Add(command);

		public void DisconnectClient() { }
	}
}
