/*
 * Binds the iOS consent SDK's Objective-C classes and enums to C#; the binding generator turns
 * each interface into a proxy class and each Export into a call to the named selector.
 * RequestParameters, optionally carrying DebugSettings, goes to ConsentInformation's update
 * request, and ConsentForm loads or presents forms over a UIViewController. Results arrive through
 * the completion delegates, whose arguments may be null.
 */
using Foundation;
using ObjCRuntime;
using UIKit;

namespace PRIRONOR.Admob.UMP
{
    /// <summary>
    /// Native backs the enum with the platform's native integer to match NSInteger; Unknown is 0
    /// through Obtained at 3.
    /// </summary>
    [Native]
    public enum ConsentStatus : long {
        Unknown,
        Required,
        NotRequired,
        Obtained,
    }

    /// <summary>
    /// Explicit values leave gaps that later members fill: Disabled is 0, Eea 1, RegulatedUSState
    /// 3, Other follows it as 4, and NotEEA takes 2.
    /// </summary>
    [Native]
    public enum DebugGeography : long {
        Disabled,
        Eea,
        RegulatedUSState = 3,
        Other,
        NotEEA = 2,
    }

    [Native]
    public enum FormStatus : long {
        Unknown,
        Available,
        Unavailable,
    }

    /// <summary>
    /// Numbering starts at 5, so AlreadyUsed is 6 through InvalidViewController at 9.
    /// </summary>
    [Native]
    public enum UMPFormErrorCode : long {
        Internal = 5,
        AlreadyUsed,
        Unavailable,
        Timeout,
        InvalidViewController,
    }

    [Native]
    public enum UMPPrivacyOptionsRequirementStatus : long {
        Unknown,
        Required,
        NotRequired,
    }

    [Native]
    public enum UMPRequestErrorCode : long {
        /// <summary>
        /// Internal is 1, so InvalidAppID, Network and Misconfiguration are 2, 3 and 4.
        /// </summary>
        Internal = 1,
        InvalidAppID,
        Network,
        Misconfiguration,
    }

    public delegate void ConsentFormPresentCompletionHandler([NullAllowed] NSError error);
    public delegate void ConsentInformationUpdateCompletionHandler([NullAllowed] NSError error);
    /// <summary>
    /// Declared without public, so only this assembly can name the load callback.
    /// </summary>
    delegate void ConsentFormLoadCompletionHandler([NullAllowed] ConsentForm consentForm, [NullAllowed] NSError error);
    // !published interface UMPConsentForm
    [BaseType (typeof (NSObject), Name = "UMPConsentForm")]
    interface ConsentForm {
        [Export ("loadAndPresentIfRequiredFromViewController:completionHandler:")]
        [Static]
        void LoadAndPresentIfRequiredFromViewController (UIViewController viewController, [NullAllowed] ConsentFormPresentCompletionHandler completionHandler);

        [Export ("loadWithCompletionHandler:")]
        [Static]
        void LoadWithCompletionHandler ([NullAllowed] ConsentFormLoadCompletionHandler completionHandler);

        /// <summary>
        /// Unlike the static members, this is an instance method, so it needs a form delivered by
        /// LoadWithCompletionHandler.
        /// </summary>
        [Export ("presentFromViewController:completionHandler:")]
        void PresentFromViewController (UIViewController viewController, [NullAllowed] ConsentFormPresentCompletionHandler completionHandler);

        [Export ("presentPrivacyOptionsFormFromViewController:completionHandler:")]
        [Static]
        void PresentPrivacyOptionsFormFromViewController (UIViewController viewController, [NullAllowed] ConsentFormPresentCompletionHandler completionHandler);
    }

    // !published interface UMPConsentInformation
    [BaseType (typeof (NSObject), Name = "UMPConsentInformation")]
    interface ConsentInformation {
        [Export ("requestConsentInfoUpdateWithParameters:completionHandler:")]
        void RequestConsentInfoUpdateWithParameters ([NullAllowed] RequestParameters parameters, [NullAllowed] ConsentInformationUpdateCompletionHandler handler);

        [Export ("reset")]
        void Reset ();
    }

    // !published interface UMPDebugSettings
    [BaseType (typeof (NSObject), Name = "UMPDebugSettings")]
    interface DebugSettings : INSCopying {
        /// <summary>
        /// Both properties are write-only; Geography takes one of the DebugGeography values above.
        /// </summary>
        [Export ("geography", ArgumentSemantic.Assign)]
        DebugGeography Geography { set; }

        [Export ("testDeviceIdentifiers", ArgumentSemantic.Assign)]
        string[] TestDeviceIdentifiers { set; }
    }

    // !published interface UMPRequestParameters
    [BaseType (typeof (NSObject), Name = "UMPRequestParameters")]
    interface RequestParameters {
        /// <summary>
        /// Copy semantics store a copy of the settings, which DebugSettings allows by conforming to
        /// INSCopying.
        /// </summary>
        [Export ("debugSettings", ArgumentSemantic.Copy)]
        DebugSettings DebugSettings { set; }

        [Export ("tagForUnderAgeOfConsent")]
        bool TagForUnderAgeOfConsent { set; }
    }
}
