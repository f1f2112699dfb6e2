/*
 * Plays short bundled sound files by name as iOS system sounds and caches each loaded sound in a
 * static dictionary. The first play of a name loads the file on a background thread; later plays
 * reuse the cached sound.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using AudioToolbox;
using Foundation;

namespace CarScannerMaui.Services
{
    internal class SoundPlayer
    {
        /// <summary>
        /// Static cache shared by every instance, keyed by the name without extension.
        /// </summary>
        private static readonly ConcurrentDictionary<string, SystemSound> _soundCache = new();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void Play(string fileNameWithoutExtension)
        {
            try
            {
                // Each play, cached or not, waits 100 ms before it starts.
                await Task.Delay(100);
                if (_soundCache.TryGetValue(fileNameWithoutExtension, out SystemSound cachedSound))
                {
                    cachedSound.PlaySystemSound();
                    return;
                }

                await Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // Looks for the name plus the ".caf" extension in the main bundle; when it
                        // is missing, nothing is cached, so the next call looks again.
                        NSUrl? sndUrl = NSBundle.MainBundle.GetUrlForResource(fileNameWithoutExtension, "caf");
                        if (sndUrl == null)
                        {
                            Console.WriteLine("Sound file not found");
                            return;
                        }

                        SystemSound sound = new SystemSound(sndUrl);
                        // If two first plays of the same name overlap, both load the file and the
                        // later write replaces the earlier entry.
                        _soundCache[fileNameWithoutExtension] = sound;
                        sound.PlaySystemSound();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"Error playing sound: {ex.Message}");
                    }
                }, TaskCreationOptions.LongRunning);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error in Play method: {ex.Message}");
            }
        }
    }
}
