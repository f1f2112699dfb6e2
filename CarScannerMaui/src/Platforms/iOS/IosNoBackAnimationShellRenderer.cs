using CarScannerMaui.Controls;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Handlers.Compatibility;
using UIKit;

using System.Runtime.CompilerServices;

namespace CarScannerMaui.Platforms.iOS
{
	/// <summary>
	/// Behaves as ShellRenderer, but its shell sections pop without animation.
	/// </summary>
	public sealed class IosNoBackAnimationShellRenderer : ShellRenderer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IosNoBackAnimationShellRenderer() { }

		protected override Microsoft.Maui.Controls.Platform.Compatibility.IShellSectionRenderer CreateShellSectionRenderer(ShellSection shellSection) =>
			new IosNoBackAnimationShellSectionRenderer(this);
	}
}
