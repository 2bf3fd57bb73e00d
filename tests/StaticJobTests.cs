/*
 * Exercises the SDL binding's static calls with no activity running. Each test sets up state
 * through Host or the SDLActivity fields, makes the calls, then checks return values, Host.Log and
 * any Java exception, which arrives as Throwable with the Java class name at the start of its
 * message. Some checks depend on order, for example SDL.Initialize resetting the native state
 * fields and the cursor table.
 */
using System;
using Java.Lang;
using StandIn;
using Xunit;
using NativeState = Org.Libsdl.App.SDLActivity.NativeState;

namespace Org.Libsdl.App.Tests {
	// The jobs that the binding offers as static calls, before any activity is launched.
	public class StaticJobTests : StandInTest {
		[Fact]
		public void SdlSetsUpInitializesAndKeepsTheContext ()
		{
			SDL.SetupJNI ();
			Assert.Equal (new [] { "nativeSetupJNI()" }, Host.Log);
			// Focus and the next state start from other values so the assertions below show that
			// Initialize sets focus to true and both state fields to Init.
			SDLActivity.MHasFocus = false;
			SDLActivity.MNextNativeState = NativeState.Paused;
			SDL.Initialize ();
			Assert.True (SDLActivity.MHasFocus);
			Assert.Same (NativeState.Init, SDLActivity.MNextNativeState);
			Assert.Same (NativeState.Init, SDLActivity.MCurrentNativeState);
			var context = new SDLActivity ();
			SDL.Context = context;
			Assert.Same (context, SDL.Context);
			// A newly made SDL wrapper must carry a non-zero handle.
			Assert.NotEqual (IntPtr.Zero, new SDL ().Handle);
		}

		[Fact]
		public void LoadLibraryLoadsWhatTheAppShipsAndFailsOtherwise ()
		{
			// Only names in Host.Libraries load, so hidapi, which is left out, fails below with
			// UnsatisfiedLinkError.
			Host.Libraries.UnionWith (new [] { "SDL2", "main" });
			SDL.Context = new SDLActivity ();
			SDL.LoadLibrary ("SDL2");
			SDL.LoadLibrary ("main", SDL.Context);
			Assert.Equal (new [] { "SDL2", "main" }, Host.LoadedLibraries);
			// The check is on the message prefix because the Java NullPointerException arrives as
			// a Throwable.
			Assert.StartsWith ("java.lang.NullPointerException", Assert.Throws<Throwable> (() => SDL.LoadLibrary (null)).Message);
			Assert.StartsWith ("java.lang.UnsatisfiedLinkError", Assert.Throws<Throwable> (() => SDL.LoadLibrary ("hidapi", null)).Message);
		}

		[Fact]
		public void ClipboardKeepsTheTextAndTellsSdl ()
		{
			// The clipboard starts empty. Text with non-ASCII characters must come back unchanged,
			// and setting it also tells SDL through onNativeClipboardChanged.
			Assert.False (SDLActivity.ClipboardHasText ());
			SDLActivity.ClipboardSetText ("Grüße, 世界");
			Assert.Equal ("Grüße, 世界", SDLActivity.ClipboardGetText ());
			Assert.True (SDLActivity.ClipboardHasText ());
			Assert.Equal (new [] { "onNativeClipboardChanged()" }, Host.Log);
		}

		[Fact]
		public void CustomCursorsAreKeptUnderNewIdsInJavasTable ()
		{
			SDL.Initialize ();
			// Ids start at 1 and rise by one for each cursor, so the first cursor gets 1 and the
			// second gets 2, which LastCursorID also holds.
			var first = SDLActivity.CreateCustomCursor (new [] { 0xff0000, 0x00ff00 }, 2, 1, 0, 0);
			var second = SDLActivity.CreateCustomCursor (new [] { 0x0000ff }, 1, 1, 0, 0);
			Assert.Equal ((1, 2, 2), (first, second, TestActivity.LastCursorID));
			Assert.True (SDLActivity.SetCustomCursor (second));
			// Once cursor 1 is destroyed it cannot be set, and id 99, never handed out, fails the
			// same way.
			SDLActivity.DestroyCustomCursor (first);
			Assert.False (SDLActivity.SetCustomCursor (first));
			Assert.False (SDLActivity.SetCustomCursor (99));

			// Initialize replaces the cursor table, so cursor 2 is no longer found until the saved
			// table is put back.
			var table = TestActivity.Cursors;
			SDL.Initialize ();
			Assert.False (SDLActivity.SetCustomCursor (second));
			TestActivity.Cursors = table;
			Assert.True (SDLActivity.SetCustomCursor (second));
		}

