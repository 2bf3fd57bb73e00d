// Stand-in for SDL's Java layer (package org.libsdl.app) and for the SDL native functions that it
// declares, in the stand-in VM; written from what the binding calls. Each member keeps what it is
// given in the stand-in's state and returns what that state holds; each native function appends
// its call and arguments to the host's log; what Android would do goes to the host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using static StandIn.AndroidJava;

namespace StandIn {
	static class SdlJava {
		const string State = "Lorg/libsdl/app/SDLActivity$NativeState;";
		const string Context = "mContext.Landroid/content/Context;";
		const string Singleton = "mSingleton.Lorg/libsdl/app/SDLActivity;";
		const string Surface = "mSurface.Lorg/libsdl/app/SDLSurface;";
		const string Layout = "mLayout.Landroid/view/ViewGroup;";
		const string Cursors = "mCursors.Ljava/util/Hashtable;";
		const string LastCursor = "mLastCursorID.I";
		const string SdlThread = "mSDLThread.Ljava/lang/Thread;";
		const string Next = "mNextNativeState." + State;
		const string Current = "mCurrentNativeState." + State;
		const string HasFocus = "mHasFocus.Z";
		const string ResumedCalled = "mIsResumedCalled.Z";
		const string Broken = "mBrokenLibraries.Z";
		const string Keyboard = "mScreenKeyboardShown.Z";
		const string Selection = "messageboxSelection.[I";
		static readonly string [] States = { "INIT", "RESUMED", "PAUSED" };

