namespace CarController;

/// <summary>
/// Runs the queued operations one after another, off the main thread.
/// </summary>
public class OperationManager
{
	Task last = Task.CompletedTask;

	public Task QueOperation(CarScannerMaui.Common.Services.Application operation)
	{
		lock (this)
			return last = last.ContinueWith(_ => operation.Action(operation.Param)).Unwrap();
	}
}
