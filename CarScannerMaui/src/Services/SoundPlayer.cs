using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

using AudioToolbox;

using Foundation;

using Sounds.FormsPlugin.Abstractions;

namespace CarScannerMaui.Services
{
	internal class SoundPlayer : ISoundManager
	{
		/// <summary>
		/// The app's sound manager: a player over the same shared cache.
		/// </summary>
		public static ISoundManager SoundManager { get; } = new SoundPlayer();

		/// <summary>
		/// Case-insensitive cache, so each resource is looked up in the bundle and loaded only
		/// once.
		/// </summary>
		private static readonly ConcurrentDictionary<string, SystemSound> _soundCache = new(StringComparer.OrdinalIgnoreCase);
		[MethodImpl(MethodImplOptions.NoInlining)]
		public async void Play(string fileNameWithoutExtension)
		{
			try
			{
				if (string.IsNullOrWhiteSpace(fileNameWithoutExtension))
				{
					return;
				}
				// Strips any directory part, for example "sounds/beep" becomes "beep".
				var fileName = Path.GetFileName(fileNameWithoutExtension);
				var sound = await Task.Run(() => _soundCache.GetOrAdd(fileName, static key =>
				{
					var bundle = NSBundle.MainBundle;
					// Lookup order: the name as given, then the name split into base and
					// extension, then the name plus ".wav", then plus ".caf". For "beep" the last try is "beep.caf".
					var url = bundle.GetUrlForResource(key, null)
						?? bundle.GetUrlForResource(Path.GetFileNameWithoutExtension(key), Path.GetExtension(key.TrimStart('.')))
						?? bundle.GetUrlForResource(key, "wav")
						?? bundle.GetUrlForResource(key, "caf");
					if (url is null)
					{
						throw new FileNotFoundException($"Sound resource was not found in the iOS bundle: {key}", key);
					}
					return new SystemSound((NSUrl)url);
				}));
				// A factory that throws caches nothing, so a missing sound is looked up again on
				// the next call. All errors are swallowed so nothing escapes this async void.
				sound.PlayAlertSound();
			}
			catch
			{
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SoundPlayer() { }
	}
}
