namespace CarScannerMaui.CarPlay;

/// <summary>
/// The answer to a request for an item's detail: whether it is still current and, if so, the item to
/// show; the providers, logger epochs and frame tell which state it was taken from.
/// </summary>
public record CarPlayDashboardDetailEvaluationResult(
	bool IsCurrent,
	CarPlayDashboardDetailEvaluationResult.DetailState? PreparedState,
	string? OriginatingProvider,
	string? CurrentProvider,
	int? OriginatingLoggerEpoch,
	int CurrentLoggerEpoch,
	CarPlayDashboardDetailEvaluationResult.RenderFrame? Frame)
{
	public record DetailState(CarDashboardRenderItem CarPlayItem);

	public record RenderFrame(int SequenceNumber);
}
