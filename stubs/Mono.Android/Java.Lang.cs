// Stand-in for .NET for Android's Java.Lang, Java.Util and Android.* bindings (Mono.Android, which
// these machines cannot install): the peer base class and the types that the binding names.
using System;
using Android.Runtime;
using Java.Interop;
using StandIn;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>
		/// Only this handle constructor exists here. Mono.Android's Java.Lang.Object also has a
		/// public parameterless constructor that creates the Java object.
		/// </summary>
		protected Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		// Binds this peer to the Java object: the peer keeps a reference of its own, and takes
		// over (deletes) the one it was given unless told not to.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = Vm.Bind (this, value, transfer);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T?) Vm.GetObject (handle, transfer, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		// Java's toString ().
		public override string? ToString () => Vm.Text (Vm.Deref (Handle));
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object {
		protected Thread (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	// What a Java exception becomes in C#; its message starts with the Java exception's class.
	public class Throwable : Exception {
		/// <summary>
		/// Here the exception carries only a message. Mono.Android's Throwable is also a Java peer
		/// (IJavaObject) with a handle to the Java exception object.
		/// </summary>
		public Throwable (string message) : base (message) {}
	}
}

namespace Java.Util {
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object {
		Locale (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/util/Hashtable", DoNotGenerateAcw = true)]
	public class Hashtable : Java.Lang.Object {
		protected Hashtable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context {
		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object {
		protected Handler (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.Util {
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object {
		protected DisplayMetrics (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.Views {
	[Flags]
	public enum StatusBarVisibility {
		Visible = 0,
		Hidden = 1,
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[Register ("android/view/View$OnSystemUiVisibilityChangeListener", DoNotGenerateAcw = true)]
		public interface IOnSystemUiVisibilityChangeListener : IJavaObject {
			void OnSystemUiVisibilityChange ([GeneratedEnum] StatusBarVisibility visibility);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View {
		protected ViewGroup (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("android/view/SurfaceView", DoNotGenerateAcw = true)]
	public class SurfaceView : View {
		protected SurfaceView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("android/view/Surface", DoNotGenerateAcw = true)]
	public class Surface : Java.Lang.Object {
		protected Surface (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public class KeyEvent : Java.Lang.Object {
		protected KeyEvent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.Views.InputMethods {
	[Register ("android/view/inputmethod/InputConnection", DoNotGenerateAcw = true)]
	public interface IInputConnection : IJavaObject {
	}

	[Register ("android/view/inputmethod/BaseInputConnection", DoNotGenerateAcw = true)]
	public class BaseInputConnection : Java.Lang.Object, IInputConnection {
		protected BaseInputConnection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