		[Fact]
		public void SystemCursorsAndRelativeMouseFollowTheDevice ()
		{
			// System cursor 11 is accepted and 12 is refused.
			Assert.True (SDLActivity.SetSystemCursor (11));
			Assert.False (SDLActivity.SetSystemCursor (12));
			// Relative mouse is unsupported and refused until Host.RelativeMouse is set. Enabling
			// it after that asks for pointer capture.
			Assert.False (SDLActivity.SupportsRelativeMouse ());
			Assert.False (SDLActivity.SetRelativeMouseEnabled (true));
			Host.RelativeMouse = true;
			Assert.True (SDLActivity.SupportsRelativeMouse ());
			Assert.True (SDLActivity.SetRelativeMouseEnabled (true));
			Assert.Equal (new [] { "requestPointerCapture()" }, Host.Log);
		}

		[Fact]
		public void HintsReadWhatSdlWasGiven ()
		{
			// Hints come back as NativeSetenv stored them, and an unset hint gives null.
			// NativeGetHintBoolean reads "1" as true and "false" as false, and returns the given
			// default when the hint is unset.
			SDLActivity.NativeSetenv ("SDL_HINT_A", "1");
			SDLActivity.NativeSetenv ("SDL_HINT_B", "false");
			Assert.Equal ("1", SDLActivity.NativeGetHint ("SDL_HINT_A"));
			Assert.Null (SDLActivity.NativeGetHint ("SDL_UNSET"));
			Assert.True (SDLActivity.NativeGetHintBoolean ("SDL_HINT_A", false));
			Assert.False (SDLActivity.NativeGetHintBoolean ("SDL_HINT_B", true));
			Assert.True (SDLActivity.NativeGetHintBoolean ("SDL_UNSET", true));
			Assert.Equal (Host.NativeVersion, SDLActivity.NativeGetVersion ());
			Assert.Equal (0, SDLActivity.NativeSetupJNI ());
		}

		[Fact]
		public void ManifestMetaDataBecomesSdlsEnvironment ()
		{
			// With no metadata this is false. Once keys start with SDL_ENV., it returns true and
			// stores each one under the name after that prefix, so SDL_ENV.SDL_TOUCH_MOUSE_EVENTS
			// becomes SDL_TOUCH_MOUSE_EVENTS = "1". Other keys are skipped.
			Assert.False (SDLActivity.ManifestEnvironmentVariables);
			Host.MetaData ["SDL_ENV.SDL_ACCELEROMETER_AS_JOYSTICK"] = "0";
			Host.MetaData ["SDL_ENV.SDL_TOUCH_MOUSE_EVENTS"] = "1";
			Host.MetaData ["com.example.other"] = "x";
			Assert.True (SDLActivity.ManifestEnvironmentVariables);
			Assert.Equal ("0", SDLActivity.NativeGetHint ("SDL_ACCELEROMETER_AS_JOYSTICK"));
			Assert.Equal ("1", SDLActivity.NativeGetHint ("SDL_TOUCH_MOUSE_EVENTS"));
			Assert.Null (SDLActivity.NativeGetHint ("com.example.other"));
		}

		[Fact]
		public void PermissionsAreAnsweredThroughSdl ()
		{
			// Only RECORD_AUDIO is granted, so request code 1 is answered true and code 2 false,
			// in the order asked.
			Host.GrantedPermissions.Add ("android.permission.RECORD_AUDIO");
			SDLActivity.RequestPermission ("android.permission.RECORD_AUDIO", 1);
			SDLActivity.RequestPermission ("android.permission.CAMERA", 2);
			Assert.Equal (new [] { "nativePermissionResult(1, true)", "nativePermissionResult(2, false)" }, Host.Log);
		}

