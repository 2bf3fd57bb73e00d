using System;
using System.Linq;
using Android.Runtime;
using Android.Views;
using StandIn;
using Xunit;
using NativeState = Org.Libsdl.App.SDLActivity.NativeState;

namespace Org.Libsdl.App.Tests {
	// The jobs of an app's activity: a C# subclass of SDLActivity, launched by the host, whose
	// overrides SDL's Java calls.
	public class ActivityTests : StandInTest {
		[Fact]
		public void StartRunsSdlMainWithTheAppsLibraryFunctionAndArguments ()
		{
			var activity = Launch (new TestActivity ());
			Assert.Contains ("nativeRunMain(/data/app/lib/libgame.so, game_main, [-w, é])", Host.Log);
			Assert.Equal (new [] { "SDL2", "game" }, Host.LoadedLibraries);
			// Launch fires the loader override first, then resuming the native thread, and only
			// after that reads the main library's name.
			Assert.Equal (new [] { "LoadLibraries", "ResumeNativeThread", "MainSharedObject" }, activity.Calls);
			Assert.Same (activity, activity.SurfaceContext);
			Assert.Same (activity, TestActivity.Singleton);
			Assert.NotNull (TestActivity.SdlThread);
		}

		[Fact]
		public void WithoutOverridesJavasDefaultsRun ()
		{
			// PlainActivity overrides neither the libraries nor the main function, so the expected
			// path is this directory plus "/libmain.so", with SDL_main and no arguments.
			Host.NativeLibraryDir = "/data/app/com.example.game/lib/arm64";
			Launch (new PlainActivity ());
			Assert.Contains ("nativeRunMain(/data/app/com.example.game/lib/arm64/libmain.so, SDL_main, [])", Host.Log);
			Assert.Equal (new [] { "SDL2", "main" }, Host.LoadedLibraries);
		}

		[Fact]
		public void ABrokenLibraryStopsTheStart ()
		{
			// TestActivity asks for SDL2 and game, but only SDL2 is available, so loading must
			// fail. Launch is skipped because it would wait for nativeRunMain, which never
			// happens.
			Host.Libraries.Add ("SDL2");
			Host.Launch (new TestActivity ());
			Host.Resume ();
			Assert.True (SDLActivity.MBrokenLibraries);
			Assert.Null (TestActivity.SdlThread);
			Assert.Null (TestActivity.Singleton);
			Assert.Empty (Host.Log);
		}

		[Fact]
		public void PauseAndResumeMoveTheNativeStateThroughTheOverrides ()
		{
			var activity = Launch (new TestActivity ());
			// Remembers the log length after launch, so the comparison further down skips the
			// launch entries.
			var seen = Host.Log.Count;
			Host.Pause ();
			Assert.Same (NativeState.Paused, SDLActivity.MCurrentNativeState);
			Assert.False (SDLActivity.MIsResumedCalled);
			Host.FocusChanged (false);
			// Resuming while unfocused leaves the state at Paused; only regaining focus moves it
			// to Resumed.
			Host.Resume ();
			Assert.Same (NativeState.Paused, SDLActivity.MCurrentNativeState);
			Host.FocusChanged (true);
			Assert.Same (NativeState.Resumed, SDLActivity.MCurrentNativeState);
			Assert.Equal (new [] { "nativePause()", "nativeFocusChanged(false)", "nativeFocusChanged(true)", "nativeResume()" }, Host.Log.Skip (seen));
			// One ResumeNativeThread comes from launch and one from the resume after refocus. The
			// single nativeRunMain shows that resuming does not start main a second time.
			Assert.Equal (2, activity.Calls.Count (c => c == "ResumeNativeThread"));
			Assert.Single (activity.Calls, "PauseNativeThread");
			Assert.Single (Host.Log, e => e.StartsWith ("nativeRunMain"));
		}

