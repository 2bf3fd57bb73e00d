// Stand-in for the Android device and system that run an app: it launches an activity and plays
// its lifecycle and input, holds what a device would decide (display, features, clipboard,
// granted permissions, the app's native libraries and manifest meta-data), and keeps one log of
// what reached SDL's native functions and Android. Only the caller's own calls set that state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;

namespace StandIn {
	public static class Host {
		static readonly List<string> log = new List<string> ();
		static JObject? activity;

		// The version that the stand-in for SDL's native library reports.
		public const string NativeVersion = "0.0.0-stand-in";

		// The device.
		public static int WidthPixels { get; set; }
		public static int HeightPixels { get; set; }
		public static float Xdpi { get; set; }
		public static float Ydpi { get; set; }
		public static bool AndroidTV { get; set; }
		public static bool Chromebook { get; set; }
		public static bool DeXMode { get; set; }
		public static bool RelativeMouse { get; set; }
		public static List<(int Id, string Name)> TouchDevices { get; } = new List<(int, string)> ();
		public static HashSet<string> GrantedPermissions { get; } = new HashSet<string> ();
		public static string? Clipboard { get; set; }

		// The app: the native libraries it ships, the folder they are installed in, and its
		// manifest's meta-data.
		const string DefaultLibraryDir = "/data/app/lib";
		public static HashSet<string> Libraries { get; } = new HashSet<string> ();
		public static string NativeLibraryDir { get; set; } = DefaultLibraryDir;
		public static Dictionary<string, string> MetaData { get; } = new Dictionary<string, string> ();

		// The process: the libraries loaded, the environment that SDL's hints read, SDL's thread.
		public static List<string> LoadedLibraries { get; } = new List<string> ();
		internal static Dictionary<string, string?> Environment { get; } = new Dictionary<string, string?> ();
		internal static Thread? SdlThread { get; set; }

		public static IReadOnlyList<string> Log {
			get { lock (log) return log.ToArray (); }
		}

		internal static void Record (string entry)
		{
			lock (log) {
				log.Add (entry);
				Monitor.PulseAll (log);
			}
		}

		// Waits until an entry that starts with the prefix is in the log.
		public static bool WaitFor (string prefix, int milliseconds = 10000)
		{
			var until = DateTime.UtcNow.AddMilliseconds (milliseconds);
			lock (log) {
				while (!log.Any (e => e.StartsWith (prefix, StringComparison.Ordinal)))
					if (until - DateTime.UtcNow is var left && (left <= TimeSpan.Zero || !Monitor.Wait (log, left)))
						return false;
				return true;
			}
		}

		// A new process on a new device: no activity, no state, an empty log.
		public static void Reset ()
		{
			SdlThread?.Join ();
			SdlThread = null;
			activity = null;
			WidthPixels = HeightPixels = 0;
			Xdpi = Ydpi = 0;
			AndroidTV = Chromebook = DeXMode = RelativeMouse = false;
			TouchDevices.Clear ();
			GrantedPermissions.Clear ();
			Clipboard = null;
			Libraries.Clear ();
			NativeLibraryDir = DefaultLibraryDir;
			MetaData.Clear ();
			LoadedLibraries.Clear ();
			Environment.Clear ();
			lock (log)
				log.Clear ();
			Vm.Reset ();
		}

		// Android starts the activity: onCreate, onResume, then the window gets focus.
		public static void Launch (Android.App.Activity app)
		{
			activity = (JObject) Vm.Deref (app.Handle)!;
			Vm.Call (activity, "onCreate.(Landroid/os/Bundle;)V", (object?) null);
			Resume ();
			FocusChanged (true);
		}

		public static void Pause () => Vm.Call (Current, "onPause.()V");

		public static void Resume () => Vm.Call (Current, "onResume.()V");

		public static void FocusChanged (bool hasFocus) => Vm.Call (Current, "onWindowFocusChanged.(Z)V", hasFocus);

		public static void BackPressed () => Vm.Call (Current, "onBackPressed.()V");

		public static void SystemUiVisibilityChanged (StatusBarVisibility visibility) => Vm.Call (Current, "onSystemUiVisibilityChange.(I)V", (int) visibility);

		static JObject Current => activity ?? throw new InvalidOperationException ("No activity has been launched.");

		// A key event as the device makes one: action 0 is down, 1 is up.
		public static KeyEvent KeyEvent (int action, int keyCode, char unicodeChar = '\0') => Peer<KeyEvent> (new JObject (Vm.Class ("android/view/KeyEvent")) { Value = (action, keyCode, unicodeChar) });

		// The input connection of a text field; the text committed to it goes to the log.
		public static IInputConnection InputConnection () => Peer<IInputConnection> (new JObject (Vm.Class ("android/view/inputmethod/BaseInputConnection")));

		static T Peer<T> (JObject value) => (T) Vm.GetObject (Vm.NewRef (value), JniHandleOwnership.TransferLocalRef, typeof (T))!;
	}
}
