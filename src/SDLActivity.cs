/*
 * Exposes the Java class org/libsdl/app/SDLActivity to managed code through JNI, together with its
 * nested NativeState enum and SDLCommandHandler handler class. Static properties read and write
 * the Java class's static fields, and static methods forward their arguments to Java static
 * methods; both go through the shared _members table using "name.signature" ids. Each overridable
 * Java method has a lazily cached delegate and an n_ entry point, so Java can call a managed
 * override. That entry point wraps the incoming handles without taking ownership, calls the
 * virtual member and turns its result into a new JNI reference. Managed strings and arrays handed
 * to Java become local references that are deleted in a finally block, and wrapper objects passed
 * as arguments are kept alive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using System.Threading;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Content;
using Java.Interop;

namespace Org.Libsdl.App
{
	// NOTE: generated
	[global::Android.Runtime.Register("org/libsdl/app/SDLActivity", DoNotGenerateAcw=true)]
	public class SDLActivity : global::Android.App.Activity, global::Android.Views.View.IOnSystemUiVisibilityChangeListener
	{

		/// <summary>
		/// Cached callback delegate for Java's getMainFunction. It stays null until
		/// GetGetMainFunctionHandler first runs and is then reused, so later registrations get the
		/// same delegate instead of a new one.
		/// </summary>
		static Delegate? cb_getMainFunction;

		/// <summary>
		/// Cached callback delegate for getMainSharedObject. It is filled on first use by
		/// GetGetMainSharedObjectHandler and kept for the life of the process.
		/// </summary>
		static Delegate? cb_getMainSharedObject;

		/// <summary>
		/// Cached callback delegate that routes Java's createSDLSurface(Context) to
		/// n_CreateSDLSurface_Landroid_content_Context_. The suffix spells out the JNI parameter
		/// list, so overloads with other parameters would not collide.
		/// </summary>
		static Delegate? cb_createSDLSurface_Landroid_content_Context_;

		/// <summary>
		/// Cached callback delegate for getArguments. Its target returns a new Java String[] built
		/// from the managed override's result.
		/// </summary>
		static Delegate? cb_getArguments;

		/// <summary>
		/// Cached callback delegate for getLibraries. It uses the same lazy create-once pattern as
		/// the other cb_ fields.
		/// </summary>
		static Delegate? cb_getLibraries;

		/// <summary>
		/// Cached callback delegate for loadLibraries. It wraps an Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate? cb_loadLibraries;

		/// <summary>
		/// Cached callback delegate for messageboxCreateAndShow(Bundle).
		/// </summary>
		static Delegate? cb_messageboxCreateAndShow_Landroid_os_Bundle_;

		/// <summary>
		/// Cached callback delegate for the seven-argument messageboxShowMessageBox. The long
		/// suffix encodes the parameters int, String, String, int[], int[], String[], int[] in
		/// order.
		/// </summary>
		static Delegate? cb_messageboxShowMessageBox_ILjava_lang_String_Ljava_lang_String_arrayIarrayIarrayLjava_lang_String_arrayI;

		/// <summary>
		/// Cached callback delegate for onSystemUiVisibilityChange(int). This is the path by which
		/// the Java listener interface reaches a managed override.
		/// </summary>
		static Delegate? cb_onSystemUiVisibilityChange_I;

		/// <summary>
		/// Cached callback delegate for onUnhandledMessage(int, Object). Its target returns a bool
		/// back to Java.
		/// </summary>
		static Delegate? cb_onUnhandledMessage_ILjava_lang_Object_;

		/// <summary>
		/// Cached callback delegate for pauseNativeThread.
		/// </summary>
		static Delegate? cb_pauseNativeThread;

		/// <summary>
		/// Cached callback delegate for pressBackButton.
		/// </summary>
		static Delegate? cb_pressBackButton;

		/// <summary>
		/// Cached callback delegate for resumeNativeThread.
		/// </summary>
		static Delegate? cb_resumeNativeThread;

		/// <summary>
		/// Cached callback delegate for setOrientationBis. Only this instance variant has a
		/// callback; the static setOrientation does not.
		/// </summary>
		static Delegate? cb_setOrientationBis_IIZLjava_lang_String_;

		/// <summary>
		/// Cached callback delegate for superOnBackPressed.
		/// </summary>
		static Delegate? cb_superOnBackPressed;

		/// <summary>
		/// Each get and set crosses JNI and reads or writes the Java static boolean
		/// mBrokenLibraries directly. Nothing is cached on the managed side, so a value written
		/// from Java is seen on the next get.
		/// </summary>
		public static bool MBrokenLibraries {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mBrokenLibraries']"
			[Register ("mBrokenLibraries")]
			get {
				// The id is the Java field name, a dot, then its JNI type signature. Z is boolean
				// here, and a mismatch with the real Java field fails the lookup at run time.
				return _members.StaticFields.GetBooleanValue ("mBrokenLibraries.Z");
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mBrokenLibraries']"
			[Register ("mBrokenLibraries")]
			set {
				// Writes straight into the Java static field, so Java code reading
				// mBrokenLibraries sees the new value at once.
				_members.StaticFields.SetValue ("mBrokenLibraries.Z", value);
			}
		}

		/// <summary>
		/// Wraps the Java static Locale field. Each get returns a wrapper for whatever object the
		/// field holds at that moment.
		/// </summary>
		protected static Java.Util.Locale? MCurrentLocale {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mCurrentLocale']"
			[Register ("mCurrentLocale", "Ljava/util/Locale;", "")]
			get {
				// TransferLocalRef gives the local reference returned by GetObjectValue to the
				// wrapper, which becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale>(_members.StaticFields.GetObjectValue ("mCurrentLocale.Ljava/util/Locale;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mCurrentLocale']"
			[Register ("mCurrentLocale", "Ljava/util/Locale;", "")]
			set {
				// Creates a fresh local reference to the value's Java object. This setter owns
				// that reference, which is why the finally block below deletes it.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {

					// JniObjectReference only wraps the raw handle for the call; ownership stays
					// with __v.
					_members.StaticFields.SetValue ("mCurrentLocale.Ljava/util/Locale;", new global::Java.Interop.JniObjectReference (__v));
				} finally {
					// Deleting in finally releases the local reference even if SetValue throws, so
					// repeated sets do not fill the thread's local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		/// <summary>
		/// Mirrors the Java static mCurrentNativeState. MNextNativeState has the same type, and the
		/// values held are NativeState enum constants such as NativeState.Paused.
		/// </summary>
		public static SDLActivity.NativeState? MCurrentNativeState {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mCurrentNativeState']"
			[Register ("mCurrentNativeState", "Lorg/libsdl/app/SDLActivity$NativeState;", "")]
			get {
				// The signature part names the nested Java class with a $ separator, matching the
				// JNI form of inner class names.
				const string __id = "mCurrentNativeState.Lorg/libsdl/app/SDLActivity$NativeState;";
				// The returned wrapper refers to the Java enum constant itself, so it can be
				// passed back to Java or compared there.
				return global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity.NativeState>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mCurrentNativeState']"
			[Register ("mCurrentNativeState", "Lorg/libsdl/app/SDLActivity$NativeState;", "")]
			set {
				// Same ownership pattern as the other object setters: take a local reference, hand
				// it to SetValue, then delete it.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					const string __id = "mCurrentNativeState.Lorg/libsdl/app/SDLActivity$NativeState;";
					_members.StaticFields.SetValue (__id, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Java static int read and written by value. No managed copy is kept, so concurrent writes
		/// from Java are visible on the next get.
		/// </summary>
		protected static int MCurrentOrientation {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mCurrentOrientation']"
			[Register ("mCurrentOrientation")]
			get {
				// "I" is the JNI signature for int.
				return _members.StaticFields.GetInt32Value ("mCurrentOrientation.I");
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mCurrentOrientation']"
			[Register ("mCurrentOrientation")]
			set {
				_members.StaticFields.SetValue ("mCurrentOrientation.I", value);
			}
		}

		/// <summary>
		/// Wraps the Java static Hashtable. The wrapper refers to the same Java table, so changes
		/// made through it are seen by Java code that uses mCursors.
		/// </summary>
		protected static Java.Util.Hashtable? MCursors {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mCursors']"
			[Register ("mCursors", "Ljava/util/Hashtable;", "")]
			get {
				const string __id = "mCursors.Ljava/util/Hashtable;";
				// Each get produces a new wrapper from a new local reference; the Java table
				// itself is not copied.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mCursors']"
			[Register ("mCursors", "Ljava/util/Hashtable;", "")]
			set {
				// Replaces the Java field with the given table, or with a null reference when
				// value is null.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					const string __id = "mCursors.Ljava/util/Hashtable;";
					_members.StaticFields.SetValue (__id, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Unlike the static fields above, this is an instance field, so each access passes this to
		/// pick the Java object whose messageboxSelection is read or written.
		/// </summary>
		protected System.Collections.Generic.IList<int>? MessageboxSelection {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='messageboxSelection']"
			[Register ("messageboxSelection", "[I", "")]
			get {
				const string __id = "messageboxSelection.[I";
				// The getter wraps the Java int[] in a JavaArray<int>, so element reads and writes
				// act on the Java array rather than on a managed snapshot.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='messageboxSelection']"
			[Register ("messageboxSelection", "[I", "")]
			set {
				// Obtains a local JNI handle for the list's Java array data, which is released in
				// the finally block after the field is set.
				var __v = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					const string __id = "messageboxSelection.[I";
					// InstanceFields.SetValue needs the target object as its second argument; here
					// that is this activity's Java peer.
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Java static boolean; each access is a separate JNI field read or write.
		/// </summary>
		protected static bool MFullscreenModeActive {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mFullscreenModeActive']"
			[Register ("mFullscreenModeActive")]
			get {
				// The value comes straight from Java, so it changes whenever Java code updates the
				// field.
				return _members.StaticFields.GetBooleanValue ("mFullscreenModeActive.Z");
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mFullscreenModeActive']"
			[Register ("mFullscreenModeActive")]
			set {
				_members.StaticFields.SetValue ("mFullscreenModeActive.Z", value);
			}
		}

		/// <summary>
		/// Public mirror of the Java static mHasFocus. The setter writes the Java field, so Java
		/// code reading it sees managed updates.
		/// </summary>
		public static bool MHasFocus {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mHasFocus']"
			[Register ("mHasFocus")]
			get {
				// Read fresh from the Java class on every access.
				return _members.StaticFields.GetBooleanValue ("mHasFocus.Z");
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mHasFocus']"
			[Register ("mHasFocus")]
			set {
				_members.StaticFields.SetValue ("mHasFocus.Z", value);
			}
		}

		/// <summary>
		/// Only a getter is bound, so managed code can read mHasMultiWindow but cannot assign it
		/// through this property.
		/// </summary>
		public static bool MHasMultiWindow {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mHasMultiWindow']"
			[Register ("mHasMultiWindow")]
			get {
				return _members.StaticFields.GetBooleanValue ("mHasMultiWindow.Z");
			}
		}

		/// <summary>
		/// Wraps the Java static field holding the HIDDeviceManager instance; a get returns a
		/// wrapper for that same Java object.
		/// </summary>
		protected static HIDDeviceManager? MHIDDeviceManager {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mHIDDeviceManager']"
			[Register ("mHIDDeviceManager", "Lorg/libsdl/app/HIDDeviceManager;", "")]
			get {
				const string __id = "mHIDDeviceManager.Lorg/libsdl/app/HIDDeviceManager;";
				// TransferLocalRef lets the wrapper take over and later release the local
				// reference from GetObjectValue.
				return global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.HIDDeviceManager>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mHIDDeviceManager']"
			[Register ("mHIDDeviceManager", "Lorg/libsdl/app/HIDDeviceManager;", "")]
			set {
				// The setter stores a reference to the given manager's Java object; the manager is
				// not copied.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					const string __id = "mHIDDeviceManager.Lorg/libsdl/app/HIDDeviceManager;";
					_members.StaticFields.SetValue (__id, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Java static boolean, read and written by value with no managed caching.
		/// </summary>
		public static bool MIsResumedCalled {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mIsResumedCalled']"
			[Register ("mIsResumedCalled")]
			get {
				return _members.StaticFields.GetBooleanValue ("mIsResumedCalled.Z");
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mIsResumedCalled']"
			[Register ("mIsResumedCalled")]
			set {
				// Writing here changes the Java field for every Java reader of mIsResumedCalled.
				_members.StaticFields.SetValue ("mIsResumedCalled.Z", value);
			}
		}

		/// <summary>
		/// Java static int. It is read and written by value, and any arithmetic on it happens in
		/// the caller's code rather than here.
		/// </summary>
		protected static int MLastCursorID {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mLastCursorID']"
			[Register ("mLastCursorID")]
			get {
				return _members.StaticFields.GetInt32Value ("mLastCursorID.I");
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mLastCursorID']"
			[Register ("mLastCursorID")]
			set {
				_members.StaticFields.SetValue ("mLastCursorID.I", value);
			}
		}

		/// <summary>
		/// Wraps the Java static ViewGroup field. A get returns a wrapper over the live Java view,
		/// not a copy of it.
		/// </summary>
		protected static global::Android.Views.ViewGroup? MLayout {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mLayout']"
			[Register ("mLayout", "Landroid/view/ViewGroup;", "")]
			get {
				const string __id = "mLayout.Landroid/view/ViewGroup;";
				// The view wrapper owns the local reference after this call.
				return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mLayout']"
			[Register ("mLayout", "Landroid/view/ViewGroup;", "")]
			set {
				// Stores a reference to the given ViewGroup's Java object in the static field;
				// passing null clears it.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					const string __id = "mLayout.Landroid/view/ViewGroup;";
					_members.StaticFields.SetValue (__id, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Public mirror of mNextNativeState. It uses the same enum type and the same access
		/// pattern as MCurrentNativeState.
		/// </summary>
		public static SDLActivity.NativeState? MNextNativeState {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mNextNativeState']"
			[Register ("mNextNativeState", "Lorg/libsdl/app/SDLActivity$NativeState;", "")]
			get {
				const string __id = "mNextNativeState.Lorg/libsdl/app/SDLActivity$NativeState;";
				// Returns a wrapper for whichever NativeState constant the Java field currently
				// holds.
				return global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity.NativeState>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mNextNativeState']"
			[Register ("mNextNativeState", "Lorg/libsdl/app/SDLActivity$NativeState;", "")]
			set {
				// Local reference lifetime is limited to this setter call; the Java field keeps
				// its own reference once assigned.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					const string __id = "mNextNativeState.Lorg/libsdl/app/SDLActivity$NativeState;";
					_members.StaticFields.SetValue (__id, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Protected mirror of the Java static boolean. The static IsScreenKeyboardShown further
		/// below instead calls a Java method.
		/// </summary>
		protected static bool MScreenKeyboardShown {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mScreenKeyboardShown']"
			[Register ("mScreenKeyboardShown")]
			get {
				return _members.StaticFields.GetBooleanValue ("mScreenKeyboardShown.Z");
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mScreenKeyboardShown']"
			[Register ("mScreenKeyboardShown")]
			set {
				_members.StaticFields.SetValue ("mScreenKeyboardShown.Z", value);
			}
		}

		/// <summary>
		/// Wraps the Java static Thread field. Reading it does not start, stop or otherwise touch
		/// the thread.
		/// </summary>
		protected static global::Java.Lang.Thread? MSDLThread {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mSDLThread']"
			[Register ("mSDLThread", "Ljava/lang/Thread;", "")]
			get {
				const string __id = "mSDLThread.Ljava/lang/Thread;";
				// The Thread wrapper takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Thread>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mSDLThread']"
			[Register ("mSDLThread", "Ljava/lang/Thread;", "")]
			set {
				// Assigning replaces only the Java field's reference; any thread it previously
				// pointed to keeps running independently.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					const string __id = "mSDLThread.Ljava/lang/Thread;";
					_members.StaticFields.SetValue (__id, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Wraps the Java static field that holds an SDLActivity. The getter returns a managed peer
		/// for that Java object, or null when the field is null.
		/// </summary>
		protected static global::Org.Libsdl.App.SDLActivity? MSingleton {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mSingleton']"
			[Register ("mSingleton", "Lorg/libsdl/app/SDLActivity;", "")]
			get {
				const string __id = "mSingleton.Lorg/libsdl/app/SDLActivity;";
				// GetObject maps the Java object to its managed peer, creating a wrapper when none
				// is registered yet.
				return global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/field[@name='mSingleton']"
			[Register ("mSingleton", "Lorg/libsdl/app/SDLActivity;", "")]
			set {
				// Stores this activity or another one in the Java static field; passing null
				// clears it.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					const string __id = "mSingleton.Lorg/libsdl/app/SDLActivity;";
					_members.StaticFields.SetValue (__id, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Holds the Java class reference for org/libsdl/app/SDLActivity and caches field and
		/// method ids keyed by the "name.signature" strings used throughout. The nested types
		/// declare their own _members, so inside them the name refers to their own Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/libsdl/app/SDLActivity", typeof (SDLActivity));

		/// <summary>
		/// Hides the base class_ref with new, so code naming SDLActivity.class_ref gets this
		/// class's raw JNI class handle rather than the Activity one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed peer is made for an existing Java object; transfer says whether the
		/// new peer takes ownership of javaReference.
		/// </summary>
		protected SDLActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/constructor[@name='SDLActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SDLActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and this managed instance is
			// being attached to it, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for GetType(), so a managed subclass
			// gets the Java class registered for that subclass rather than the base SDLActivity
			// class.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, so that any Java callbacks made
			// during the constructor can find this managed peer.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Mirrors the Java constant COMMAND_USER as a compile-time value, 32768 (0x8000), so it is
		/// available without a JNI call.
		/// </summary>
		[Register ("COMMAND_USER")]
		protected const int CommandUser = 32768;

		/// <summary>
		/// Calls the Java static getContentView on every access; the result is not cached.
		/// </summary>
		public static View? ContentView {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='getContentView' and count(parameter)=0]"
			[Register ("getContentView", "()Landroid/view/View;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.StaticMethods.InvokeObjectMethod ("getContentView.()Landroid/view/View;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides nothing inherited because it is static; each get calls Java's getContext and wraps
		/// the returned object.
		/// </summary>
		public static global::Android.Content.Context? Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				// TransferLocalRef hands the returned local reference to the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context>(_members.StaticMethods.InvokeObjectMethod ("getContext.()Landroid/content/Context;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls the Java static getCurrentOrientation. The value is computed on the Java side and
		/// can differ from the raw MCurrentOrientation field.
		/// </summary>
		public static int CurrentOrientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='getCurrentOrientation' and count(parameter)=0]"
			[Register ("getCurrentOrientation", "()I", "")]
			get {
				// The int result crosses JNI by value, so no reference cleanup is needed.
				return _members.StaticMethods.InvokeInt32Method ("getCurrentOrientation.()I", null);
			}
		}

		/// <summary>
		/// Calls Java's getDiagonal each time. The double is computed by Java and returned by
		/// value.
		/// </summary>
		public static double Diagonal {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='getDiagonal' and count(parameter)=0]"
			[Register ("getDiagonal", "()D", "")]
			get {
				return _members.StaticMethods.InvokeDoubleMethod ("getDiagonal.()D", null);
			}
		}

		/// <summary>
		/// Returns a wrapper around the DisplayMetrics object produced by Java's getDisplayDPI.
		/// </summary>
		public static global::Android.Util.DisplayMetrics? DisplayDPI {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='getDisplayDPI' and count(parameter)=0]"
			[Register ("getDisplayDPI", "()Landroid/util/DisplayMetrics;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Util.DisplayMetrics>(_members.StaticMethods.InvokeObjectMethod ("getDisplayDPI.()Landroid/util/DisplayMetrics;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each of these boolean properties calls its own Java static method every time it is read,
		/// so the answers are never cached here.
		/// </summary>
		public static bool IsAndroidTV {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='isAndroidTV' and count(parameter)=0]"
			[Register ("isAndroidTV", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isAndroidTV.()Z", null);
			}
		}

		/// <summary>
		/// Calls Java's isChromebook.
		/// </summary>
		public static bool IsChromebook {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='isChromebook' and count(parameter)=0]"
			[Register ("isChromebook", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isChromebook.()Z", null);
			}
		}

		/// <summary>
		/// Calls Java's isDeXMode.
		/// </summary>
		public static bool IsDeXMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='isDeXMode' and count(parameter)=0]"
			[Register ("isDeXMode", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isDeXMode.()Z", null);
			}
		}

		/// <summary>
		/// Calls Java's isScreenKeyboardShown, which may differ from reading the
		/// MScreenKeyboardShown field directly.
		/// </summary>
		public static bool IsScreenKeyboardShown {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='isScreenKeyboardShown' and count(parameter)=0]"
			[Register ("isScreenKeyboardShown", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isScreenKeyboardShown.()Z", null);
			}
		}

		/// <summary>
		/// Calls Java's isTablet.
		/// </summary>
		public static bool IsTablet {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='isTablet' and count(parameter)=0]"
			[Register ("isTablet", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isTablet.()Z", null);
			}
		}

		/// <summary>
		/// Orientation codes mirrored from the Java constants SDL_ORIENTATION_*, with values 0
		/// through 4 as listed here.
		/// </summary>
		[Register ("SDL_ORIENTATION_LANDSCAPE")]
		protected const int SdlOrientationLandscape = 1;

		[Register ("SDL_ORIENTATION_LANDSCAPE_FLIPPED")]
		protected const int SdlOrientationLandscapeFlipped = 2;

		[Register ("SDL_ORIENTATION_PORTRAIT")]
		protected const int SdlOrientationPortrait = 3;

		[Register ("SDL_ORIENTATION_PORTRAIT_FLIPPED")]
		protected const int SdlOrientationPortraitFlipped = 4;

		/// <summary>
		/// Unknown is 0, the default value of an int, so an uninitialised int holds the same value
		/// as this constant.
		/// </summary>
		[Register ("SDL_ORIENTATION_UNKNOWN")]
		protected const int SdlOrientationUnknown = 0;

		/// <summary>
		/// Builds the delegate on first use and returns the cached one afterwards. The runtime
		/// finds this method through the third argument of the Register attribute on MainFunction.
		/// </summary>
		static Delegate GetGetMainFunctionHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetMainFunction so that managed exceptions
			// are handled before they reach the Java caller.
			if (cb_getMainFunction == null)
				cb_getMainFunction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMainFunction);
			return cb_getMainFunction;
		}

		/// <summary>
		/// Java calls this when it invokes getMainFunction on an object whose managed type
		/// overrides MainFunction.
		/// </summary>
		static IntPtr n_GetMainFunction (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this; the ! asserts
			// that a peer is found.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string local reference, which becomes
			// the Java method's return value.
			return JNIEnv.NewString (__this.MainFunction);
		}

		/// <summary>
		/// Override to supply a different value to Java. The base getter calls the Java
		/// implementation, and through ThresholdClass it does so non-virtually when invoked from a
		/// managed subclass.
		/// </summary>
		protected virtual string? MainFunction {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='getMainFunction' and count(parameter)=0]"
			[Register ("getMainFunction", "()Ljava/lang/String;", "GetGetMainFunctionHandler")]
			get {
				// The returned reference is a local reference owned by this call until GetString
				// takes it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMainFunction.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString delete the local reference after copying the
				// characters into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for getMainSharedObject, the same way as
		/// GetGetMainFunctionHandler.
		/// </summary>
		static Delegate GetGetMainSharedObjectHandler ()
		{
			if (cb_getMainSharedObject == null)
				cb_getMainSharedObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMainSharedObject);
			return cb_getMainSharedObject;
		}

		/// <summary>
		/// Java-to-managed entry point for getMainSharedObject; the returned string becomes a new
		/// Java local reference.
		/// </summary>
		static IntPtr n_GetMainSharedObject (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MainSharedObject);
		}

		/// <summary>
		/// Overridable getter. The base implementation runs the Java getMainSharedObject and copies
		/// its string result.
		/// </summary>
		protected virtual string? MainSharedObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='getMainSharedObject' and count(parameter)=0]"
			[Register ("getMainSharedObject", "()Ljava/lang/String;", "GetGetMainSharedObjectHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMainSharedObject.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls the Java static getManifestEnvironmentVariables on every read and returns its
		/// boolean.
		/// </summary>
		public static bool ManifestEnvironmentVariables => _members.StaticMethods.InvokeBooleanMethod ("getManifestEnvironmentVariables.()Z", null);

		/// <summary>
		/// Calls Java's getNativeSurface each time; the Surface wrapper refers to the live Java
		/// surface object.
		/// </summary>
		public static Surface? NativeSurface {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='getNativeSurface' and count(parameter)=0]"
			[Register ("getNativeSurface", "()Landroid/view/Surface;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.Surface>(_members.StaticMethods.InvokeObjectMethod ("getNativeSurface.()Landroid/view/Surface;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='clipboardGetText' and count(parameter)=0]"
		[Register ("clipboardGetText", "()Ljava/lang/String;", "")]
		public static unsafe string? ClipboardGetText ()
		{
			// Calls Java's clipboardGetText and copies the returned string; GetString then frees
			// the local reference.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("clipboardGetText.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='clipboardHasText' and count(parameter)=0]"
		[Register ("clipboardHasText", "()Z", "")]
		public static unsafe bool ClipboardHasText ()
		{
			// Boolean result of Java's clipboardHasText, fetched fresh on each call.
			return _members.StaticMethods.InvokeBooleanMethod ("clipboardHasText.()Z", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='clipboardSetText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clipboardSetText", "(Ljava/lang/String;)V", "")]
		public static unsafe void ClipboardSetText (string? @string)
		{
			// Makes a Java string from the managed one for the duration of the call.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				// The JNI argument array lives on the stack for this call only, which is why
				// JniArgumentValue pointers need unsafe code.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				_members.StaticMethods.InvokeVoidMethod ("clipboardSetText.(Ljava/lang/String;)V", __args);
			} finally {
				// Releases the temporary Java string even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='createCustomCursor' and count(parameter)=5 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("createCustomCursor", "([IIIII)I", "")]
		public static unsafe int CreateCustomCursor (int []? colors, int width, int height, int hotSpotX, int hotSpotY)
			{
				// Copies the managed colors array into a new Java int[] that Java can read.
				IntPtr native_colors = JNIEnv.NewArray (colors);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (native_colors);
					__args [1] = new JniArgumentValue (width);
					__args [2] = new JniArgumentValue (height);
					__args [3] = new JniArgumentValue (hotSpotX);
					__args [4] = new JniArgumentValue (hotSpotY);
					// Returning from inside try still runs the finally block below before the
					// value reaches the caller.
					return _members.StaticMethods.InvokeInt32Method ("createCustomCursor.([IIIII)I", __args);
				} finally {
					// Cleanup only happens when a managed array was supplied.
					if (colors != null) {
						// Copies the Java array back into colors, so any changes Java made to the
						// elements become visible to the managed caller.
						JNIEnv.CopyArray (native_colors, colors);
						JNIEnv.DeleteLocalRef (native_colors);
					}
					// Keeps the managed array reachable until after the Java call and the
					// copy-back.
					GC.KeepAlive (colors);
				}
			}

		/// <summary>
		/// Lazily creates and caches the delegate that lets Java call a managed CreateSDLSurface
		/// override.
		/// </summary>
		static Delegate GetCreateSDLSurface_Landroid_content_Context_Handler ()
		{
			if (cb_createSDLSurface_Landroid_content_Context_ == null)
				cb_createSDLSurface_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSDLSurface_Landroid_content_Context_);
			return cb_createSDLSurface_Landroid_content_Context_;
		}

		/// <summary>
		/// Java entry point for createSDLSurface. Both the activity and the context handles are
		/// borrowed from the Java caller.
		/// </summary>
		static IntPtr n_CreateSDLSurface_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The context is wrapped with DoNotTransfer because Java still owns native_context.
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed SDLSurface result into a new local reference that
			// Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.CreateSDLSurface (context));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='createSDLSurface' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createSDLSurface", "(Landroid/content/Context;)Lorg/libsdl/app/SDLSurface;", "GetCreateSDLSurface_Landroid_content_Context_Handler")]
		protected virtual unsafe SDLSurface? CreateSDLSurface (global::Android.Content.Context? context)
		{
			// Override to create a different surface; the base version asks the Java
			// implementation to build one.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createSDLSurface.(Landroid/content/Context;)Lorg/libsdl/app/SDLSurface;", this, __args);
				// Wraps the returned Java surface, taking ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLSurface>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper, and so its handle, alive until Java has used it.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='destroyCustomCursor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("destroyCustomCursor", "(I)V", "")]
		public static unsafe void DestroyCustomCursor (int cursorID)
		{
			// Passes the integer id straight to Java's destroyCustomCursor; nothing is returned to
			// check.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cursorID);
			_members.StaticMethods.InvokeVoidMethod ("destroyCustomCursor.(I)V", __args);
		}

		/// <summary>
		/// Lazily creates and caches the delegate for getArguments callbacks from Java.
		/// </summary>
		static Delegate GetGetArgumentsHandler ()
		{
			if (cb_getArguments == null)
				cb_getArguments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArguments);
			return cb_getArguments;
		}

		/// <summary>
		/// Java entry point for getArguments. It calls the managed override and returns its result
		/// as a Java String[].
		/// </summary>
		static IntPtr n_GetArguments (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a new Java String[] copy of the managed array; later changes to the
			// managed array do not reach it.
			return JNIEnv.NewArray (__this.GetArguments ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='getArguments' and count(parameter)=0]"
		[Register ("getArguments", "()[Ljava/lang/String;", "GetGetArgumentsHandler")]
		protected virtual unsafe string []? GetArguments ()
		{
			// Calls Java's getArguments and copies the String[] into a new managed string[]. Edits
			// to the returned array do not change anything on the Java side.
			return (string[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getArguments.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Lazily creates and caches the delegate for getLibraries callbacks.
		/// </summary>
		static Delegate GetGetLibrariesHandler ()
		{
			if (cb_getLibraries == null)
				cb_getLibraries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLibraries);
			return cb_getLibraries;
		}

		/// <summary>
		/// Java entry point for getLibraries; the managed result is copied into a new Java
		/// String[].
		/// </summary>
		static IntPtr n_GetLibraries (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetLibraries ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='getLibraries' and count(parameter)=0]"
		[Register ("getLibraries", "()[Ljava/lang/String;", "GetGetLibrariesHandler")]
		protected virtual unsafe string []? GetLibraries ()
		{
			// Base implementation: copies Java's getLibraries result into a managed array, with
			// TransferLocalRef releasing the Java array reference.
			return (string[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLibraries.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='handleKeyEvent' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='android.view.KeyEvent'] and parameter[4][@type='android.view.inputmethod.InputConnection']]"
		[Register ("handleKeyEvent", "(Landroid/view/View;ILandroid/view/KeyEvent;Landroid/view/inputmethod/InputConnection;)Z", "")]
		public static unsafe bool HandleKeyEvent (global::Android.Views.View? v, int keyCode, global::Android.Views.KeyEvent? e, global::Android.Views.InputMethods.IInputConnection? ic)
		{
			// Passes the view, key event and input connection by their Java handles. No reference
			// is created or deleted here, so the finally block only keeps the wrappers alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (v);
				__args [1] = new JniArgumentValue (keyCode);
				__args [2] = new JniArgumentValue (e);
				__args [3] = new JniArgumentValue (ic);
				// The boolean comes straight from Java's handleKeyEvent.
				return _members.StaticMethods.InvokeBooleanMethod ("handleKeyEvent.(Landroid/view/View;ILandroid/view/KeyEvent;Landroid/view/inputmethod/InputConnection;)Z", __args);
			} finally {
				// Without these KeepAlive calls, the wrappers could be collected while Java still
				// uses their handles.
				GC.KeepAlive (v);
				GC.KeepAlive (e);
				GC.KeepAlive (ic);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='handleNativeState' and count(parameter)=0]"
		[Register ("handleNativeState", "()V", "")]
		public static unsafe void HandleNativeState ()
		{
			// Calls Java's handleNativeState with no arguments.
			_members.StaticMethods.InvokeVoidMethod ("handleNativeState.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='initTouch' and count(parameter)=0]"
		[Register ("initTouch", "()V", "")]
		public static unsafe void InitTouch ()
		{
			// Calls Java's initTouch.
			_members.StaticMethods.InvokeVoidMethod ("initTouch.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()V", "")]
		public static unsafe void Initialize ()
		{
			// Calls Java's static initialize; it is not tied to any activity instance.
			_members.StaticMethods.InvokeVoidMethod ("initialize.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='isTextInputEvent' and count(parameter)=1 and parameter[1][@type='android.view.KeyEvent']]"
		[Register ("isTextInputEvent", "(Landroid/view/KeyEvent;)Z", "")]
		public static unsafe bool IsTextInputEvent (global::Android.Views.KeyEvent? e)
		{
			// Asks Java whether the key event counts as text input; e is kept alive for the
			// duration of the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				return _members.StaticMethods.InvokeBooleanMethod ("isTextInputEvent.(Landroid/view/KeyEvent;)Z", __args);
			} finally {
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for loadLibraries callbacks.
		/// </summary>
		static Delegate GetLoadLibrariesHandler ()
		{
			if (cb_loadLibraries == null)
				cb_loadLibraries = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadLibraries);
			return cb_loadLibraries;
		}

		/// <summary>
		/// Java entry point for loadLibraries, dispatching to the managed override on the borrowed
		/// peer.
		/// </summary>
		static void n_LoadLibraries (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadLibraries ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='loadLibraries' and count(parameter)=0]"
		[Register ("loadLibraries", "()V", "GetLoadLibrariesHandler")]
		public virtual unsafe void LoadLibraries ()
		{
			// Base implementation: runs Java's loadLibraries, non-virtually when called from a
			// managed subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("loadLibraries.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='manualBackButton' and count(parameter)=0]"
		[Register ("manualBackButton", "()V", "")]
		public static unsafe void ManualBackButton ()
		{
			// Calls Java's static manualBackButton.
			_members.StaticMethods.InvokeVoidMethod ("manualBackButton.()V", null);
		}

		/// <summary>
		/// Lazily creates and caches the delegate for messageboxCreateAndShow callbacks.
		/// </summary>
		static Delegate GetMessageboxCreateAndShow_Landroid_os_Bundle_Handler ()
		{
			if (cb_messageboxCreateAndShow_Landroid_os_Bundle_ == null)
				cb_messageboxCreateAndShow_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MessageboxCreateAndShow_Landroid_os_Bundle_);
			return cb_messageboxCreateAndShow_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java entry point for messageboxCreateAndShow. It wraps the activity and the Bundle
		/// without taking ownership of either.
		/// </summary>
		static void n_MessageboxCreateAndShow_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! asserts a non-null Bundle wrapper; the Bundle stays owned by the Java caller.
			var args = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer)!;
			__this.MessageboxCreateAndShow (args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='messageboxCreateAndShow' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("messageboxCreateAndShow", "(Landroid/os/Bundle;)V", "GetMessageboxCreateAndShow_Landroid_os_Bundle_Handler")]
		protected virtual unsafe void MessageboxCreateAndShow (global::Android.OS.Bundle? args)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (args);
				// Base implementation: passes the Bundle handle to Java, with args kept alive
				// until the call returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("messageboxCreateAndShow.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				GC.KeepAlive (args);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for messageboxShowMessageBox callbacks, typed
		/// with seven arguments plus the JNI environment and this.
		/// </summary>
		static Delegate GetMessageboxShowMessageBox_ILjava_lang_String_Ljava_lang_String_arrayIarrayIarrayLjava_lang_String_arrayIHandler ()
		{
			if (cb_messageboxShowMessageBox_ILjava_lang_String_Ljava_lang_String_arrayIarrayIarrayLjava_lang_String_arrayI == null)
				cb_messageboxShowMessageBox_ILjava_lang_String_Ljava_lang_String_arrayIarrayIarrayLjava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_MessageboxShowMessageBox_ILjava_lang_String_Ljava_lang_String_arrayIarrayIarrayLjava_lang_String_arrayI);
			return cb_messageboxShowMessageBox_ILjava_lang_String_Ljava_lang_String_arrayIarrayIarrayLjava_lang_String_arrayI;
		}

		/// <summary>
		/// Java entry point for messageboxShowMessageBox. It gives the managed override its own
		/// copies of every array and writes them back afterwards.
		/// </summary>
		static int n_MessageboxShowMessageBox_ILjava_lang_String_Ljava_lang_String_arrayIarrayIarrayLjava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, int flags, IntPtr native_title, IntPtr native_message, IntPtr native_buttonFlags, IntPtr native_buttonIds, IntPtr native_buttonTexts, IntPtr native_colors)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Strings are copied into managed strings; DoNotTransfer leaves the Java references to
			// the caller.
			global::System.String? title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			global::System.String? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			// Each Java array is copied into a new managed array, so the override works on copies
			// rather than on the Java arrays themselves.
			int[]? buttonFlags = (int[]?) JNIEnv.GetArray (native_buttonFlags, JniHandleOwnership.DoNotTransfer, typeof (int));
			int[]? buttonIds = (int[]?) JNIEnv.GetArray (native_buttonIds, JniHandleOwnership.DoNotTransfer, typeof (int));
			string[]? buttonTexts = (string[]?) JNIEnv.GetArray (native_buttonTexts, JniHandleOwnership.DoNotTransfer, typeof (string));
			int[]? colors = (int[]?) JNIEnv.GetArray (native_colors, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The override's int result is returned to Java unchanged after the copy-back below.
			int __ret = __this.MessageboxShowMessageBox (flags, title, message, buttonFlags, buttonIds, buttonTexts, colors);
			// Copying back makes the override's writes visible to the Java caller. For example, if
			// buttonIds is [1, 2] and the override sets its first element to 5, Java then sees [5,
			// 2].
			if (buttonFlags != null)
				JNIEnv.CopyArray (buttonFlags, native_buttonFlags);
			if (buttonIds != null)
				JNIEnv.CopyArray (buttonIds, native_buttonIds);
			if (buttonTexts != null)
				JNIEnv.CopyArray (buttonTexts, native_buttonTexts);
			// Arrays that arrived as null are skipped, because there is no Java array to copy
			// into.
			if (colors != null)
				JNIEnv.CopyArray (colors, native_colors);
			// The copy-back happens before this return, so Java sees the updated arrays as soon as
			// the call completes.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='messageboxShowMessageBox' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int[]'] and parameter[5][@type='int[]'] and parameter[6][@type='java.lang.String[]'] and parameter[7][@type='int[]']]"
		[Register ("messageboxShowMessageBox", "(ILjava/lang/String;Ljava/lang/String;[I[I[Ljava/lang/String;[I)I", "GetMessageboxShowMessageBox_ILjava_lang_String_Ljava_lang_String_arrayIarrayIarrayLjava_lang_String_arrayIHandler")]
		public virtual unsafe int MessageboxShowMessageBox (int flags, string? title, string? message, int []? buttonFlags, int []? buttonIds, string []? buttonTexts, int []? colors)
		{
			// Every argument is converted to a Java reference before the try block, so the finally
			// block can release all of them.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_message = JNIEnv.NewString (message);
			// Each array is copied into a new Java array. Java works on these copies, and the
			// finally block copies them back.
			IntPtr native_buttonFlags = JNIEnv.NewArray (buttonFlags);
			IntPtr native_buttonIds = JNIEnv.NewArray (buttonIds);
			IntPtr native_buttonTexts = JNIEnv.NewArray (buttonTexts);
			IntPtr native_colors = JNIEnv.NewArray (colors);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (flags);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (native_message);
				__args [3] = new JniArgumentValue (native_buttonFlags);
				__args [4] = new JniArgumentValue (native_buttonIds);
				__args [5] = new JniArgumentValue (native_buttonTexts);
				__args [6] = new JniArgumentValue (native_colors);
				// The int result comes from the Java implementation; the non-virtual rule
				// described for MainFunction also applies here.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("messageboxShowMessageBox.(ILjava/lang/String;Ljava/lang/String;[I[I[Ljava/lang/String;[I)I", this, __args);
			} finally {
				// The two Java strings are always deleted, even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_message);
				// For each array that was supplied, changes made by Java are copied back into the
				// caller's array before the local reference is dropped.
				if (buttonFlags != null) {
					// For example, if Java changes buttonFlags from [0, 1] to [0, 3], the caller's
					// buttonFlags reads [0, 3] after this call.
					JNIEnv.CopyArray (native_buttonFlags, buttonFlags);
					JNIEnv.DeleteLocalRef (native_buttonFlags);
				}
				if (buttonIds != null) {
					JNIEnv.CopyArray (native_buttonIds, buttonIds);
					JNIEnv.DeleteLocalRef (native_buttonIds);
				}
				if (buttonTexts != null) {
					JNIEnv.CopyArray (native_buttonTexts, buttonTexts);
					JNIEnv.DeleteLocalRef (native_buttonTexts);
				}
				if (colors != null) {
					JNIEnv.CopyArray (native_colors, colors);
					JNIEnv.DeleteLocalRef (native_colors);
				}
				// Keeps all four managed arrays reachable until the copy-back is finished.
				GC.KeepAlive (buttonFlags);
				GC.KeepAlive (buttonIds);
				GC.KeepAlive (buttonTexts);
				GC.KeepAlive (colors);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='minimizeWindow' and count(parameter)=0]"
		[Register ("minimizeWindow", "()V", "")]
		public static unsafe void MinimizeWindow ()
		{
			// Calls Java's static minimizeWindow.
			_members.StaticMethods.InvokeVoidMethod ("minimizeWindow.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='nativeAddTouch' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("nativeAddTouch", "(ILjava/lang/String;)V", "")]
		public static unsafe void NativeAddTouch (int p0, string? p1)
		{
			// Converts p1 to a Java string that lives only for this call; p0 is passed by value.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("nativeAddTouch.(ILjava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='nativeFocusChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("nativeFocusChanged", "(Z)V", "")]
		public static unsafe void NativeFocusChanged (bool p0)
		{
			// Passes the boolean straight through to Java's nativeFocusChanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("nativeFocusChanged.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='nativeGetHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("nativeGetHint", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? NativeGetHint (string? p0)
		{
			// Sends p0 as a temporary Java string and copies the string result back into managed
			// code.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("nativeGetHint.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString takes ownership of the returned local reference and frees it after
				// copying.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='nativeGetHintBoolean' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("nativeGetHintBoolean", "(Ljava/lang/String;Z)Z", "")]
		public static unsafe bool NativeGetHintBoolean (string? p0, bool p1)
		{
			// Only p0 needs a Java string; p1 is a plain boolean argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				return _members.StaticMethods.InvokeBooleanMethod ("nativeGetHintBoolean.(Ljava/lang/String;Z)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='nativeGetVersion' and count(parameter)=0]"
		[Register ("nativeGetVersion", "()Ljava/lang/String;", "")]
		public static unsafe string? NativeGetVersion ()
		{
			// Copies the string returned by Java's nativeGetVersion into a managed string.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("nativeGetVersion.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='nativeLowMemory' and count(parameter)=0]"
		[Register ("nativeLowMemory", "()V", "")]
		public static unsafe void NativeLowMemory ()
		{
			// Calls Java's nativeLowMemory with no arguments.
			_members.StaticMethods.InvokeVoidMethod ("nativeLowMemory.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='nativePause' and count(parameter)=0]"
		[Register ("nativePause", "()V", "")]
		public static unsafe void NativePause ()
		{
			// Calls Java's nativePause.
			_members.StaticMethods.InvokeVoidMethod ("nativePause.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='nativePermissionResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("nativePermissionResult", "(IZ)V", "")]
		public static unsafe void NativePermissionResult (int p0, bool p1)
		{
			// Both arguments are primitives, so no references need cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod ("nativePermissionResult.(IZ)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='nativeQuit' and count(parameter)=0]"
		[Register ("nativeQuit", "()V", "")]
		public static unsafe void NativeQuit ()
		{
			// Calls Java's nativeQuit.
			_members.StaticMethods.InvokeVoidMethod ("nativeQuit.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='nativeResume' and count(parameter)=0]"
		[Register ("nativeResume", "()V", "")]
		public static unsafe void NativeResume ()
		{
			// Calls Java's nativeResume.
			_members.StaticMethods.InvokeVoidMethod ("nativeResume.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='nativeRunMain' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("nativeRunMain", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)I", "")]
		public static unsafe int NativeRunMain (string? p0, string? p1, global::Java.Lang.Object? p2)
		{
			// The two strings become Java locals deleted in finally; p2 is passed by its existing
			// handle and only kept alive.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// Returns Java's int result unchanged. The call does not return until Java's
				// nativeRunMain does, so it blocks the calling thread for that long.
				return _members.StaticMethods.InvokeInt32Method ("nativeRunMain.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)I", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='nativeSendQuit' and count(parameter)=0]"
		[Register ("nativeSendQuit", "()V", "")]
		public static unsafe void NativeSendQuit ()
		{
			// Calls Java's nativeSendQuit.
			_members.StaticMethods.InvokeVoidMethod ("nativeSendQuit.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='nativeSetScreenResolution' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='float']]"
		[Register ("nativeSetScreenResolution", "(IIIIF)V", "")]
		public static unsafe void NativeSetScreenResolution (int p0, int p1, int p2, int p3, float p4)
		{
			// All five arguments are primitives copied by value into the stack argument array, in
			// the same order as the signature (IIIIF).
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			_members.StaticMethods.InvokeVoidMethod ("nativeSetScreenResolution.(IIIIF)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='nativeSetenv' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("nativeSetenv", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void NativeSetenv (string? p0, string? p1)
		{
			// Both strings are converted before the try block, so the finally block can delete
			// both local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("nativeSetenv.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='nativeSetupJNI' and count(parameter)=0]"
		[Register ("nativeSetupJNI", "()I", "")]
		public static unsafe int NativeSetupJNI ()
		{
			// Returns the int from Java's nativeSetupJNI as is.
			return _members.StaticMethods.InvokeInt32Method ("nativeSetupJNI.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onNativeAccel' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("onNativeAccel", "(FFF)V", "")]
		public static unsafe void OnNativeAccel (float p0, float p1, float p2)
		{
			// The three floats are passed in order, matching the signature (FFF).
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.StaticMethods.InvokeVoidMethod ("onNativeAccel.(FFF)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onNativeClipboardChanged' and count(parameter)=0]"
		[Register ("onNativeClipboardChanged", "()V", "")]
		public static unsafe void OnNativeClipboardChanged ()
		{
			// Calls Java's onNativeClipboardChanged.
			_members.StaticMethods.InvokeVoidMethod ("onNativeClipboardChanged.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onNativeDropFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onNativeDropFile", "(Ljava/lang/String;)V", "")]
		public static unsafe void OnNativeDropFile (string? p0)
		{
			// Sends p0 as a temporary Java string that is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("onNativeDropFile.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onNativeKeyDown' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onNativeKeyDown", "(I)V", "")]
		public static unsafe void OnNativeKeyDown (int p0)
		{
			// Passes the key code p0 by value to Java's onNativeKeyDown.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("onNativeKeyDown.(I)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onNativeKeyUp' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onNativeKeyUp", "(I)V", "")]
		public static unsafe void OnNativeKeyUp (int p0)
		{
			// Passes p0 by value to Java's onNativeKeyUp.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("onNativeKeyUp.(I)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onNativeKeyboardFocusLost' and count(parameter)=0]"
		[Register ("onNativeKeyboardFocusLost", "()V", "")]
		public static unsafe void OnNativeKeyboardFocusLost ()
		{
			// Calls Java's onNativeKeyboardFocusLost.
			_members.StaticMethods.InvokeVoidMethod ("onNativeKeyboardFocusLost.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onNativeLocaleChanged' and count(parameter)=0]"
		[Register ("onNativeLocaleChanged", "()V", "")]
		public static unsafe void OnNativeLocaleChanged ()
		{
			// Calls Java's onNativeLocaleChanged.
			_members.StaticMethods.InvokeVoidMethod ("onNativeLocaleChanged.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onNativeMouse' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='boolean']]"
		[Register ("onNativeMouse", "(IIFFZ)V", "")]
		public static unsafe void OnNativeMouse (int p0, int p1, float p2, float p3, bool p4)
		{
			// The arguments follow the order of signature (IIFFZ): two ints, two floats, then a
			// boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			_members.StaticMethods.InvokeVoidMethod ("onNativeMouse.(IIFFZ)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onNativeOrientationChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onNativeOrientationChanged", "(I)V", "")]
		public static unsafe void OnNativeOrientationChanged (int p0)
		{
			// Passes the int straight to Java's onNativeOrientationChanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("onNativeOrientationChanged.(I)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onNativeResize' and count(parameter)=0]"
		[Register ("onNativeResize", "()V", "")]
		public static unsafe void OnNativeResize ()
		{
			// Calls Java's onNativeResize.
			_members.StaticMethods.InvokeVoidMethod ("onNativeResize.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onNativeSoftReturnKey' and count(parameter)=0]"
		[Register ("onNativeSoftReturnKey", "()Z", "")]
		public static unsafe bool OnNativeSoftReturnKey ()
		{
			// Returns Java's boolean from onNativeSoftReturnKey.
			return _members.StaticMethods.InvokeBooleanMethod ("onNativeSoftReturnKey.()Z", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onNativeSurfaceChanged' and count(parameter)=0]"
		[Register ("onNativeSurfaceChanged", "()V", "")]
		public static unsafe void OnNativeSurfaceChanged ()
		{
			// Calls Java's onNativeSurfaceChanged.
			_members.StaticMethods.InvokeVoidMethod ("onNativeSurfaceChanged.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onNativeSurfaceCreated' and count(parameter)=0]"
		[Register ("onNativeSurfaceCreated", "()V", "")]
		public static unsafe void OnNativeSurfaceCreated ()
		{
			// Calls Java's onNativeSurfaceCreated.
			_members.StaticMethods.InvokeVoidMethod ("onNativeSurfaceCreated.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onNativeSurfaceDestroyed' and count(parameter)=0]"
		[Register ("onNativeSurfaceDestroyed", "()V", "")]
		public static unsafe void OnNativeSurfaceDestroyed ()
		{
			// Calls Java's onNativeSurfaceDestroyed.
			_members.StaticMethods.InvokeVoidMethod ("onNativeSurfaceDestroyed.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onNativeTouch' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float']]"
		[Register ("onNativeTouch", "(IIIFFF)V", "")]
		public static unsafe void OnNativeTouch (int p0, int p1, int p2, float p3, float p4, float p5)
		{
			// The six primitive arguments follow the order of signature (IIIFFF): three ints, then
			// three floats.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			_members.StaticMethods.InvokeVoidMethod ("onNativeTouch.(IIIFFF)V", __args);
		}

		/// <summary>
		/// Lazily creates and caches the delegate that lets Java's onSystemUiVisibilityChange reach
		/// a managed override.
		/// </summary>
		static Delegate GetOnSystemUiVisibilityChange_IHandler ()
		{
			if (cb_onSystemUiVisibilityChange_I == null)
				cb_onSystemUiVisibilityChange_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnSystemUiVisibilityChange_I);
			return cb_onSystemUiVisibilityChange_I;
		}

		/// <summary>
		/// Java entry point for the visibility listener; the raw int is converted to the managed
		/// enum before dispatch.
		/// </summary>
		static void n_OnSystemUiVisibilityChange_I (IntPtr jnienv, IntPtr native__this, int native_visibility)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The cast does no range check, so flag values the enum does not name still pass
			// through unchanged.
			var visibility = (global::Android.Views.StatusBarVisibility) native_visibility;
			__this.OnSystemUiVisibilityChange (visibility);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onSystemUiVisibilityChange' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onSystemUiVisibilityChange", "(I)V", "GetOnSystemUiVisibilityChange_IHandler")]
		public virtual unsafe void OnSystemUiVisibilityChange ([global::Android.Runtime.GeneratedEnum] StatusBarVisibility visibility)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((int) visibility);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSystemUiVisibilityChange.(I)V", this, __args);
		}

		/// <summary>
		/// Lazily creates and caches the delegate for onUnhandledMessage callbacks.
		/// </summary>
		static Delegate GetOnUnhandledMessage_ILjava_lang_Object_Handler ()
		{
			if (cb_onUnhandledMessage_ILjava_lang_Object_ == null)
				cb_onUnhandledMessage_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_OnUnhandledMessage_ILjava_lang_Object_);
			return cb_onUnhandledMessage_ILjava_lang_Object_;
		}

		/// <summary>
		/// Java entry point for onUnhandledMessage. It returns the override's boolean to the Java
		/// caller.
		/// </summary>
		static bool n_OnUnhandledMessage_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int command, IntPtr native_param)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! asserts a wrapper exists for param; the reference remains owned by the caller.
			var param = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_param, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnUnhandledMessage (command, param);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='onUnhandledMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onUnhandledMessage", "(ILjava/lang/Object;)Z", "GetOnUnhandledMessage_ILjava_lang_Object_Handler")]
		protected virtual unsafe bool OnUnhandledMessage (int command, global::Java.Lang.Object? param)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (command);
				__args [1] = new JniArgumentValue (param);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onUnhandledMessage.(ILjava/lang/Object;)Z", this, __args);
			} finally {
				GC.KeepAlive (param);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='openURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openURL", "(Ljava/lang/String;)I", "")]
		public static unsafe int OpenURL (string? url)
		{
			// The url string is a temporary Java local, deleted whether or not openURL throws.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				// Returns Java's int result unchanged.
				return _members.StaticMethods.InvokeInt32Method ("openURL.(Ljava/lang/String;)I", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for pauseNativeThread callbacks.
		/// </summary>
		static Delegate GetPauseNativeThreadHandler ()
		{
			if (cb_pauseNativeThread == null)
				cb_pauseNativeThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseNativeThread);
			return cb_pauseNativeThread;
		}

		/// <summary>
		/// Java entry point dispatching pauseNativeThread to the managed override.
		/// </summary>
		static void n_PauseNativeThread (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PauseNativeThread ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='pauseNativeThread' and count(parameter)=0]"
		[Register ("pauseNativeThread", "()V", "GetPauseNativeThreadHandler")]
		protected virtual unsafe void PauseNativeThread ()
		{
			// Base implementation calls Java's pauseNativeThread, non-virtually from a managed
			// subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("pauseNativeThread.()V", this, null);
		}

		/// <summary>
		/// Lazily creates and caches the delegate for pressBackButton callbacks.
		/// </summary>
		static Delegate GetPressBackButtonHandler ()
		{
			if (cb_pressBackButton == null)
				cb_pressBackButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PressBackButton);
			return cb_pressBackButton;
		}

		/// <summary>
		/// Java entry point dispatching pressBackButton to the managed peer.
		/// </summary>
		static void n_PressBackButton (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PressBackButton ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='pressBackButton' and count(parameter)=0]"
		[Register ("pressBackButton", "()V", "GetPressBackButtonHandler")]
		public virtual unsafe void PressBackButton ()
		{
			// Base implementation runs Java's pressBackButton.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("pressBackButton.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='requestPermission' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("requestPermission", "(Ljava/lang/String;I)V", "")]
		public static unsafe void RequestPermission (string? permission, int requestCode)
		{
			// The permission name becomes a temporary Java string; requestCode is passed by value.
			IntPtr native_permission = JNIEnv.NewString (permission);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_permission);
				__args [1] = new JniArgumentValue (requestCode);
				_members.StaticMethods.InvokeVoidMethod ("requestPermission.(Ljava/lang/String;I)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_permission);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for resumeNativeThread callbacks.
		/// </summary>
		static Delegate GetResumeNativeThreadHandler ()
		{
			if (cb_resumeNativeThread == null)
				cb_resumeNativeThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeNativeThread);
			return cb_resumeNativeThread;
		}

		/// <summary>
		/// Java entry point dispatching resumeNativeThread to the managed override.
		/// </summary>
		static void n_ResumeNativeThread (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResumeNativeThread ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='resumeNativeThread' and count(parameter)=0]"
		[Register ("resumeNativeThread", "()V", "GetResumeNativeThreadHandler")]
		protected virtual unsafe void ResumeNativeThread ()
		{
			// Base implementation runs Java's resumeNativeThread.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resumeNativeThread.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='sendMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("sendMessage", "(II)Z", "")]
		public static unsafe bool SendMessage (int command, int param)
		{
			// Both arguments are ints, and the boolean answer comes from Java's sendMessage.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (command);
			__args [1] = new JniArgumentValue (param);
			return _members.StaticMethods.InvokeBooleanMethod ("sendMessage.(II)Z", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='setActivityTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setActivityTitle", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool SetActivityTitle (string? title)
		{
			// The title string is created for the call and released in finally.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				return _members.StaticMethods.InvokeBooleanMethod ("setActivityTitle.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='setCustomCursor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCustomCursor", "(I)Z", "")]
		public static unsafe bool SetCustomCursor (int cursorID)
		{
			// Passes the cursor id by value and returns Java's boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cursorID);
			return _members.StaticMethods.InvokeBooleanMethod ("setCustomCursor.(I)Z", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='setOrientation' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
		[Register ("setOrientation", "(IIZLjava/lang/String;)V", "")]
		public static unsafe void SetOrientation (int w, int h, bool resizable, string? hint)
		{
			// Static form that calls Java's static setOrientation. SetOrientationBis below is the
			// overridable instance form with the same parameters.
			IntPtr native_hint = JNIEnv.NewString (hint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (w);
				__args [1] = new JniArgumentValue (h);
				__args [2] = new JniArgumentValue (resizable);
				__args [3] = new JniArgumentValue (native_hint);
				// The Java method returns void, so no result is read.
				_members.StaticMethods.InvokeVoidMethod ("setOrientation.(IIZLjava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_hint);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for setOrientationBis callbacks.
		/// </summary>
		static Delegate GetSetOrientationBis_IIZLjava_lang_String_Handler ()
		{
			if (cb_setOrientationBis_IIZLjava_lang_String_ == null)
				cb_setOrientationBis_IIZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool, IntPtr>) n_SetOrientationBis_IIZLjava_lang_String_);
			return cb_setOrientationBis_IIZLjava_lang_String_;
		}

		/// <summary>
		/// Java entry point for setOrientationBis. The hint is copied into a managed string before
		/// dispatch.
		/// </summary>
		static void n_SetOrientationBis_IIZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int w, int h, bool resizable, IntPtr native_hint)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves native_hint owned by the Java caller.
			global::System.String? hint = JNIEnv.GetString (native_hint, JniHandleOwnership.DoNotTransfer);
			__this.SetOrientationBis (w, h, resizable, hint);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='setOrientationBis' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
		[Register ("setOrientationBis", "(IIZLjava/lang/String;)V", "GetSetOrientationBis_IIZLjava_lang_String_Handler")]
		public virtual unsafe void SetOrientationBis (int w, int h, bool resizable, string? hint)
		{
			// Overridable instance variant. The base version makes a temporary Java string for the
			// hint and runs the Java implementation.
			IntPtr native_hint = JNIEnv.NewString (hint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (w);
				__args [1] = new JniArgumentValue (h);
				__args [2] = new JniArgumentValue (resizable);
				__args [3] = new JniArgumentValue (native_hint);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOrientationBis.(IIZLjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_hint);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='setRelativeMouseEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRelativeMouseEnabled", "(Z)Z", "")]
		public static unsafe bool SetRelativeMouseEnabled (bool enabled)
		{
			// Passes the flag by value and returns Java's boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			return _members.StaticMethods.InvokeBooleanMethod ("setRelativeMouseEnabled.(Z)Z", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='setSystemCursor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSystemCursor", "(I)Z", "")]
		public static unsafe bool SetSystemCursor (int cursorID)
		{
			// Same shape as SetCustomCursor, but calls Java's setSystemCursor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cursorID);
			return _members.StaticMethods.InvokeBooleanMethod ("setSystemCursor.(I)Z", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='setWindowStyle' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setWindowStyle", "(Z)V", "")]
		public static unsafe void SetWindowStyle (bool fullscreen)
		{
			// Passes the fullscreen flag straight to Java's setWindowStyle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fullscreen);
			_members.StaticMethods.InvokeVoidMethod ("setWindowStyle.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='shouldMinimizeOnFocusLoss' and count(parameter)=0]"
		[Register ("shouldMinimizeOnFocusLoss", "()Z", "")]
		public static unsafe bool ShouldMinimizeOnFocusLoss ()
		{
			// Returns Java's boolean from shouldMinimizeOnFocusLoss, read on each call.
			return _members.StaticMethods.InvokeBooleanMethod ("shouldMinimizeOnFocusLoss.()Z", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='showTextInput' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("showTextInput", "(IIII)Z", "")]
		public static unsafe bool ShowTextInput (int x, int y, int w, int h)
		{
			// The four ints are passed in order x, y, w, h, matching (IIII).
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (w);
			__args [3] = new JniArgumentValue (h);
			return _members.StaticMethods.InvokeBooleanMethod ("showTextInput.(IIII)Z", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='showToast' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("showToast", "(Ljava/lang/String;IIII)I", "")]
		public static unsafe int ShowToast (string? message, int duration, int gravity, int xOffset, int yOffset)
		{
			// The message becomes a temporary Java string, while the remaining four ints pass by
			// value.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (duration);
				__args [2] = new JniArgumentValue (gravity);
				__args [3] = new JniArgumentValue (xOffset);
				__args [4] = new JniArgumentValue (yOffset);
				// Returns Java's int result unchanged.
				return _members.StaticMethods.InvokeInt32Method ("showToast.(Ljava/lang/String;IIII)I", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for superOnBackPressed callbacks.
		/// </summary>
		static Delegate GetSuperOnBackPressedHandler ()
		{
			if (cb_superOnBackPressed == null)
				cb_superOnBackPressed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SuperOnBackPressed);
			return cb_superOnBackPressed;
		}

		/// <summary>
		/// Java entry point dispatching superOnBackPressed to the managed peer.
		/// </summary>
		static void n_SuperOnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SuperOnBackPressed ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='superOnBackPressed' and count(parameter)=0]"
		[Register ("superOnBackPressed", "()V", "GetSuperOnBackPressedHandler")]
		public virtual unsafe void SuperOnBackPressed ()
		{
			// Base implementation runs Java's superOnBackPressed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("superOnBackPressed.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity']/method[@name='supportsRelativeMouse' and count(parameter)=0]"
		[Register ("supportsRelativeMouse", "()Z", "")]
		public static unsafe bool SupportsRelativeMouse ()
		{
			// Returns Java's boolean from supportsRelativeMouse on every call.
			return _members.StaticMethods.InvokeBooleanMethod ("supportsRelativeMouse.()Z", null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity$NativeState']"
		[Register ("org/libsdl/app/SDLActivity$NativeState", DoNotGenerateAcw=true)]
		public sealed class NativeState : global::Java.Lang.Enum
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity$NativeState']/field[@name='INIT']"
			[Register ("INIT")]
			public static global::Org.Libsdl.App.SDLActivity.NativeState Init {
				// Reads the INIT constant from the Java enum class. The _members used here is the
				// nested class's own table, not the outer one.
				get {
					const string __id = "INIT.Lorg/libsdl/app/SDLActivity$NativeState;";
					// Each read wraps the Java enum constant; the constant itself is a single Java
					// object.
					return global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity.NativeState>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity$NativeState']/field[@name='PAUSED']"
			[Register ("PAUSED")]
			public static global::Org.Libsdl.App.SDLActivity.NativeState Paused {
				// Reads the PAUSED constant through the same static field lookup.
				get {
					const string __id = "PAUSED.Lorg/libsdl/app/SDLActivity$NativeState;";
					return global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity.NativeState>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity$NativeState']/field[@name='RESUMED']"
			[Register ("RESUMED")]
			public static global::Org.Libsdl.App.SDLActivity.NativeState Resumed {
				// Reads the RESUMED constant through the same static field lookup.
				get {
					const string __id = "RESUMED.Lorg/libsdl/app/SDLActivity$NativeState;";
					return global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity.NativeState>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Member table for the Java class SDLActivity$NativeState. Inside this class it hides
			/// the outer _members, so field and method ids resolve against the enum class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("org/libsdl/app/SDLActivity$NativeState", typeof (NativeState));

			/// <summary>
			/// Raw JNI class handle for the enum class; new hides the base class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only the runtime and this assembly can wrap existing Java enum objects;
			/// managed code cannot create new constants.
			/// </summary>
			internal NativeState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity$NativeState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/libsdl/app/SDLActivity$NativeState;", "")]
			public static unsafe global::Org.Libsdl.App.SDLActivity.NativeState? ValueOf (string? name)
			{
				// Java's Enum.valueOf throws for a name that matches no constant, and that
				// exception surfaces here instead of a null result.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/libsdl/app/SDLActivity$NativeState;", __args);
					// Wraps the returned constant, taking ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Libsdl.App.SDLActivity.NativeState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity$NativeState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/libsdl/app/SDLActivity$NativeState;", "")]
			public static unsafe global::Org.Libsdl.App.SDLActivity.NativeState? [] Values ()
			{
				// Copies Java's values() array into a new managed array of wrappers, in the enum's
				// declaration order.
				return (global::Org.Libsdl.App.SDLActivity.NativeState? []) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/libsdl/app/SDLActivity$NativeState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Libsdl.App.SDLActivity.NativeState));
			}

		}

		/// <summary>
		/// Binds the nested Java class SDLActivity$SDLCommandHandler, an Android Handler subclass.
		/// It is protected internal, so only subclasses of SDLActivity and this assembly can use
		/// it.
		/// </summary>
		[Register ("org/libsdl/app/SDLActivity$SDLCommandHandler", DoNotGenerateAcw=true)]
		protected internal class SDLCommandHandler : global::Android.OS.Handler {
			
			/// <summary>
			/// This class's own member table, hiding the outer _members within the handler class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("org/libsdl/app/SDLActivity$SDLCommandHandler", typeof (SDLCommandHandler));

			/// <summary>
			/// Raw JNI class handle for the handler class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a managed peer is attached to an existing Java handler object.
			/// </summary>
			protected SDLCommandHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.libsdl.app']/class[@name='SDLActivity.SDLCommandHandler']/constructor[@name='SDLActivity.SDLCommandHandler' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			protected unsafe SDLCommandHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java object creation when the handle is already set, for the same reason
				// as in the SDLActivity constructor.
				if (Handle != IntPtr.Zero)
					return;

				// Allocates the Java object for GetType(), so a managed subclass of the handler
				// gets its own registered Java class.
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Setting the handle before FinishCreateInstance lets Java callbacks made during
				// construction find this peer.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the newly allocated handler.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}
	}
}
