/*
 * Starts a Bonjour browse for "_http._tcp", then polls PlatformUtils.ListenForLocalNetwork every
 * 100 ms on a global queue, at most 4800 times. A dispatch group tracks that worker. Once the
 * worker leaves the group, main-queue blocks do two things: they reset Settings.CustomValues to
 * the defaults if no poll succeeded, and they start the network permission manager, passing true
 * when the values equal the defaults and false otherwise.
 */
using UIKit;
using Network;
using Foundation;
using CoreFoundation;
using Microsoft.Maui.ApplicationModel;

namespace CarScannerMaui.iOS.Services
{
    internal partial class LocalNetworkPermissionService
    {
        public static void EasyWayRequest()
        {
            MainThread.BeginInvokeOnMainThread(() => { 
                try
                {
                    var group = DispatchGroup.Create();
                    group.Enter();
                    DispatchQueue.GetGlobalQueue(DispatchQueuePriority.Default).DispatchAsync(() =>
                    {
                        try
                        {
                            // Set by the poll loop on success; the block registered below reads
                            // it.
                            var donePerhapsButPossibleHalfPass = false;
                            var browserMDNS = new NWBrowser(NWBrowserDescriptor.CreateBonjourService("_http._tcp", null),
                                parameters: new NWParameters { });

                            browserMDNS.SetDispatchQueue(PlatformUtils.UIThreadDispatchQueue);
                            browserMDNS.Start();

                            // 4800 tries of 100 ms bound the wait at about 480 s.
                            var timeOut = 4800;
                            Task.Run(async () =>
                            {
                                await Task.Delay(800);
                                // Registered after 0.8 s, this block runs once the group is empty,
                                // that is, after the worker leaves.
                                group.Notify(DispatchQueue.MainQueue, () =>
                                {
                                    if (!donePerhapsButPossibleHalfPass)
                                        Settings.CustomValues = Settings.DefaultCustomValues;
                                });
                            });
                            while (timeOut-- > 0)
                            {
                                if (PlatformUtils.ListenForLocalNetwork())
                                {
                                    donePerhapsButPossibleHalfPass = true;
                                    System.Diagnostics.Debug.WriteLine("LocalNetworkPermissionService Running Okay");
                                    break;
                                }
                                Thread.Sleep(100);
                            }
                            // The browser is cancelled whether the poll succeeded or ran out.
                            browserMDNS.Cancel();
                        }
                        catch
                        {

                        }
                        // Leave comes after the try/catch, so the group completes and its blocks
                        // run even when the worker throws.
                        group.Leave();
                    });

                    group.Notify(DispatchQueue.MainQueue, () =>
                    {

                        // Values equal to the defaults start the manager with true; any other
                        // values start it with false.
                        if (Settings.CustomValues == Settings.DefaultCustomValues)
                        {
                            System.Diagnostics.Debug.WriteLine("LocalNetworkPermissionService Disconnected");
                            PlatformUtils.StartNetworkRelatedPermissionManager(true);
                        }

                        if (Settings.CustomValues != Settings.DefaultCustomValues)
                        {
                            System.Diagnostics.Debug.WriteLine("LocalNetworkPermissionService Connected");
                            PlatformUtils.StartNetworkRelatedPermissionManager(false);
                        }

                    });
                }
                catch (Exception ex)
                { 
                    System.Diagnostics.Debug.WriteLine(ex.ToString());
                }
            });
        }
    }
}
