// Stand-in for the Java VM of an Android device, in the process: a table of references (handles)
// to Java objects, Java classes found by JNI name, their methods and fields by name and JNI
// signature ("name.sig", as the binding's ids spell them), and the peers that bind managed
// objects to Java ones. Java values are C# ones: string is java.lang.String, a boxed int is
// java.lang.Integer, C# arrays are Java arrays, and JObject is any other Java object.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace StandIn {
	delegate object? JavaMethod (object? self, object? [] args);

	sealed class JObject {
		public JObject (JClass cls)
		{
			Class = cls;
		}

		public JClass Class { get; }

		// What the object holds beside its fields: a thread, a map, a surface.
		public object? Value { get; set; }

		readonly Dictionary<string, object?> fields = new Dictionary<string, object?> ();

		public object? this [string id] {
			get { lock (fields) return fields.GetValueOrDefault (id); }
			set { lock (fields) fields [id] = value; }
		}
	}

	sealed class JClass {
		readonly Dictionary<string, (bool IsStatic, JavaMethod Body)> methods = new Dictionary<string, (bool, JavaMethod)> ();
		readonly Dictionary<string, object?> statics = new Dictionary<string, object?> ();
		readonly HashSet<string> fields = new HashSet<string> ();
		readonly Action<JClass>? clinit;

		public JClass (string name, JClass? super, Action<JClass>? clinit)
		{
			Name = name;
			Super = super;
			this.clinit = clinit;
			Initialize ();
		}

		public string Name { get; }
		public JClass? Super { get; }

		public void Initialize () => clinit?.Invoke (this);

		public void Method (string id, JavaMethod body) => methods [id] = (false, body);

		public void Static (string id, Func<object? [], object?> body) => methods [id] = (true, (self, args) => body (args));

		public void Fields (params string [] ids) => fields.UnionWith (ids);

		// Declares static fields with Java's default values.
		public void Statics (params string [] ids)
		{
			foreach (var id in ids)
				Declare (id, Vm.Default (id [(id.IndexOf ('.') + 1)..]));
		}

		public void Declare (string id, object? value)
		{
			lock (statics)
				statics [id] = value;
		}

		public JavaMethod Find (string id, bool isStatic, bool declaredOnly = false)
		{
			for (var c = this; c != null; c = declaredOnly ? null : c.Super)
				if (c.methods.TryGetValue (id, out var m) && m.IsStatic == isStatic)
					return m.Body;
			throw Vm.Throw ("java.lang.NoSuchMethodError", $"{(isStatic ? "static " : "")}{id} in {Name}");
		}

		public void CheckField (string id)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.fields.Contains (id))
					return;
			throw Vm.Throw ("java.lang.NoSuchFieldError", $"{id} in {Name}");
		}

		// A static field, found in this class or the one above that declares it.
		public object? this [string id] {
			get {
				var c = Declaring (id);
				lock (c.statics) return c.statics [id];
			}
			set => Declaring (id).Declare (id, value);
		}

		JClass Declaring (string id)
		{
			for (var c = this; c != null; c = c.Super)
				lock (c.statics)
					if (c.statics.ContainsKey (id))
						return c;
			throw Vm.Throw ("java.lang.NoSuchFieldError", $"static {id} in {Name}");
		}
	}

	static class Vm {
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<string, Type> bindings = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly ConditionalWeakTable<object, IJavaObject> peers = new ConditionalWeakTable<object, IJavaObject> ();
		static long next = 1;

		static Vm ()
		{
			AndroidJava.Define ();
			SdlJava.Define ();
		}

		public static JClass Define (string name, string? super, Action<JClass>? clinit = null)
		{
			var cls = new JClass (name, super == null ? null : Class (super), clinit);
			lock (gate)
				classes [name] = cls;
			return cls;
		}

		public static JClass Class (string name)
		{
			lock (gate)
				if (classes.TryGetValue (name, out var cls))
					return cls;
			throw Throw ("java.lang.NoClassDefFoundError", name);
		}

		// Runs every class's static initializer again, as a new process would.
		public static void Reset ()
		{
			lock (gate)
				foreach (var cls in classes.Values)
					cls.Initialize ();
		}

		public static Java.Lang.Throwable Throw (string javaClass, string message) => new Java.Lang.Throwable ($"{javaClass}: {message}");

		public static JClass ClassOf (object value) => value switch {
			JObject o => o.Class,
			string => Class ("java/lang/String"),
			int => Class ("java/lang/Integer"),
			_ => Class ("java/lang/Object"),
		};

		public static object? Default (string type) => type [0] switch {
			'Z' => false,
			'I' => 0,
			_ => null,
		};

		// References: a handle for each, valid until deleted; handles are never reused.
		public static IntPtr NewRef (object? value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = (IntPtr) (next++);
				refs [handle] = value;
				return handle;
			}
		}

		public static object? Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return refs.TryGetValue (handle, out var value) ? value : throw new InvalidOperationException ($"JNI ERROR: invalid or deleted reference 0x{handle:x}");
		}

		public static void DeleteRef (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
				if (!refs.Remove (handle))
					throw new InvalidOperationException ($"JNI ERROR: deleting an invalid reference 0x{handle:x}");
		}

		public static object? Take (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = Deref (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteRef (handle);
			return value;
		}

		// Peers.
		public static IntPtr Bind (IJavaObject peer, IntPtr handle, JniHandleOwnership transfer)
		{
			var value = Take (handle, transfer);
			if (value == null)
				return IntPtr.Zero;
			peers.AddOrUpdate (value, peer);
			return NewRef (value);
		}

		// The object's peer, or a new one of the binding type registered for its Java class or
		// the nearest class above it.
		public static IJavaObject? GetObject (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			var value = Deref (handle);
			if (value == null)
				return null;
			if (peers.TryGetValue (value, out var peer) && target.IsInstanceOfType (peer)) {
				Take (handle, transfer);
				return peer;
			}
			for (var cls = ClassOf (value); cls != null; cls = cls.Super)
				if (Binding (cls.Name) is Type type && !type.IsAbstract && !type.IsInterface && target.IsAssignableFrom (type))
					return (IJavaObject) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null)!;
			throw new InvalidCastException ($"No binding of {ClassOf (value).Name} is a {target}");
		}

		static Type? Binding (string javaName)
		{
			lock (gate) {
				if (!bindings.ContainsKey (javaName))
					foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ().Where (a => scanned.Add (a) && (a == typeof (Vm).Assembly || a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android"))))
						foreach (var type in assembly.GetTypes ())
							if (type.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute register)
								bindings.TryAdd (register.Name, type);
				return bindings.GetValueOrDefault (javaName);
			}
		}

		// The Java subclass that stands for an app's managed type: it overrides each Java method
		// whose binding member the type overrides with the delegate that the member's
		// [Register] connector returns.
		public static JClass ManagedSubclass (Type type, JniPeerMembers members)
		{
			var name = "managed/" + type.FullName!.Replace ('.', '/').Replace ('+', '$');
			lock (gate)
				if (classes.TryGetValue (name, out var existing))
					return existing;
			var cls = Define (name, members.Class.Name);
			for (var binding = members.ManagedPeerType; binding != typeof (Java.Lang.Object); binding = binding.BaseType!)
				foreach (var method in binding.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					var register = method.GetCustomAttribute<RegisterAttribute> ();
					if (string.IsNullOrEmpty (register?.Connector))
						continue;
					var over = type.GetMethod (method.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, method.GetParameters ().Select (p => p.ParameterType).ToArray ());
					if (over == null || over.DeclaringType == binding)
						continue;
					var connector = binding.GetMethod (register.Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!;
					cls.Method (register.Name + "." + register.Signature, Native ((Delegate) connector.Invoke (null, null)!));
				}
			lock (gate)
				bindings [name] = type;
			return cls;
		}

		// A Java method whose body is a managed marshal method (n_…): references go to it as
		// local handles that are deleted when it returns, as JNI's local frame is.
		static JavaMethod Native (Delegate marshal) => (self, args) => {
			var types = marshal.Method.GetParameters ();
			var locals = new List<IntPtr> { NewRef (self) };
			var call = new object? [args.Length + 2];
			call [0] = IntPtr.Zero;
			call [1] = locals [0];
			for (int i = 0; i < args.Length; i++) {
				if (types [i + 2].ParameterType == typeof (IntPtr))
					locals.Add ((IntPtr) (call [i + 2] = NewRef (args [i])));
				else
					call [i + 2] = args [i];
			}
			try {
				var result = marshal.DynamicInvoke (call);
				return result is IntPtr handle ? Take (handle, JniHandleOwnership.TransferLocalRef) : result;
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Throw (e.InnerException!);
				throw;
			} finally {
				locals.ForEach (DeleteRef);
			}
		};

		// Calls as Java code makes them: virtual on the object's class, or static.
		public static object? Call (object? self, string id, params object? [] args) => ClassOf (self ?? throw Throw ("java.lang.NullPointerException", id)).Find (id, false) (self, args);

		public static object? CallStatic (JClass cls, string id, params object? [] args) => cls.Find (id, true) (null, args);

		public static JObject New (string cls, string signature, params object? [] args)
		{
			var obj = new JObject (Class (cls));
			obj.Class.Find ("<init>." + signature, false, declaredOnly: true) (obj, args);
			return obj;
		}

		// The arguments of a call, read from the jvalue array by the parameter types of the id.
		public static unsafe object? [] ReadArgs (string id, JniArguments? arguments)
		{
			var args = arguments?.Values;
			var values = new List<object?> ();
			for (int i = id.IndexOf ('(') + 1, n = 0; id [i] != ')'; i++, n++) {
				var type = id [i];
				while (id [i] == '[')
					i++;
				if (id [i] == 'L')
					i = id.IndexOf (';', i);
				values.Add (type switch {
					'Z' => args [n].z != 0,
					'I' => args [n].i,
					'F' => args [n].f,
					_ => Deref (args [n].l),
				});
			}
			return values.ToArray ();
		}

		// Java's toString (), and the way the log shows a value.
		public static string Text (object? value) => value switch {
			null => "null",
			bool b => b ? "true" : "false",
			Array a => "[" + string.Join (", ", a.Cast<object?> ().Select (Text)) + "]",
			JObject o => o.Value?.ToString () ?? $"{o.Class.Name.Replace ('/', '.')}@{RuntimeHelpers.GetHashCode (o):x}",
			_ => Convert.ToString (value, CultureInfo.InvariantCulture)!,
		};
	}
}
