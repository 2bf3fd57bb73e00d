// Stand-in for Java.Interop (part of .NET for Android, which these machines cannot install): the
// members table that the binding calls Java through, by JNI name and signature, here resolved in
// the stand-in Java VM of StandIn.Vm.
using System;
using System.Runtime.InteropServices;
using StandIn;

namespace Java.Interop {
	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	// An 8-byte union, like JNI's jvalue: the signature of the member called tells which field counts.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal byte z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (IJavaPeerable? value) : this () { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
	}

	// What the Invoke… forms take: a JNI argument array, or null (from safe code too) for none.
	public readonly unsafe struct JniArguments {
		JniArguments (JniArgumentValue* values)
		{
			Values = values;
		}

		internal JniArgumentValue* Values { get; }

		public static implicit operator JniArguments (JniArgumentValue* values) => new JniArguments (values);
	}

	public sealed class JniType {
		internal JniType (JClass cls)
		{
			Class = cls;
			PeerReference = new JniObjectReference (Vm.NewRef (cls));
		}

		internal JClass Class { get; }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		readonly string jniPeerTypeName;
		JniType? type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			StaticMethods = new JniStaticMethods (this);
			InstanceMethods = new JniInstanceMethods (this);
			StaticFields = new JniStaticFields (this);
			InstanceFields = new JniInstanceFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (Vm.Class (jniPeerTypeName));
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticFields StaticFields { get; }
		public JniInstanceFields InstanceFields { get; }
		internal JClass Class => JniPeerType.Class;

		public sealed class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			object? Invoke (string id, JniArguments? args) => members.Class.Find (id, true) (null, Vm.ReadArgs (id, args));

			public void InvokeVoidMethod (string id, JniArguments? args) => Invoke (id, args);
			public bool InvokeBooleanMethod (string id, JniArguments? args) => (bool) Invoke (id, args)!;
			public int InvokeInt32Method (string id, JniArguments? args) => (int) Invoke (id, args)!;
			public double InvokeDoubleMethod (string id, JniArguments? args) => (double) Invoke (id, args)!;
			public JniObjectReference InvokeObjectMethod (string id, JniArguments? args) => new JniObjectReference (Vm.NewRef (Invoke (id, args)));
		}

		public sealed class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			// The binding type itself gets an object of its Java class; a managed subclass (an
			// app's type) gets one of the Java subclass that stands for it, as an Android build's
			// callable wrapper does.
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArguments? args)
			{
				var cls = declaringType == members.ManagedPeerType ? members.Class : Vm.ManagedSubclass (declaringType, members);
				return new JniObjectReference (Vm.NewRef (new JObject (cls)));
			}

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArguments? args)
			{
				var id = "<init>." + constructorSignature;
				members.Class.Find (id, false, declaredOnly: true) (Vm.Deref (self.PeerReference.Handle), Vm.ReadArgs (id, args));
			}

			// Virtual dispatch when self is of the binding type; for a managed subclass, the Java
			// method of the binding's class, so that an override's base call does not recurse.
			object? Invoke (string id, IJavaPeerable self, JniArguments? args)
			{
				var obj = Vm.Deref (self.PeerReference.Handle);
				var cls = self.GetType () == members.ManagedPeerType ? Vm.ClassOf (obj!) : members.Class;
				return cls.Find (id, false) (obj, Vm.ReadArgs (id, args));
			}

			public void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArguments? args) => Invoke (id, self, args);
			public bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArguments? args) => (bool) Invoke (id, self, args)!;
			public int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArguments? args) => (int) Invoke (id, self, args)!;
			public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArguments? args) => new JniObjectReference (Vm.NewRef (Invoke (id, self, args)));
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			public bool GetBooleanValue (string id) => (bool) members.Class [id]!;
			public int GetInt32Value (string id) => (int) members.Class [id]!;
			public JniObjectReference GetObjectValue (string id) => new JniObjectReference (Vm.NewRef (members.Class [id]));
			public void SetValue (string id, bool value) => members.Class [id] = value;
			public void SetValue (string id, int value) => members.Class [id] = value;
			public void SetValue (string id, JniObjectReference value) => members.Class [id] = Vm.Deref (value.Handle);
		}

		public sealed class JniInstanceFields {
			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

			public JniObjectReference GetObjectValue (string id, IJavaPeerable self) => new JniObjectReference (Vm.NewRef (Field (id, self) [id]));
			public void SetValue (string id, IJavaPeerable self, JniObjectReference value) => Field (id, self) [id] = Vm.Deref (value.Handle);

			JObject Field (string id, IJavaPeerable self)
			{
				members.Class.CheckField (id);
				return (JObject) Vm.Deref (self.PeerReference.Handle)!;
			}
		}
	}
}