		[Fact]
		public void CallsToSdlsNativesArriveWithTheirArguments ()
		{
			// InitTouch passes each device in Host.TouchDevices to nativeAddTouch in list order,
			// so both are logged before the direct call for device 9.
			Host.TouchDevices.Add ((3, "touchscreen"));
			Host.TouchDevices.Add ((7, "stylus"));
			SDLActivity.InitTouch ();
			SDLActivity.NativeAddTouch (9, "pad");
			SDLActivity.OnNativeTouch (3, 0, 1, 0.25f, 0.5f, 1f);
			SDLActivity.OnNativeMouse (1, 2, 10.5f, -3f, true);
			SDLActivity.OnNativeAccel (0.1f, -9.81f, 0f);
			SDLActivity.OnNativeDropFile ("/sdcard/ä.txt");
			SDLActivity.NativeLowMemory ();
			SDLActivity.NativeFocusChanged (false);
			SDLActivity.NativePause ();
			SDLActivity.NativeResume ();
			SDLActivity.NativeSetScreenResolution (1920, 1080, 1920, 1080, 60f);
			SDLActivity.OnNativeOrientationChanged (3);
			SDLActivity.OnNativeKeyDown (29);
			// OnNativeSoftReturnKey is logged and returns false.
			Assert.False (SDLActivity.OnNativeSoftReturnKey ());
			SDLActivity.NativeQuit ();
			// Floats are logged in shortest form, so 1f appears as 1 and 60f as 60.
			Assert.Equal (new [] {
				"nativeAddTouch(3, touchscreen)", "nativeAddTouch(7, stylus)", "nativeAddTouch(9, pad)",
				"onNativeTouch(3, 0, 1, 0.25, 0.5, 1)", "onNativeMouse(1, 2, 10.5, -3, true)", "onNativeAccel(0.1, -9.81, 0)",
				"onNativeDropFile(/sdcard/ä.txt)", "nativeLowMemory()", "nativeFocusChanged(false)", "nativePause()", "nativeResume()",
				"nativeSetScreenResolution(1920, 1080, 1920, 1080, 60)", "onNativeOrientationChanged(3)", "onNativeKeyDown(29)",
				"onNativeSoftReturnKey()", "nativeQuit()",
			}, Host.Log);
		}

		[Fact]
		public void NativeStatesAreJavasEnumConstants ()
		{
			// Constants are compared by reference, so ValueOf and Values must return the same
			// objects. Values lists Init, Resumed, Paused in that order, and an unknown name
			// throws IllegalArgumentException.
			Assert.Same (NativeState.Init, NativeState.Init);
			Assert.Same (NativeState.Paused, NativeState.ValueOf ("PAUSED"));
			Assert.Equal (new [] { NativeState.Init, NativeState.Resumed, NativeState.Paused }, NativeState.Values ());
			Assert.StartsWith ("java.lang.IllegalArgumentException", Assert.Throws<Throwable> (() => NativeState.ValueOf ("STOPPED")).Message);
		}

		[Fact]
		public void StateFieldsWrittenHereDriveJavasHandleNativeState ()
		{
			// Going from Resumed to Paused makes HandleNativeState call nativePause and copy the
			// next state into the current one.
			SDLActivity.MCurrentNativeState = NativeState.Resumed;
			SDLActivity.MNextNativeState = NativeState.Paused;
			SDLActivity.HandleNativeState ();
			Assert.Same (NativeState.Paused, SDLActivity.MCurrentNativeState);
			Assert.Equal (new [] { "nativePause()" }, Host.Log);

			// The flags are written and read back. MHasMultiWindow is not written and reads false.
			SDLActivity.MBrokenLibraries = SDLActivity.MHasFocus = SDLActivity.MIsResumedCalled = true;
			Assert.Equal ((true, true, true, false), (SDLActivity.MBrokenLibraries, SDLActivity.MHasFocus, SDLActivity.MIsResumedCalled, SDLActivity.MHasMultiWindow));
		}
	}
}
