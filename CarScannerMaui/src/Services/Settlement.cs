namespace CarScannerMaui.Services;

/// <summary>
/// The notices the phone shows after CarPlay disconnects.
/// </summary>
public class Settlement
{
	public static IEnumerable<SettlementItem> DefaultSettlementData { get; } = [];

	public IEnumerable<SettlementItem> SettlementDataOrEmpty { get; init; } = [];
}
