/*
 * Declares the managed side of a full-screen ad protocol: an interface whose one required member
 * is a content delegate, and extension methods that give each delegate callback a default body.
 * Each callback receives the ad it concerns, and the failure callback also receives an NSError.
 */
using System;

using Foundation;
using ObjCRuntime;
using UIKit;
using CoreGraphics;
using AudioToolbox;
using CoreMedia;
using StoreKit;

#pragma warning disable CA1708

#nullable enable

namespace PRIRONOR.Admob {
    /// <summary>
    /// Every extension method here has an empty body, so calling one through
    /// IFullScreenContentDelegate does nothing in this code.
    /// </summary>
    public static class FullScreenContentDelegate_Extensions {
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public static void DidRecordImpression (this IFullScreenContentDelegate This, FullScreenPresentingAd ad)
        {
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public static void DidRecordClick (this IFullScreenContentDelegate This, FullScreenPresentingAd ad)
        {
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public static void DidFailToPresentFullScreenContent (this IFullScreenContentDelegate This, FullScreenPresentingAd ad, NSError error)
        {
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public static void DidPresentFullScreenContent (this IFullScreenContentDelegate This, FullScreenPresentingAd ad)
        {
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public static void WillDismissFullScreenContent (this IFullScreenContentDelegate This, FullScreenPresentingAd ad)
        {
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public static void DidDismissFullScreenContent (this IFullScreenContentDelegate This, FullScreenPresentingAd ad)
        {
        }
    }

    /// <summary>
    /// The attribute describes the protocol's required property: its getter and setter selectors,
    /// its NSObject type and its weak assignment.
    /// </summary>
    [ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "WeakFullScreenContentDelegate", Selector = "fullScreenContentDelegate", PropertyType = typeof (NSObject), GetterSelector = "fullScreenContentDelegate", SetterSelector = "setFullScreenContentDelegate:", ArgumentSemantic = ArgumentSemantic.Weak)]
    public interface IFullScreenPresentingAd : INativeObject, IDisposable {
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        public NSObject? WeakFullScreenContentDelegate {
            // With weak semantics the native ad does not keep the delegate alive, so the caller
            // must hold its own reference for the delegate to survive.
            [Export ("setFullScreenContentDelegate:", ArgumentSemantic.Weak)]
            set {
            }
        }
    }
}
