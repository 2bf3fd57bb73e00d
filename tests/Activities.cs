using System.Collections.Concurrent;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using StandIn;
using Xunit;

// The stand-in's state is global: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Org.Libsdl.App.Tests {
	// Each test starts in a new process on a new device.
	public abstract class StandInTest {
		protected StandInTest ()
		{
			Host.Reset ();
		}

		// Launches an app that ships SDL2 and its game library, and waits for SDL's main to run.
		protected static T Launch<T> (T activity) where T : SDLActivity
		{
			Host.Libraries.UnionWith (new [] { "SDL2", "game", "main" });
			Host.Launch (activity);
			Assert.True (Host.WaitFor ("nativeRunMain"));
			return activity;
		}
	}

	// An app's activity that overrides nothing: SDL's Java defaults run.
	public class PlainActivity : SDLActivity {
		public IList<int>? Selection => MessageboxSelection;
	}

	// An app's activity that overrides what SDL's Java calls back, records each call, and hands on
	// to the Java base where an app would.
	public class TestActivity : SDLActivity {
		public const int UserCommand = CommandUser;

		public ConcurrentQueue<string> Calls { get; } = new ConcurrentQueue<string> ();
		public string [] Libraries { get; set; } = { "SDL2", "game" };
		public int? Pick { get; set; }
		public Context? SurfaceContext { get; private set; }

		protected override string []? GetLibraries () => Libraries;

		protected override string? MainSharedObject {
			get {
				Calls.Enqueue ("MainSharedObject");
				return base.MainSharedObject;
			}
		}

		protected override string? MainFunction => "game_main";

		protected override string []? GetArguments () => new [] { "-w", "é" };

		public override void LoadLibraries ()
		{
			Calls.Enqueue ("LoadLibraries");
			base.LoadLibraries ();
		}

		protected override SDLSurface? CreateSDLSurface (Context? context)
		{
			SurfaceContext = context;
			return base.CreateSDLSurface (context);
		}

		protected override void MessageboxCreateAndShow (Bundle? args)
		{
			if (Pick is int id)
				MessageboxSelection! [0] = id;
			else
				base.MessageboxCreateAndShow (args);
		}

		public override void SetOrientationBis (int w, int h, bool resizable, string? hint)
		{
			Calls.Enqueue ($"SetOrientationBis({w}, {h}, {resizable}, {hint})");
			base.SetOrientationBis (w, h, resizable, hint);
		}

		public override void OnSystemUiVisibilityChange (StatusBarVisibility visibility) => Calls.Enqueue ($"OnSystemUiVisibilityChange({visibility})");

		protected override bool OnUnhandledMessage (int command, Java.Lang.Object? param)
		{
			Calls.Enqueue ($"OnUnhandledMessage({command}, {param})");
			return true;
		}

		protected override void PauseNativeThread ()
		{
			Calls.Enqueue ("PauseNativeThread");
			base.PauseNativeThread ();
		}

		protected override void ResumeNativeThread ()
		{
			Calls.Enqueue ("ResumeNativeThread");
			base.ResumeNativeThread ();
		}

		public override void PressBackButton ()
		{
			Calls.Enqueue ("PressBackButton");
			base.PressBackButton ();
		}

		public override void SuperOnBackPressed ()
		{
			Calls.Enqueue ("SuperOnBackPressed");
			base.SuperOnBackPressed ();
		}

		// SDL's protected statics, as an app's activity reads them.
		public static int LastCursorID => MLastCursorID;
		public static Java.Util.Hashtable? Cursors { get => MCursors; set => MCursors = value; }
		public static SDLActivity? Singleton => MSingleton;
		public static Java.Lang.Thread? SdlThread => MSDLThread;
		public static ViewGroup? Layout => MLayout;
		public static HIDDeviceManager? HidDeviceManager => MHIDDeviceManager;
		public static Java.Util.Locale? Locale => MCurrentLocale;
		public static bool Fullscreen => MFullscreenModeActive;
		public static bool KeyboardShown => MScreenKeyboardShown;
		public static int Orientation { set => MCurrentOrientation = value; }

		public static Java.Lang.Object NewCommandHandler () => new CommandHandler ();

		protected class CommandHandler : SDLCommandHandler {
		}
	}
}
