// An app whose activity subclasses SDLActivity, launched on the stand-in host (stubs/): SDL's Java
// loads the app's libraries and starts its main; then the app uses the clipboard, a message box
// and the orientation, and prints what came back and what reached SDL's native side.
using System;
using Org.Libsdl.App;
using StandIn;

class MainActivity : SDLActivity {
	protected override string []? GetLibraries () => new [] { "SDL2", "example" };

	protected override string? MainFunction => "example_main";

	protected override string []? GetArguments () => new [] { "--level", "1" };
}

static class Program {
	static int Main ()
	{
		// The host's part: the app ships these native libraries, and Android starts its activity.
		Host.Libraries.UnionWith (new [] { "SDL2", "example" });
		var activity = new MainActivity ();
		Host.Launch (activity);
		if (!Host.WaitFor ("nativeRunMain")) {
			Console.Error.WriteLine ("SDL's main did not start.");
			return 1;
		}

		SDLActivity.ClipboardSetText ("Hello from C#");
		Console.WriteLine ($"clipboard: {SDLActivity.ClipboardGetText ()}");
		var pressed = activity.MessageboxShowMessageBox (0, "Quit?", "Leave the game?", new [] { 0, 1 }, new [] { 1, 2 }, new [] { "Stay", "Quit" }, null);
		Console.WriteLine ($"message box: button {pressed}");
		SDLActivity.SetOrientation (1920, 1080, false, null);
		Console.WriteLine ("log:");
		foreach (var entry in Host.Log)
			Console.WriteLine ("  " + entry);
		return 0;
	}
}
