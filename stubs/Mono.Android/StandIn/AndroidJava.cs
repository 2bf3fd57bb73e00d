// Stand-in for the Java classes of Java and Android that SDL's Java layer and the binding use, in
// the stand-in VM: only what they call, and what Android does of it goes to the host's log.
namespace StandIn {
	static class AndroidJava {
		internal static void Define ()
		{
			Vm.Define ("java/lang/Object", null).Method ("<init>.()V", (self, args) => null);
			foreach (var name in new [] { "java/lang/String", "java/lang/Integer", "java/lang/Enum", "java/lang/Thread", "java/util/Locale", "java/util/Hashtable", "android/content/Context", "android/os/Bundle", "android/util/DisplayMetrics", "android/view/View", "android/view/Surface", "android/view/KeyEvent", "android/view/PointerIcon" })
				Vm.Define (name, "java/lang/Object");
			Vm.Define ("android/view/ViewGroup", "android/view/View");
			Vm.Define ("android/view/SurfaceView", "android/view/View");
			Vm.Define ("android/os/Handler", "java/lang/Object").Method ("<init>.()V", (self, args) => null);

			var activity = Vm.Define ("android/app/Activity", "android/content/Context");
			activity.Method ("onBackPressed.()V", (self, args) => Vm.Call (self, "finish.()V"));
			activity.Method ("finish.()V", (self, args) => Record ("finish()"));

			var input = Vm.Define ("android/view/inputmethod/BaseInputConnection", "java/lang/Object");
			input.Method ("commitText.(Ljava/lang/CharSequence;I)Z", (self, args) => Record ($"commitText({args [0]}, {args [1]})", true));
		}

		// An Android call as the host records it, and what the Java method returns after it.
		internal static object? Record (string entry, object? result = null)
		{
			Host.Record (entry);
			return result;
		}
	}
}
