namespace CarScannerMaui.CarPlay.Pages;

/// <summary>
/// A page the car shows, with its title.
/// </summary>
public record CarPlayPage(CarPlayPages Page, string Title);
