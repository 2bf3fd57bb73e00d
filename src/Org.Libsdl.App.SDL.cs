/*
 * Exposes the Java class org/libsdl/app/SDL to C# as a peer type, so managed code can read and set
 * its context, load native libraries and call its static setup methods. Every member goes through
 * the one JniPeerMembers held in _members, which finds Java methods and fields by a
 * "name.signature" key and calls them over JNI. Static members need no instance, and the public
 * constructor creates a Java object only when no handle exists yet. Object arguments cross as raw
 * JNI handles, so each call either keeps its managed argument alive or deletes the local reference
 * it made once Java returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
namespace Org.Libsdl.App {
    [Register ("org/libsdl/app/SDL", DoNotGenerateAcw = true)]
    public class SDL : Java.Lang.Object {
        /// <summary>
        /// All members share this one instance; the type argument ties the Java class name to this
        /// managed type, which ThresholdType and ThresholdClass then report.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/libsdl/app/SDL", typeof (global::Org.Libsdl.App.SDL));

        public static unsafe global::Android.Content.Context Context {
            [Register ("getContext", "()Landroid/content/Context;", "")]
            get {
                // The call returns a local JNI reference, and TransferLocalRef gives its ownership
                // to GetObject, which wraps it as a managed Context.
                return Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.StaticMethods.InvokeObjectMethod ("getContext.()Landroid/content/Context;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setContext", "(Landroid/content/Context;)V", "")]
            set {
                const string __id = "setContext.(Landroid/content/Context;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null Context is passed as a zero handle, which Java receives as null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                    _members.StaticMethods.InvokeVoidMethod (__id, __args);
                } finally {
                    // Keeps value reachable until the Java call has finished, so the handle passed
                    // in the argument is not released while Java still uses it.
                    GC.KeepAlive (value);
                }
            }
        }
        
        // Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDL']/field[@name='mContext']"
        [Register ("mContext")]
        protected static global::Android.Content.Context MContext {
            get {
                // Reads the Java static field directly rather than through getContext; the key is
                // the field name followed by its JNI type descriptor.
                return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.StaticFields.GetObjectValue ("mContext.Landroid/content/Context;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // ToLocalJniHandle makes a new local reference to value; the finally block deletes
                // it even if SetValue throws, so repeated sets do not build up local references.
                IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.StaticFields.SetValue ("mContext.Landroid/content/Context;", new JniObjectReference (__dest));
                } finally {
                    JNIEnv.DeleteLocalRef (__dest);
                }
            }
        }
        
        internal static IntPtr class_ref {
            get {
                // Raw JNI class handle for org/libsdl/app/SDL, as resolved by _members.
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

        /// <summary>
        /// Wraps a Java object that already exists; transfer states whether this wrapper takes over
        /// the given reference.
        /// </summary>
        protected SDL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer){}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDL']/constructor[@name='SDL' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe SDL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this instance, so no second
            // Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
                // Creates the Java object with its no-argument constructor, passing this object's
                // runtime type; SetHandle binds the new reference before FinishCreateInstance
                // completes construction.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDL']/method[@name='initialize' and count(parameter)=0]"
        [Register ("initialize", "()V", "")]
        public static unsafe void Initialize ()
        {
            // No arguments are needed, so the argument pointer is null.
            _members.StaticMethods.InvokeVoidMethod ("initialize.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDL']/method[@name='loadLibrary' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("loadLibrary", "(Ljava/lang/String;)V", "")]
        public static unsafe void LoadLibrary (string? libraryName)
        {
            const string __id = "loadLibrary.(Ljava/lang/String;)V";
            // NewString copies the managed string into a new Java string local reference, which
            // the finally block deletes after the call.
            IntPtr native_libraryName = JNIEnv.NewString (libraryName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_libraryName);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_libraryName);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDL']/method[@name='loadLibrary' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
        [Register ("loadLibrary", "(Ljava/lang/String;Landroid/content/Context;)V", "")]
        public static unsafe void LoadLibrary (string? libraryName, global::Android.Content.Context? context)
        {
            const string __id = "loadLibrary.(Ljava/lang/String;Landroid/content/Context;)V";
            IntPtr native_libraryName = JNIEnv.NewString (libraryName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_libraryName);
                // A null context is sent to Java as a zero handle.
                __args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_libraryName);
                // Keeps context reachable until the Java call has returned, as the setter of
                // Context does.
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDL']/method[@name='setupJNI' and count(parameter)=0]"
        [Register ("setupJNI", "()V", "")]
        public static unsafe void SetupJNI ()
        {
            // Takes no arguments and returns nothing; its effect lies entirely on the Java side.
            _members.StaticMethods.InvokeVoidMethod ("setupJNI.()V", null);
        }
    }
}