		[Fact]
		public void MessageBoxReturnsThePressedButtonsId ()
		{
			var plain = new PlainActivity ();
			// The host's dialog presses "Yes", so the call returns that button's id, 20.
			Assert.Equal (20, plain.MessageboxShowMessageBox (0, "Quit?", "Unsaved work", new [] { 0, 1 }, new [] { 10, 20 }, new [] { "No", "Yes" }, null));
			Assert.Equal (20, plain.Selection! [0]);
			Assert.Equal (new [] { "dialog(Quit?, Unsaved work): Yes" }, Host.Log);
			// With Pick set, the override writes 10 into the selection and skips the base, so no
			// dialog is shown.
			var app = new TestActivity { Pick = 10 };
			Assert.Equal (10, app.MessageboxShowMessageBox (0, "Quit?", "Unsaved work", new [] { 0, 1 }, new [] { 10, 20 }, new [] { "No", "Yes" }, null));
		}

		[Fact]
		public void OrientationAndWindowReachTheActivity ()
		{
			var activity = Launch (new TestActivity ());
			SDLActivity.SetOrientation (1920, 1080, false, null);
			SDLActivity.SetOrientation (1920, 1080, true, "Portrait PortraitUpsideDown");
			// A null hint is interpolated as empty text, which is why the first expected entry
			// ends in ", )".
			Assert.Equal (new [] { "SetOrientationBis(1920, 1080, False, )", "SetOrientationBis(1920, 1080, True, Portrait PortraitUpsideDown)" }, activity.Calls.Where (c => c.StartsWith ("SetOrientationBis")));
			// The setter writes SDL's protected static, and the public property reads the same
			// value back.
			TestActivity.Orientation = 3;
			Assert.Equal (3, SDLActivity.CurrentOrientation);
			SDLActivity.SetWindowStyle (true);
			Assert.True (TestActivity.Fullscreen);
			Assert.True (SDLActivity.SetActivityTitle ("Spiel"));
			SDLActivity.MinimizeWindow ();
			Assert.False (SDLActivity.ShouldMinimizeOnFocusLoss ());
			// The answer changes to true only once the environment variable is set to "1".
			SDLActivity.NativeSetenv ("SDL_VIDEO_MINIMIZE_ON_FOCUS_LOSS", "1");
			Assert.True (SDLActivity.ShouldMinimizeOnFocusLoss ());
			Host.SystemUiVisibilityChanged (StatusBarVisibility.Hidden);
			Assert.Contains ("OnSystemUiVisibilityChange(Hidden)", activity.Calls);
			SDLActivity.OnNativeSurfaceCreated ();
			SDLActivity.OnNativeResize ();
			SDLActivity.OnNativeSurfaceChanged ();
			SDLActivity.OnNativeSurfaceDestroyed ();
			Assert.Equal (new [] { "setRequestedOrientation(landscape)", "setRequestedOrientation(portrait)", "setTitle(Spiel)", "moveTaskToBack()" },
				Host.Log.Where (e => !e.StartsWith ("native") && !e.StartsWith ("onNative")));
			Assert.Equal (new [] { "onNativeSurfaceCreated()", "onNativeResize()", "onNativeSurfaceChanged()", "onNativeSurfaceDestroyed()" }, Host.Log.TakeLast (4));
		}

		[Fact]
		public void KeyboardAndUserCommandsReachTheApp ()
		{
			var activity = Launch (new TestActivity ());
			Assert.True (SDLActivity.ShowTextInput (0, 100, 640, 40));
			Assert.True (SDLActivity.IsScreenKeyboardShown);
			Assert.True (SDLActivity.SendMessage (3, 0));
			Assert.False (TestActivity.KeyboardShown);
			// The log shows 32769 for UserCommand + 1, so CommandUser is 32768. Commands at or
			// above it go to OnUnhandledMessage.
			Assert.True (SDLActivity.SendMessage (TestActivity.UserCommand + 1, 42));
			Assert.Contains ("OnUnhandledMessage(32769, 42)", activity.Calls);
			// A subclass of SDLCommandHandler still gets a Java object behind it.
			Assert.NotEqual (IntPtr.Zero, TestActivity.NewCommandHandler ().Handle);
			SDLActivity.OnNativeKeyboardFocusLost ();
			Assert.Equal (new [] { "showSoftInput(0, 100, 640, 40)", "hideSoftInputFromWindow()", "onNativeKeyboardFocusLost()" }, Host.Log.TakeLast (3));
		}

