using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using ObjCRuntime;
using UIKit;
using Foundation;
using CoreFoundation;
using CoreGraphics;
using Network;

namespace PRIRONOR.Admob;

/// <summary>Protocol for adapters that support determining bidding signals for RTB ad requests.</summary>
/// <remarks>
///     <para>
///       If an adapter contributes bidding signals to an RTB ad request, it should
///       implement this protocol in order to provide those signals to the Google Mobile
///       Ads SDK when requested.
///     </para>
/// </remarks>
internal sealed class GADRTBAdapterWrapper : BaseWrapper, IGADRTBAdapter
{
	/// <summary>
	/// Wraps a native adapter that collects bidding signals; ownership of the handle follows the
	/// owns flag.
	/// </summary>
	public GADRTBAdapterWrapper (NativeHandle handle, bool owns)
		: base (handle, owns)
	{
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("collectSignalsForRequestParameters:completionHandler:")]
	public unsafe void CompletionHandler (GADRTBRequestParameters @params, GADRTBSignalCompletionHandler completionHandler)
	{
		NativeHandle selector = Selector.GetHandle ("collectSignalsForRequestParameters:completionHandler:");
		// The block lives on the stack and is disposed when the method returns, so the native side
		// must copy it to call it later. A null handler yields a null block.
		using var block_completionHandler = Trampolines.SDGADRTBSignalCompletionHandler.CreateNullableBlock (completionHandler);
		BlockLiteral* block_ptr_completionHandler = completionHandler is null ? null : &block_completionHandler;
		// The null-forgiving operator only quiets the compiler; a null params object throws on
		// reading Handle, after the block has been built.
		Messaging.void_objc_msgSend_IntPtr_IntPtr (this.Handle, selector, @params!.Handle, (IntPtr) block_ptr_completionHandler);
	}
}