		internal static void Define ()
		{
			var state = Vm.Define ("org/libsdl/app/SDLActivity$NativeState", "java/lang/Enum", c => {
				foreach (var name in States)
					c.Declare (name + "." + State, new JObject (c) { Value = name });
			});
			var sdl = Vm.Define ("org/libsdl/app/SDL", "java/lang/Object", c => c.Statics (Context));
			var activity = Vm.Define ("org/libsdl/app/SDLActivity", "android/app/Activity", c => c.Statics (
				Broken, "mCurrentLocale.Ljava/util/Locale;", Current, "mCurrentOrientation.I", Cursors, "mFullscreenModeActive.Z",
				HasFocus, "mHasMultiWindow.Z", "mHIDDeviceManager.Lorg/libsdl/app/HIDDeviceManager;", ResumedCalled, LastCursor,
				Layout, Next, Keyboard, SdlThread, Singleton, Surface));
			Vm.Define ("org/libsdl/app/SDLActivity$SDLCommandHandler", "android/os/Handler").Method ("<init>.()V", (self, a) => null);
			Vm.Define ("org/libsdl/app/SDLSurface", "android/view/SurfaceView").Method ("<init>.(Landroid/content/Context;)V", (self, a) => ((JObject) self!).Value = new JObject (Vm.Class ("android/view/Surface")));
			Vm.Define ("org/libsdl/app/HIDDeviceManager", "java/lang/Object");

			JObject StateOf (string name) => (JObject) state [name + "." + State]!;
			state.Static ("valueOf.(Ljava/lang/String;)" + State, a => a [0] is not string name
				? throw Vm.Throw ("java.lang.NullPointerException", "Name is null")
				: States.Contains (name) ? StateOf (name) : throw Vm.Throw ("java.lang.IllegalArgumentException", "No enum constant org.libsdl.app.SDLActivity.NativeState." + name));
			state.Static ("values.()[" + State, a => States.Select (StateOf).ToArray ());

			// SDL
			sdl.Method ("<init>.()V", (self, a) => null);
			sdl.Static ("setupJNI.()V", a => Vm.CallStatic (activity, "nativeSetupJNI.()I"));
			sdl.Static ("initialize.()V", a => Vm.CallStatic (activity, "initialize.()V"));
			sdl.Static ("getContext.()Landroid/content/Context;", a => sdl [Context]);
			sdl.Static ("setContext.(Landroid/content/Context;)V", a => sdl [Context] = a [0]);
			sdl.Static ("loadLibrary.(Ljava/lang/String;)V", a => Vm.CallStatic (sdl, "loadLibrary.(Ljava/lang/String;Landroid/content/Context;)V", a [0], sdl [Context]));
			sdl.Static ("loadLibrary.(Ljava/lang/String;Landroid/content/Context;)V", a => {
				var name = (string?) a [0] ?? throw Vm.Throw ("java.lang.NullPointerException", "libraryName");
				if (!Host.Libraries.Contains (name))
					throw Vm.Throw ("java.lang.UnsatisfiedLinkError", $"lib{name}.so not found in {Host.NativeLibraryDir}");
				if (!Host.LoadedLibraries.Contains (name))
					Host.LoadedLibraries.Add (name);
				return null;
			});

			// SDL's native functions.
			void Native (string id, Func<object? [], object?>? body = null) => activity.Static (id, a => {
				Host.Record (id [..id.IndexOf ('.')] + "(" + string.Join (", ", a.Select (Vm.Text)) + ")");
				return body == null ? Vm.Default (id [(id.IndexOf (')') + 1)..]) : body (a);
			});
			foreach (var id in new [] { "nativeAddTouch.(ILjava/lang/String;)V", "nativeFocusChanged.(Z)V", "nativeLowMemory.()V", "nativePause.()V",
					"nativePermissionResult.(IZ)V", "nativeQuit.()V", "nativeResume.()V", "nativeSendQuit.()V", "nativeSetScreenResolution.(IIIIF)V",
					"nativeSetupJNI.()I", "onNativeAccel.(FFF)V", "onNativeClipboardChanged.()V", "onNativeDropFile.(Ljava/lang/String;)V",
					"onNativeKeyDown.(I)V", "onNativeKeyUp.(I)V", "onNativeKeyboardFocusLost.()V", "onNativeLocaleChanged.()V", "onNativeMouse.(IIFFZ)V",
					"onNativeOrientationChanged.(I)V", "onNativeResize.()V", "onNativeSoftReturnKey.()Z", "onNativeSurfaceChanged.()V",
					"onNativeSurfaceCreated.()V", "onNativeSurfaceDestroyed.()V", "onNativeTouch.(IIIFFF)V" })
				Native (id);
			Native ("nativeSetenv.(Ljava/lang/String;Ljava/lang/String;)V", a => Host.Environment [(string) a [0]!] = (string?) a [1]);
			Native ("nativeGetHint.(Ljava/lang/String;)Ljava/lang/String;", a => Host.Environment.GetValueOrDefault ((string) a [0]!));
			Native ("nativeGetHintBoolean.(Ljava/lang/String;Z)Z", a => Host.Environment.GetValueOrDefault ((string) a [0]!) switch {
				"1" or "true" => true,
				"0" or "false" => false,
				_ => a [1],
			});
			Native ("nativeGetVersion.()Ljava/lang/String;", a => Host.NativeVersion);
			// The stub runs no main. It returns 0 when the path's file name is lib<name>.so for a
			// loaded library, else -1. For example, /data/app/lib/libexample.so with "example"
			// loaded gives 0. SDL's native side loads that library and calls the named function.
			Native ("nativeRunMain.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)I", a => Host.LoadedLibraries.Any (name => Path.GetFileName ((string?) a [0]) == $"lib{name}.so") ? 0 : -1);

			// Start and lifecycle.
			activity.Fields (Selection);
			activity.Method ("<init>.()V", (self, a) => ((JObject) self!) [Selection] = new int [1]);
			activity.Static ("initialize.()V", a => {
				activity [Singleton] = activity [Surface] = activity [Layout] = activity [SdlThread] = null;
				activity [Cursors] = new JObject (Vm.Class ("java/util/Hashtable")) { Value = new Dictionary<int, object?> () };
				activity [LastCursor] = 0;
				activity [HasFocus] = true;
				activity [Next] = activity [Current] = StateOf ("INIT");
				return null;
			});
			activity.Method ("onCreate.(Landroid/os/Bundle;)V", (self, a) => {
				try {
					Vm.Call (self, "loadLibraries.()V");
				} catch (Java.Lang.Throwable) {
					// A library that fails to load only sets mBrokenLibraries here. SDL's onCreate
					// also shows an error dialog and finishes the activity.
					return activity [Broken] = true;
				}
				Vm.CallStatic (sdl, "setupJNI.()V");
				Vm.CallStatic (sdl, "initialize.()V");
				activity [Singleton] = self;
				Vm.CallStatic (sdl, "setContext.(Landroid/content/Context;)V", self);
				activity ["mHIDDeviceManager.Lorg/libsdl/app/HIDDeviceManager;"] = new JObject (Vm.Class ("org/libsdl/app/HIDDeviceManager"));
				activity ["mCurrentLocale.Ljava/util/Locale;"] = new JObject (Vm.Class ("java/util/Locale"));
				var surface = activity [Surface] = Vm.Call (self, "createSDLSurface.(Landroid/content/Context;)Lorg/libsdl/app/SDLSurface;", self);
				return activity [Layout] = new JObject (Vm.Class ("android/view/ViewGroup")) { Value = new List<object?> { surface } };
			});
			activity.Method ("getLibraries.()[Ljava/lang/String;", (self, a) => new [] { "SDL2", "main" });
			activity.Method ("getMainFunction.()Ljava/lang/String;", (self, a) => "SDL_main");
			activity.Method ("getArguments.()[Ljava/lang/String;", (self, a) => new string [0]);
			activity.Method ("getMainSharedObject.()Ljava/lang/String;", (self, a) => $"{Host.NativeLibraryDir}/lib{((object? []) Vm.Call (self, "getLibraries.()[Ljava/lang/String;")!) [^1]}.so");
			activity.Method ("loadLibraries.()V", (self, a) => {
				foreach (var name in (object? []) Vm.Call (self, "getLibraries.()[Ljava/lang/String;")!)
					Vm.CallStatic (sdl, "loadLibrary.(Ljava/lang/String;Landroid/content/Context;)V", name, self);
				return null;
			});
			activity.Method ("createSDLSurface.(Landroid/content/Context;)Lorg/libsdl/app/SDLSurface;", (self, a) => Vm.New ("org/libsdl/app/SDLSurface", "(Landroid/content/Context;)V", a [0]));
			activity.Method ("onResume.()V", (self, a) => Vm.Call (self, "resumeNativeThread.()V"));
			activity.Method ("onPause.()V", (self, a) => Vm.Call (self, "pauseNativeThread.()V"));
			activity.Method ("resumeNativeThread.()V", (self, a) => MoveTo ("RESUMED", true));
			activity.Method ("pauseNativeThread.()V", (self, a) => MoveTo ("PAUSED", false));
			object? MoveTo (string next, bool resumed)
			{
				if ((bool) activity [Broken]!)
					return null;
				activity [Next] = StateOf (next);
				activity [ResumedCalled] = resumed;
				return Vm.CallStatic (activity, "handleNativeState.()V");
			}
			activity.Method ("onWindowFocusChanged.(Z)V", (self, a) => {
				if ((bool) activity [Broken]!)
					return null;
				activity [HasFocus] = a [0];
				Vm.CallStatic (activity, "nativeFocusChanged.(Z)V", a [0]);
				// On focus loss this stub stops after nativeFocusChanged. SDL's also moves to
				// PAUSED when mHasMultiWindow is false.
				if (!(bool) a [0]!)
					return null;
				activity [Next] = StateOf ("RESUMED");
				return Vm.CallStatic (activity, "handleNativeState.()V");
			});
			activity.Static ("handleNativeState.()V", a => {
				var next = activity [Next];
				if (next == activity [Current])
					return null;
				if (next == StateOf ("RESUMED")) {
					// Only focus and the onResume flag are checked. SDL's also waits until the
					// surface is ready, so here main starts at launch without any surface event.
					if (!(bool) activity [HasFocus]! || !(bool) activity [ResumedCalled]!)
						return null;
					activity [SdlThread] ??= StartMain ();
					Vm.CallStatic (activity, "nativeResume.()V");
				} else if (next == StateOf ("PAUSED")) {
					Vm.CallStatic (activity, "nativePause.()V");
				}
				return activity [Current] = next;
			});
			JObject StartMain ()
			{
				var thread = Host.SdlThread = new Thread (() => {
					try {
						var app = activity [Singleton];
						var library = Vm.Call (app, "getMainSharedObject.()Ljava/lang/String;");
						var function = Vm.Call (app, "getMainFunction.()Ljava/lang/String;");
						var arguments = Vm.Call (app, "getArguments.()[Ljava/lang/String;");
						Vm.CallStatic (activity, "nativeRunMain.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)I", library, function, arguments);
					} catch (Exception e) {
						Host.Record ($"uncaught in SDLThread: {e.Message}");
					}
				}) { Name = "SDLThread", IsBackground = true };
				thread.Start ();
				return new JObject (Vm.Class ("java/lang/Thread"));
			}

			// Clipboard.
			activity.Static ("clipboardSetText.(Ljava/lang/String;)V", a => {
				Host.Clipboard = (string?) a [0];
				return Vm.CallStatic (activity, "onNativeClipboardChanged.()V");
			});
			activity.Static ("clipboardGetText.()Ljava/lang/String;", a => Host.Clipboard);
			activity.Static ("clipboardHasText.()Z", a => !string.IsNullOrEmpty (Host.Clipboard));

			// Cursors and mouse.
			Dictionary<int, object?> CursorMap () => (Dictionary<int, object?>) ((JObject) activity [Cursors]!).Value!;
			activity.Static ("createCustomCursor.([IIIII)I", a => {
				var id = (int) activity [LastCursor]! + 1;
				activity [LastCursor] = id;
				CursorMap () [id] = new JObject (Vm.Class ("android/view/PointerIcon")) { Value = a };
				return id;
			});
			// This only reports whether the id is known. SDL's also sets that pointer icon on the
			// surface.
			activity.Static ("setCustomCursor.(I)Z", a => CursorMap ().ContainsKey ((int) a [0]!));
			activity.Static ("destroyCustomCursor.(I)V", a => CursorMap ().Remove ((int) a [0]!));
			activity.Static ("setSystemCursor.(I)Z", a => (int) a [0]! is >= 0 and <= 11);
			activity.Static ("supportsRelativeMouse.()Z", a => Host.RelativeMouse);
			activity.Static ("setRelativeMouseEnabled.(Z)Z", a => Host.RelativeMouse ? Record ((bool) a [0]! ? "requestPointerCapture()" : "releasePointerCapture()", true) : false);

			// Hints and environment.
			activity.Static ("getManifestEnvironmentVariables.()Z", a => {
				var entries = Host.MetaData.Where (m => m.Key.StartsWith ("SDL_ENV.", StringComparison.Ordinal)).ToList ();
				foreach (var (key, value) in entries)
					Vm.CallStatic (activity, "nativeSetenv.(Ljava/lang/String;Ljava/lang/String;)V", key ["SDL_ENV.".Length..], value);
				return entries.Count > 0;
			});

			// System.
			activity.Static ("showToast.(Ljava/lang/String;IIII)I", a => activity [Singleton] == null ? -1 : Record ($"toast({string.Join (", ", a)})", 0));
			activity.Static ("openURL.(Ljava/lang/String;)I", a => activity [Singleton] == null || string.IsNullOrEmpty ((string?) a [0]) ? -1 : Record ($"startActivity({a [0]})", 0));
			activity.Static ("requestPermission.(Ljava/lang/String;I)V", a => Vm.CallStatic (activity, "nativePermissionResult.(IZ)V", a [1], Host.GrantedPermissions.Contains ((string) a [0]!)));
			activity.Static ("initTouch.()V", a => {
				foreach (var (id, name) in Host.TouchDevices)
					Vm.CallStatic (activity, "nativeAddTouch.(ILjava/lang/String;)V", id, name);
				return null;
			});

			// Message box: the stand-in dialog presses the button whose flags carry 1 (Return's
			// default), else the first.
			activity.Method ("messageboxShowMessageBox.(ILjava/lang/String;Ljava/lang/String;[I[I[Ljava/lang/String;[I)I", (self, a) => {
				var names = new [] { "flags", "title", "message", "buttonFlags", "buttonIds", "buttonTexts", "colors" };
				((int []) ((JObject) self!) [Selection]!) [0] = -1;
				var args = new JObject (Vm.Class ("android/os/Bundle")) { Value = names.Zip (a).ToDictionary (p => p.First, p => p.Second) };
				Vm.Call (self, "messageboxCreateAndShow.(Landroid/os/Bundle;)V", args);
				return ((int []) ((JObject) self) [Selection]!) [0];
			});
			activity.Method ("messageboxCreateAndShow.(Landroid/os/Bundle;)V", (self, a) => {
				var args = (Dictionary<string, object?>) ((JObject) a [0]!).Value!;
				var pressed = Math.Max (0, Array.FindIndex ((int []) args ["buttonFlags"]!, flags => (flags & 1) != 0));
				Record ($"dialog({args ["title"]}, {args ["message"]}): {((object? []) args ["buttonTexts"]!) [pressed]}");
				return ((int []) ((JObject) self!) [Selection]!) [0] = ((int []) args ["buttonIds"]!) [pressed];
			});

			// Orientation and window.
			activity.Static ("setOrientation.(IIZLjava/lang/String;)V", a => activity [Singleton] is JObject app ? Vm.Call (app, "setOrientationBis.(IIZLjava/lang/String;)V", a) : null);
			activity.Method ("setOrientationBis.(IIZLjava/lang/String;)V", (self, a) => {
				// Picks only landscape or portrait. A non-empty hint decides, and any hint without
				// "Landscape" counts as portrait; otherwise width > height decides, so (1920,
				// 1080) gives landscape. SDL's also weighs resizable and the left, right and
				// upside-down variants.
				var landscape = a [3] is string { Length: > 0 } hint ? hint.Contains ("Landscape") : (int) a [0]! > (int) a [1]!;
				return Record ($"setRequestedOrientation({(landscape ? "landscape" : "portrait")})");
			});
			activity.Static ("getCurrentOrientation.()I", a => activity ["mCurrentOrientation.I"]);
			activity.Static ("setWindowStyle.(Z)V", a => activity ["mFullscreenModeActive.Z"] = a [0]);
			activity.Static ("setActivityTitle.(Ljava/lang/String;)Z", a => activity [Singleton] == null ? false : Record ($"setTitle({a [0]})", true));
			activity.Static ("minimizeWindow.()V", a => Record ("moveTaskToBack()"));
			activity.Static ("shouldMinimizeOnFocusLoss.()Z", a => Vm.CallStatic (activity, "nativeGetHintBoolean.(Ljava/lang/String;Z)Z", "SDL_VIDEO_MINIMIZE_ON_FOCUS_LOSS", false));
			activity.Method ("onSystemUiVisibilityChange.(I)V", (self, a) => null);

			// Keyboard and text.
			static (int Action, int Code, char Char) Key (object? e) => ((int, int, char)) ((JObject) e!).Value!;
			static bool Printing (object? e) => Key (e).Char is var c && c != '\0' && !char.IsControl (c);
			activity.Static ("showTextInput.(IIII)Z", a => Record ($"showSoftInput({string.Join (", ", a)})", activity [Keyboard] = true));
			activity.Static ("isScreenKeyboardShown.()Z", a => activity [Keyboard]);
			// The command is handled at once on the caller's thread. SDL's posts it to the UI
			// thread's handler and returns whether the post succeeded.
			activity.Static ("sendMessage.(II)Z", a => {
				if (activity [Singleton] is not JObject app)
					return false;
				if ((int) a [0]! == 3)
					activity [Keyboard] = Record ("hideSoftInputFromWindow()", false);
				else
					Vm.Call (app, "onUnhandledMessage.(ILjava/lang/Object;)Z", a [0], a [1]);
				return true;
			});
			activity.Method ("onUnhandledMessage.(ILjava/lang/Object;)Z", (self, a) => false);
			activity.Static ("isTextInputEvent.(Landroid/view/KeyEvent;)Z", a => Printing (a [0]));
			activity.Static ("handleKeyEvent.(Landroid/view/View;ILandroid/view/KeyEvent;Landroid/view/inputmethod/InputConnection;)Z", a => {
				var key = Key (a [2]);
				if (key.Action == 0 && a [3] != null && Printing (a [2]))
					Vm.Call (a [3], "commitText.(Ljava/lang/CharSequence;I)Z", key.Char.ToString (), 1);
				else if (key.Action == 0)
					Vm.CallStatic (activity, "onNativeKeyDown.(I)V", a [1]);
				else if (key.Action == 1)
					Vm.CallStatic (activity, "onNativeKeyUp.(I)V", a [1]);
				else
					return false;
				return true;
			});

			// Device and display.
			activity.Static ("isAndroidTV.()Z", a => Host.AndroidTV);
			activity.Static ("isChromebook.()Z", a => Host.Chromebook);
			activity.Static ("isDeXMode.()Z", a => Host.DeXMode);
			activity.Static ("getDisplayDPI.()Landroid/util/DisplayMetrics;", a => new JObject (Vm.Class ("android/util/DisplayMetrics")) { Value = (Host.WidthPixels, Host.HeightPixels, Host.Xdpi, Host.Ydpi) });
			activity.Static ("getDiagonal.()D", a => {
				var (width, height, xdpi, ydpi) = ((int, int, float, float)) ((JObject) Vm.CallStatic (activity, "getDisplayDPI.()Landroid/util/DisplayMetrics;")!).Value!;
				return Math.Sqrt (Math.Pow (width / xdpi, 2) + Math.Pow (height / ydpi, 2));
			});
			activity.Static ("isTablet.()Z", a => (double) Vm.CallStatic (activity, "getDiagonal.()D")! >= 7.0);
			activity.Static ("getContentView.()Landroid/view/View;", a => activity [Layout]);
			activity.Static ("getContext.()Landroid/content/Context;", a => sdl [Context]);
			activity.Static ("getNativeSurface.()Landroid/view/Surface;", a => (activity [Surface] as JObject)?.Value);

			// Back and quit.
			activity.Method ("onBackPressed.()V", (self, a) => Vm.Call (self, "pressBackButton.()V"));
			activity.Method ("pressBackButton.()V", (self, a) => Vm.Call (self, "superOnBackPressed.()V"));
			activity.Method ("superOnBackPressed.()V", (self, a) => Vm.Class ("android/app/Activity").Find ("onBackPressed.()V", false) (self, a));
			activity.Static ("manualBackButton.()V", a => Vm.Call (activity [Singleton], "pressBackButton.()V"));
		}
	}
}
