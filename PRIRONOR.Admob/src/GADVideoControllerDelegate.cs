using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using ObjCRuntime;
using UIKit;
using Foundation;
using CoreFoundation;
using CoreGraphics;
using System.Runtime.Versioning;
using System.ComponentModel;
using Network;

namespace PRIRONOR.Admob;

/// <summary>The delegate of a media content video controller.</summary>
/// <remarks>
///     <para>
///     May be used by the publisher to manage events fired by the Media Content video
///     controller.
///     </para>
/// </remarks>
[Register ("ApiDefinition__MT_Admob_GADVideoControllerDelegate", false)]
[Protocol]
[Model]
public class GADVideoControllerDelegate : NSObject, IGADVideoControllerDelegate
{
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#else
	[Preserve (Conditional = true)]
#endif
	[Export ("init")]
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	public GADVideoControllerDelegate ()
		: base (NSObjectFlag.Empty)
	{
		if (IsDirectBinding) {
			InitializeHandle (global::ObjCRuntime.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
		} else {
			InitializeHandle (global::ObjCRuntime.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}
	}

#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#else
	[Preserve (Conditional = true)]
#endif
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	protected GADVideoControllerDelegate (NSObjectFlag t) : base (t)
	{
		/* no op */
	}

#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#else
	[Preserve (Conditional = true)]
#endif
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	protected internal GADVideoControllerDelegate (NativeHandle handle) : base (handle)
	{
		/* no op */
	}

	// virtual void GADVideoControllerDelegate::videoControllerDidPlayVideo (PRIRONOR.Admob.GADVideoController);
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("videoControllerDidPlayVideo:")]
	public virtual void VideoControllerDidPlayVideo (GADVideoController videoController)
	{
		if (videoController is null)
			throw new ArgumentNullException (nameof (videoController));
		throw new You_Should_Not_Call_base_In_This_Method ();
	}

	// virtual void GADVideoControllerDelegate::videoControllerDidPauseVideo (PRIRONOR.Admob.GADVideoController);
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("videoControllerDidPauseVideo:")]
	public virtual void VideoControllerDidPauseVideo (GADVideoController videoController)
	{
		if (videoController is null)
			throw new ArgumentNullException (nameof (videoController));
		throw new You_Should_Not_Call_base_In_This_Method ();
	}

	// virtual void GADVideoControllerDelegate::videoControllerDidEndVideoPlayback (PRIRONOR.Admob.GADVideoController);
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("videoControllerDidEndVideoPlayback:")]
	public virtual void VideoControllerDidEndVideoPlayback (GADVideoController videoController)
	{
		if (videoController is null)
			throw new ArgumentNullException (nameof (videoController));
		throw new You_Should_Not_Call_base_In_This_Method ();
	}

	// virtual void GADVideoControllerDelegate::videoControllerDidMuteVideo (PRIRONOR.Admob.GADVideoController);
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("videoControllerDidMuteVideo:")]
	public virtual void VideoControllerDidMuteVideo (GADVideoController videoController)
	{
		if (videoController is null)
			throw new ArgumentNullException (nameof (videoController));
		throw new You_Should_Not_Call_base_In_This_Method ();
	}

	// virtual void GADVideoControllerDelegate::videoControllerDidUnmuteVideo (PRIRONOR.Admob.GADVideoController);
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("videoControllerDidUnmuteVideo:")]
	public virtual void VideoControllerDidUnmuteVideo (GADVideoController videoController)
	{
		if (videoController is null)
			throw new ArgumentNullException (nameof (videoController));
		throw new You_Should_Not_Call_base_In_This_Method ();
	}

	internal GADVideoControllerDelegate (nint nativeHandle, IManagedRegistrar dummy) : base (nativeHandle)
	{
	}
}
