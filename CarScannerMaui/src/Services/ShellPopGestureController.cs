using System.Runtime.CompilerServices;

using CarScannerMaui.Controls;

using UIKit;

namespace CarScannerMaui.Services
{
	/// <summary>
	/// Keeps one on/off setting for the swipe-back gesture and applies it to the most recently
	/// activated navigation controller.
	/// </summary>
	internal static class ShellPopGestureController
	{
		private static WeakReference<UINavigationController>? _activeNavigationController;
		private static bool _enabled;
		public static bool Enabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The value is stored before applying, so controllers activated later pick up the
				// same setting.
				_enabled = value;
				ApplyToActiveController();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Activate(UINavigationController navigationController)
		{
			// Held weakly. Once the controller is collected, setting Enabled only updates the
			// stored value.
			_activeNavigationController = new WeakReference<UINavigationController>(navigationController);
			Apply(navigationController);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Apply(UINavigationController navigationController)
		{
			var recognizer = navigationController.InteractivePopGestureRecognizer;
			if (recognizer is not null)
			{
				recognizer.Enabled = _enabled;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ApplyToActiveController()
		{
			if (_activeNavigationController is not null && _activeNavigationController.TryGetTarget(out var navigationController))
			{
				Apply(navigationController);
			}
		}
	}
}
