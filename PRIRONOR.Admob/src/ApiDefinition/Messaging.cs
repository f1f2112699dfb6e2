/*
 * Declares typed entry points into the Objective-C runtime's message dispatch functions so that
 * managed binding code can call native methods directly. Each declaration binds objc_msgSend,
 * objc_msgSendSuper or one of their _stret forms in libobjc to one fixed C# signature. The
 * dispatcher passes on whatever arguments the target method expects, so the managed side has to
 * spell out the exact types for the values to arrive in the right registers and stack slots. Most
 * shapes come as a pair: the plain form sends to an object, and the Super form sends to a
 * superclass implementation. The class holds no state that a call depends on, so each call stands
 * alone and passes the receiver, the selector and then the arguments in declaration order.
 */
using Foundation;
using ObjCRuntime;
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using PRIRONOR.Admob;
using GADVersionNumber = PRIRONOR.Admob.GADVersionNumber;
namespace ObjCRuntime
{
    /// <summary>
    /// Each stub is named after its signature. The part before objc_msgSend is the managed return
    /// type, and the parts after it are the argument types in order. For example,
    /// NativeHandle_objc_msgSend_NativeHandle_nfloat returns an object handle and takes one handle
    /// and one NFloat after the receiver and selector. A caller must pick the stub whose types
    /// match the real Objective-C method signature. Nothing here checks that match, and a wrong
    /// pick makes the native side read arguments or the return value from the wrong place or at the
    /// wrong width.
    /// </summary>
    internal static class Messaging
    {

        /// <summary>
        /// Absolute path of the Objective-C runtime library, from which every DllImport below
        /// resolves its entry point. On a system without this file, the first call through any stub
        /// throws DllNotFoundException.
        /// </summary>
        internal const string LIBOBJC_DYLIB = "/usr/lib/libobjc.dylib";
        /// <summary>
        /// Static and not assigned anywhere in this class, so it reads null unless it is set from
        /// outside.
        /// </summary>
        internal static Assembly this_assembly;

        /// <summary>
        /// Sends the selector to the receiver with no arguments and returns the raw pointer result
        /// unwrapped. NoInlining, repeated on every stub, keeps each P/Invoke as its own call
        /// rather than letting it be folded into its callers.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern IntPtr IntPtr_objc_msgSend(IntPtr receiever, IntPtr selector);

        /// <summary>
        /// In this Super form the first parameter is not the object itself but a pointer to an
        /// objc_super record. That record holds the object and the class at which method lookup
        /// starts, so the inherited implementation runs instead of the object's own override. The
        /// same rule holds for every objc_msgSendSuper stub in this class.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern IntPtr IntPtr_objc_msgSendSuper(IntPtr receiever, IntPtr selector);

        /// <summary>
        /// One pointer-sized argument in and a pointer out, with both passed as plain IntPtr. No
        /// handle conversion happens on either side.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern IntPtr IntPtr_objc_msgSend_IntPtr(IntPtr receiever, IntPtr selector, IntPtr arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern IntPtr IntPtr_objc_msgSendSuper_IntPtr(IntPtr receiever, IntPtr selector, IntPtr arg1);

        /// <summary>
        /// Same native call as IntPtr_objc_msgSend. Only the managed result type differs: the
        /// pointer comes back as a NativeHandle, so it can go straight to APIs that take one.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSend(IntPtr receiver, IntPtr selector);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSendSuper(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// Passes one object handle and ignores any result, which is the shape of a one-argument
        /// setter. If the native method does return something, that value is discarded.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1);

        /// <summary>
        /// An Objective-C BOOL is one byte, so the result is declared as a byte rather than a C#
        /// bool. A returned 0 means NO and any nonzero value such as 1 means YES. The caller must
        /// make that comparison itself.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern byte bool_objc_msgSend(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// Superclass variant of the BOOL getter. It carries the same one-byte result rule and the
        /// same objc_super receiver rule.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern byte bool_objc_msgSendSuper(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// Four object handles go into the argument slots in order after the receiver and selector,
        /// and one handle comes back. Swapping two arguments of the same type compiles but sends
        /// them to the wrong native parameters.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSend_NativeHandle_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4);

        /// <summary>
        /// Two handles in and no result.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2);

        /// <summary>
        /// Two handles in and one handle out.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSend_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSendSuper_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2);

        /// <summary>
        /// AdSize is passed by value as a struct, so its managed layout must match the native
        /// struct field for field and byte for byte. Any difference in field order, width or
        /// padding shifts what the native method reads.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_NativeHandle_AdSize(IntPtr receiver, IntPtr selector, NativeHandle arg1, PRIRONOR.Admob.AdSize arg2);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_NativeHandle_AdSize(IntPtr receiver, IntPtr selector, NativeHandle arg1, PRIRONOR.Admob.AdSize arg2);

        /// <summary>
        /// Three handles in and no result.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3);

        /// <summary>
        /// Takes a handle and a pointer to a NativeHandle that the native method may write through,
        /// the usual shape for an out parameter. The caller must pass the address of a local that
        /// stays put for the duration of the call, which is why the declaration is unsafe. The byte
        /// result follows the BOOL rule, 0 for NO.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public unsafe static extern byte bool_objc_msgSend_NativeHandle_ref_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle* arg2);

