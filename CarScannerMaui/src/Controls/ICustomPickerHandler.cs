namespace CarScannerMaui.Controls;

/// <summary>
/// A picker handler that can open the picker's dropdown from code.
/// </summary>
public interface ICustomPickerHandler
{
	void OpenDropdown();
}
