// Stand-in for .NET for Android's Android.Runtime (Mono.Android, which these machines cannot
// install): registration attributes, handle ownership, and JNIEnv's strings, arrays and
// references, here over the stand-in Java VM of StandIn.Vm.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;
using StandIn;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute {
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IJavaPeerable {
		IntPtr Handle { get; }
	}

	public static class JNIEnv {
		public static IntPtr NewString (string? text) => Vm.NewRef (text);

		public static string? GetString (IntPtr handle, JniHandleOwnership transfer) => (string?) Vm.Take (handle, transfer);

		/// <summary>
		/// The array is copied, so later writes to the C# array do not reach the Java one. This
		/// matches Mono.Android, whose NewArray also copies the elements into a new Java array.
		/// </summary>
		public static IntPtr NewArray (int []? array) => Vm.NewRef (array?.Clone ());

		public static IntPtr NewArray (string []? array) => Vm.NewRef (array?.Clone ());

		// A copy of the Java array: ints and strings as they are, other elements as their peers.
		public static Array? GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (Vm.Take (handle, transfer) is not Array items)
				return null;
			var copy = Array.CreateInstance (elementType, items.Length);
			for (int i = 0; i < items.Length; i++)
				copy.SetValue (elementType == typeof (int) || elementType == typeof (string) ? items.GetValue (i) : Vm.GetObject (Vm.NewRef (items.GetValue (i)), JniHandleOwnership.TransferLocalRef, elementType), i);
			return copy;
		}

		public static void CopyArray (IntPtr source, int [] destination) => Copy ((Array) Vm.Deref (source)!, destination);
		public static void CopyArray (int [] source, IntPtr destination) => Copy (source, (Array) Vm.Deref (destination)!);
		public static void CopyArray (IntPtr source, string [] destination) => Copy ((Array) Vm.Deref (source)!, destination);
		public static void CopyArray (string [] source, IntPtr destination) => Copy (source, (Array) Vm.Deref (destination)!);

		static void Copy (Array source, Array destination) => Array.Copy (source, destination, Math.Min (source.Length, destination.Length));

		public static void DeleteLocalRef (IntPtr handle) => Vm.DeleteRef (handle);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : Vm.NewRef (Vm.Deref (value.Handle));
	}

	// A peer of a Java array: reads and writes go to the Java array itself.
	public sealed class JavaArray<T> : Java.Lang.Object, IList<T> {
		public JavaArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		Array Items => (Array) Vm.Deref (Handle)!;

		public static JavaArray<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaArray<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T>? value) => Vm.NewRef (value is JavaArray<T> array ? array.Items : value?.ToArray ());

		public T this [int index] {
			get => (T) Items.GetValue (index)!;
			set => Items.SetValue (value, index);
		}

		public int Count => Items.Length;
		public bool IsReadOnly => false;
		public int IndexOf (T item) => Array.IndexOf (Items, item);
		public bool Contains (T item) => IndexOf (item) >= 0;
		public void CopyTo (T [] array, int arrayIndex) => Items.CopyTo (array, arrayIndex);
		public IEnumerator<T> GetEnumerator () => Items.Cast<T> ().GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		public void Add (T item) => throw new NotSupportedException ();
		public void Clear () => throw new NotSupportedException ();
		public void Insert (int index, T item) => throw new NotSupportedException ();
		public bool Remove (T item) => throw new NotSupportedException ();
		public void RemoveAt (int index) => throw new NotSupportedException ();
	}

	public static class JNINativeWrapper {
		// The stand-in VM calls the marshal method in the same process, so it needs no wrapper.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}
}