        /// <summary>
        /// Superclass variant of the handle-plus-out-pointer call. The out pointer has the same
        /// lifetime requirement.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public unsafe static extern byte bool_objc_msgSendSuper_NativeHandle_ref_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle* arg2);

        /// <summary>
        /// Returns AdSize through plain objc_msgSend, which works only where the platform ABI hands
        /// this struct back in registers. Where the ABI returns it through hidden caller memory,
        /// the _stret stub below has to be used instead. That choice is left to the caller.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern PRIRONOR.Admob.AdSize AdSize_objc_msgSend(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// Superclass form of the register-returned AdSize getter.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern PRIRONOR.Admob.AdSize AdSize_objc_msgSendSuper(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// With the _stret entry point, the runtime writes the returned struct into memory supplied
        /// by the caller, and the marshaller provides that memory for the declared return type. The
        /// arm64 runtime has no _stret entry points, so on that architecture this stub fails when
        /// the entry point is resolved.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend_stret")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern PRIRONOR.Admob.AdSize AdSize_objc_msgSend_stret(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// Superclass form of the _stret AdSize getter. It has the same architecture limit as the
        /// plain _stret stub.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper_stret")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern PRIRONOR.Admob.AdSize AdSize_objc_msgSendSuper_stret(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// Setter shape that takes one AdSize by value, under the same layout requirement as the
        /// other AdSize stubs.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_AdSize(IntPtr receiver, IntPtr selector, PRIRONOR.Admob.AdSize arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_AdSize(IntPtr receiver, IntPtr selector, PRIRONOR.Admob.AdSize arg1);

        /// <summary>
        /// MarshalAs I1 sends the C# bool as a single byte, 1 for true and 0 for false, matching
        /// BOOL. Without it, the default bool marshaling would pass a four-byte value.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_bool(IntPtr receiver, IntPtr selector, [MarshalAs(UnmanagedType.I1)] bool arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_bool(IntPtr receiver, IntPtr selector, [MarshalAs(UnmanagedType.I1)] bool arg1);

        /// <summary>
        /// Passes an AdSize and a CGPoint by value and returns a handle. CGPoint's fields are
        /// native-width floats, so its size is 8 bytes on 32-bit targets and 16 bytes on 64-bit
        /// targets.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSend_AdSize_CGPoint(IntPtr receiver, IntPtr selector, PRIRONOR.Admob.AdSize arg1, CoreGraphics.CGPoint arg2);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSendSuper_AdSize_CGPoint(IntPtr receiver, IntPtr selector, PRIRONOR.Admob.AdSize arg1, CoreGraphics.CGPoint arg2);

        /// <summary>
        /// One AdSize by value in and a handle out.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSend_AdSize(IntPtr receiver, IntPtr selector, PRIRONOR.Admob.AdSize arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSendSuper_AdSize(IntPtr receiver, IntPtr selector, PRIRONOR.Admob.AdSize arg1);

        /// <summary>
        /// No arguments and a double result, read from the floating-point return register.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern double Double_objc_msgSend(IntPtr receiver, IntPtr selector);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern double Double_objc_msgSendSuper(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// One handle in and one handle out, the common shape for a method that takes and returns
        /// an object.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSend_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSendSuper_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1);

        /// <summary>
        /// An AdSize by value followed by three handles, with no result. The struct comes first, so
        /// on the native side the handles follow it after whatever slots the struct occupies.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_AdSize_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, PRIRONOR.Admob.AdSize arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_AdSize_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, PRIRONOR.Admob.AdSize arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4);

        /// <summary>
        /// No arguments and no result, the smallest call shape.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend(IntPtr receiver, IntPtr selector);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// Five handles in and no result.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4, NativeHandle arg5);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4, NativeHandle arg5);

        /// <summary>
        /// Passes only a pointer to a NativeHandle that the native side may fill, and returns the
        /// one-byte BOOL. The same pinning and lifetime rule applies as for the other out-pointer
        /// stub.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public unsafe static extern byte bool_objc_msgSend_ref_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle* arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public unsafe static extern byte bool_objc_msgSendSuper_ref_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle* arg1);

        /// <summary>
        /// Passes one raw pointer-sized value unchanged and ignores any result.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_IntPtr(IntPtr receiver, IntPtr selector, IntPtr arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_IntPtr(IntPtr receiver, IntPtr selector, IntPtr arg1);

        /// <summary>
        /// For this two-pointer shape and the three-pointer shape below, only the objc_msgSend form
        /// is declared. Neither can reach a superclass implementation through this class.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_IntPtr_IntPtr(IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2);

        /// <summary>
        /// Three raw pointer-sized arguments in and no result.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_IntPtr_IntPtr_IntPtr(IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2, IntPtr arg3);

