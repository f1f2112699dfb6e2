/*
 * Binds a native video controller and its delegate protocol for use from C#. The controller takes
 * playback commands (play, pause, stop, mute) and reports mute, click-to-expand and
 * custom-controls state; the delegate gets optional callbacks when video plays, pauses, ends,
 * mutes or unmutes. The delegate is held as a weak native reference, so the caller must keep its
 * own reference to the delegate object, or the callbacks can stop once it is collected.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Foundation;
using ObjCRuntime;
using UIKit;

#nullable enable

namespace PRIRONOR.Admob {
	// @protocol GADVideoControllerDelegate <NSObject>
	[Protocol]
	[Model]
	[BaseType (typeof (NSObject))]
	interface IGADVideoControllerDelegate {
		// @optional -(void)videoControllerDidPlayVideo:(GADVideoController * _Nonnull)videoController;
		[Export ("videoControllerDidPlayVideo:")]
		void VideoControllerDidPlayVideo (GADVideoController videoController);

		// @optional -(void)videoControllerDidPauseVideo:(GADVideoController * _Nonnull)videoController;
		[Export ("videoControllerDidPauseVideo:")]
		void VideoControllerDidPauseVideo (GADVideoController videoController);

		// @optional -(void)videoControllerDidEndVideoPlayback:(GADVideoController * _Nonnull)videoController;
		[Export ("videoControllerDidEndVideoPlayback:")]
		void VideoControllerDidEndVideoPlayback (GADVideoController videoController);

		// @optional -(void)videoControllerDidMuteVideo:(GADVideoController * _Nonnull)videoController;
		[Export ("videoControllerDidMuteVideo:")]
		void VideoControllerDidMuteVideo (GADVideoController videoController);

		// @optional -(void)videoControllerDidUnmuteVideo:(GADVideoController * _Nonnull)videoController;
		[Export ("videoControllerDidUnmuteVideo:")]
		void VideoControllerDidUnmuteVideo (GADVideoController videoController);
	}

	// @interface GADVideoController : NSObject
	[BaseType (typeof (NSObject),
		Name = "GADVideoController")]
	public interface GADVideoController : INativeObject {
		// @property (weak, nonatomic) id<GADVideoControllerDelegate> _Nullable delegate;
		[NullAllowed, Export ("delegate", ArgumentSemantic.Weak)]
		NSObject? WeakDelegate { set; }

		/// <summary>
		/// Write-only typed setter that forwards its value to WeakDelegate, so it goes into the
		/// same weak native slot and there is no getter to read it back. Null is allowed and sets
		/// that slot to null.
		/// </summary>
		[Wrap ("WeakDelegate")]
		[NullAllowed]
		GADVideoControllerDelegate? Delegate { set; }

		// @property (readonly, assign, nonatomic, getter = isMuted) BOOL muted;
		[Export ("isMuted")]
		bool IsMuted { [Bind ("isMuted")] get; }

		// -(BOOL)clickToExpandEnabled;
		[Export ("clickToExpandEnabled")]
		bool ClickToExpandEnabled { get; }

		// -(BOOL)customControlsEnabled;
		[Export ("customControlsEnabled")]
		bool CustomControlsEnabled { get; }

		// -(void)setMute:(BOOL)mute;
		[Export ("setMute:")]
		void SetMute (bool mute);

		// -(void)play;
		[Export ("play")]
		void Play ();

		// -(void)pause;
		[Export ("pause")]
		void Pause ();

		// -(void)stop;
		[Export ("stop")]
		void Stop ();
	}
}
