namespace CarScannerMaui.Services;

/// <summary>
/// A notice shown on the phone after CarPlay disconnects; AllowCancel lets the user close it early.
/// </summary>
public record SettlementItem(string Title, string Message, bool AllowCancel);