        /// <summary>
        /// NFloat has the native CGFloat width: a 4-byte float on 32-bit targets and an 8-byte
        /// double on 64-bit targets. The managed return therefore always matches the native size.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern System.Runtime.InteropServices.NFloat nfloat_objc_msgSend(IntPtr receiver, IntPtr selector);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern System.Runtime.InteropServices.NFloat nfloat_objc_msgSendSuper(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// Setter shape that takes one native-width float.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_nfloat(IntPtr receiver, IntPtr selector, System.Runtime.InteropServices.NFloat arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_nfloat(IntPtr receiver, IntPtr selector, System.Runtime.InteropServices.NFloat arg1);

        /// <summary>
        /// Returns a fixed 32-bit float on every target. This stub differs from the NFloat stubs,
        /// so it must only be paired with methods declared with C float rather than CGFloat.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern float float_objc_msgSend(IntPtr receiver, IntPtr selector);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern float float_objc_msgSendSuper(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// Four handles in and no result. The four-handle stub above has the same arguments but
        /// returns a handle.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4);

        /// <summary>
        /// GADVersionNumber is passed back by value. Its managed layout must match the native
        /// struct exactly, and the choice between this stub and its _stret form follows the same
        /// ABI rule as for AdSize.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern PRIRONOR.Admob.GADVersionNumber GADVersionNumber_objc_msgSend(IntPtr receiver, IntPtr selector);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern PRIRONOR.Admob.GADVersionNumber GADVersionNumber_objc_msgSendSuper(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// _stret form of the GADVersionNumber getter, with the result written into memory supplied
        /// by the caller. As with the other _stret stubs, arm64 has no such entry point.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend_stret")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern PRIRONOR.Admob.GADVersionNumber GADVersionNumber_objc_msgSend_stret(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// Superclass _stret form of the GADVersionNumber getter.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper_stret")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern PRIRONOR.Admob.GADVersionNumber GADVersionNumber_objc_msgSendSuper_stret(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// nuint is an unsigned pointer-sized integer matching NSUInteger, so it is 32 bits on
        /// 32-bit targets and 64 bits on 64-bit targets. Values above 2^32 - 1 only survive on
        /// 64-bit targets.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern nuint UIntPtr_objc_msgSend(IntPtr receiver, IntPtr selector);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern nuint UIntPtr_objc_msgSendSuper(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// Setter shape that takes one NSUInteger-width value.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_UIntPtr(IntPtr receiver, IntPtr selector, nuint arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_UIntPtr(IntPtr receiver, IntPtr selector, nuint arg1);

        /// <summary>
        /// Unlike void_objc_msgSend_bool, the flag here is declared as a raw byte with no MarshalAs
        /// attribute. The caller converts it itself, passing 1 for YES and 0 for NO, and the call
        /// returns a handle.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSend_UIntPtr_bool(IntPtr receiver, IntPtr selector, nuint arg1, byte arg2);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSendSuper_UIntPtr_bool(IntPtr receiver, IntPtr selector, nuint arg1, byte arg2);

        /// <summary>
        /// One handle followed by one native-width float, returning a handle.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSend_NativeHandle_nfloat(IntPtr receiver, IntPtr selector, NativeHandle arg1, System.Runtime.InteropServices.NFloat arg2);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern NativeHandle NativeHandle_objc_msgSendSuper_NativeHandle_nfloat(IntPtr receiver, IntPtr selector, NativeHandle arg1, System.Runtime.InteropServices.NFloat arg2);

        /// <summary>
        /// The IntPtr in the middle slot passes a raw pointer-sized value with no handle
        /// conversion. The handles on either side of it go through NativeHandle.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_NativeHandle_IntPtr_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, IntPtr arg2, NativeHandle arg3);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_NativeHandle_IntPtr_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, IntPtr arg2, NativeHandle arg3);

        /// <summary>
        /// Same layout as the three-argument mixed stub above, with one more trailing handle and no
        /// result.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_NativeHandle_IntPtr_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, IntPtr arg2, NativeHandle arg3, NativeHandle arg4);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_NativeHandle_IntPtr_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, IntPtr arg2, NativeHandle arg3, NativeHandle arg4);

        /// <summary>
        /// Mixed shape with a handle, a raw pointer and three more handles, in that order.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_NativeHandle_IntPtr_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, IntPtr arg2, NativeHandle arg3, NativeHandle arg4, NativeHandle arg5);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_NativeHandle_IntPtr_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, NativeHandle arg1, IntPtr arg2, NativeHandle arg3, NativeHandle arg4, NativeHandle arg5);

        /// <summary>
        /// Setter shape that takes a fixed 32-bit float rather than a native-width NFloat.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSend_float(IntPtr receiver, IntPtr selector, float arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern void void_objc_msgSendSuper_float(IntPtr receiver, IntPtr selector, float arg1);

        /// <summary>
        /// Three raw pointer-sized arguments in, with a one-byte BOOL result where 0 means NO.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern byte bool_objc_msgSend_IntPtr_IntPtr_IntPtr(IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2, IntPtr arg3);

        /// <summary>
        /// Superclass form of the three-pointer BOOL call, with the receiver given as the
        /// objc_super record pointer.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static extern byte bool_objc_msgSendSuper_IntPtr_IntPtr_IntPtr(IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2, IntPtr arg3);
    }
} // namespace ObjCRuntime
