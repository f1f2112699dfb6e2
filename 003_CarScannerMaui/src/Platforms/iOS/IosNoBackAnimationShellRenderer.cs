using CarScannerMaui.Controls;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Handlers.Compatibility;
using UIKit;

using System.Runtime.CompilerServices;

namespace CarScannerMaui.Platforms.iOS
{
	/// <summary>
	/// Behaves exactly as ShellRenderer; it declares no overrides.
	/// </summary>
	public sealed class IosNoBackAnimationShellRenderer : ShellRenderer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IosNoBackAnimationShellRenderer() { }
	}
}