		[Fact]
		public void KeysGoToTheTextFieldOrToSdl ()
		{
			var printing = Host.KeyEvent (0, 29, 'é');
			Assert.True (SDLActivity.IsTextInputEvent (printing));
			Assert.False (SDLActivity.IsTextInputEvent (Host.KeyEvent (0, 66, '\n')));
			// With an input connection the printing key is committed as text. Without one, SDL
			// receives key down. An event built with 1 as its first argument arrives as key up.
			Assert.True (SDLActivity.HandleKeyEvent (null, 29, printing, Host.InputConnection ()));
			Assert.True (SDLActivity.HandleKeyEvent (null, 29, printing, null));
			Assert.True (SDLActivity.HandleKeyEvent (null, 29, Host.KeyEvent (1, 29, 'é'), null));
			SDLActivity.OnNativeKeyUp (30);
			Assert.Equal (new [] { "commitText(é, 1)", "onNativeKeyDown(29)", "onNativeKeyUp(29)", "onNativeKeyUp(30)" }, Host.Log);
		}

		[Fact]
		public void DeviceAndDisplayAreTheHosts ()
		{
			Host.WidthPixels = 1920;
			Host.HeightPixels = 1200;
			Host.Xdpi = Host.Ydpi = 320;
			Host.Chromebook = true;
			var activity = Launch (new TestActivity ());
			// 1920 / 320 = 6 and 1200 / 320 = 3.75 inches, so the diagonal is about 7.08, compared
			// to 6 decimal places.
			Assert.Equal (Math.Sqrt (6 * 6 + 3.75 * 3.75), SDLActivity.Diagonal, 6);
			Assert.True (SDLActivity.IsTablet);
			Assert.NotNull (SDLActivity.DisplayDPI);
			Assert.Equal ((false, true, false), (SDLActivity.IsAndroidTV, SDLActivity.IsChromebook, SDLActivity.IsDeXMode));
			Assert.Same (TestActivity.Layout, SDLActivity.ContentView);
			Assert.Same (activity, SDLActivity.Context);
			Assert.NotNull (SDLActivity.NativeSurface);
			Assert.NotNull (TestActivity.HidDeviceManager);
			Assert.NotNull (TestActivity.Locale);
			SDLActivity.OnNativeLocaleChanged ();
			Assert.Equal ("onNativeLocaleChanged()", Host.Log [^1]);
		}

		[Fact]
		public void BackPressesReachTheOverridesAndJavasBaseOnce ()
		{
			var activity = Launch (new TestActivity ());
			Host.BackPressed ();
			SDLActivity.ManualBackButton ();
			// Both the host's back press and ManualBackButton run PressBackButton and then
			// SuperOnBackPressed. Each pair logs one finish().
			Assert.Equal (new [] { "PressBackButton", "SuperOnBackPressed", "PressBackButton", "SuperOnBackPressed" }, activity.Calls.Where (c => c.Contains ("Back")));
			Assert.Equal (2, Host.Log.Count (e => e == "finish()"));
			SDLActivity.NativeSendQuit ();
			Assert.Equal ("nativeSendQuit()", Host.Log [^1]);
		}

		[Fact]
		public void CallsThatNeedAnActivityAnswerBeforeLaunch ()
		{
			// Before launch there is no activity, so these calls answer false or -1 and log
			// nothing.
			Assert.False (SDLActivity.SendMessage (TestActivity.UserCommand, 1));
			Assert.False (SDLActivity.SetActivityTitle ("Spiel"));
			Assert.Equal (-1, SDLActivity.ShowToast ("Saved", 0, 0, 0, 0));
			Assert.Equal (-1, SDLActivity.OpenURL ("https://example.org/help"));
			Assert.Null (SDLActivity.NativeSurface);
			Assert.Empty (Host.Log);
			Launch (new TestActivity ());
			Assert.Equal (0, SDLActivity.ShowToast ("Saved", 1, 17, 0, 8));
			Assert.Equal (0, SDLActivity.OpenURL ("https://example.org/help"));
			// An empty URL still returns -1 after launch and leaves no startActivity entry.
			Assert.Equal (-1, SDLActivity.OpenURL (""));
			Assert.Equal (new [] { "toast(Saved, 1, 17, 0, 8)", "startActivity(https://example.org/help)" }, Host.Log.TakeLast (2));
		}
	}
}
