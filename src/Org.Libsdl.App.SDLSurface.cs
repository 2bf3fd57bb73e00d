/*
 * Exposes the Java class org/libsdl/app/SDLSurface, a SurfaceView subclass, to C# as a peer type.
 * It has one static members table, the class handle and managed type that class_ref and the
 * thresholds read from it, and a protected constructor that wraps an existing Java object. No Java
 * method or field is bound here.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
namespace Org.Libsdl.App {
    [Register ("org/libsdl/app/SDLSurface", DoNotGenerateAcw = true)]
    public class SDLSurface : global::Android.Views.SurfaceView {
        /// <summary>
        /// The table is static, so every instance and class_ref share one lookup of the Java class
        /// by this name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/libsdl/app/SDLSurface", typeof (global::Org.Libsdl.App.SDLSurface));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable (EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [EditorBrowsable (EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [EditorBrowsable (EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected SDLSurface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
