// Stand-in for the Android runtime's Android.Runtime namespace: the members that the binding, its
// example and its tests call, working on the stand-in Java VM in JavaVM.cs.
using System.Collections;
using Java.Interop;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property)]
	public sealed class RegisterAttribute (string name, string? signature = null, string? connector = null) : Attribute {
		public string Name => name;
		public string? Signature => signature;
		public string? Connector => connector;
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public class XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : JniPeerMembers (jniPeerTypeName, managedPeerType) {
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class JavaList {
		// A new Java list of the items' Java values.
		public static IntPtr ToLocalJniHandle (IEnumerable? items)
		{
			return items == null ? IntPtr.Zero : JavaVM.NewLocal (items.Cast<object?> ().Select (JavaVM.ToJava).ToList ());
		}
	}

	public class JavaList<T> : JavaList where T : global::Java.Lang.Object {
		// The Java list's items as their managed peers, or null for a null list.
		public static IList<T?>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return (JavaVM.Take (handle, transfer) as List<object?>)?.Select (item => (T?) global::Java.Lang.Object.Peer (item, typeof (T))).ToList ();
		}
	}

	public static class JNIEnv {
		// What the tests read to find local references left live on this thread.
		public static int LocalReferenceCount => JavaVM.Locals.Count;

		public static IntPtr NewString (string? text) => JavaVM.NewLocal (text);

		public static string? GetString (IntPtr handle, JniHandleOwnership transfer) => (string?) JavaVM.Take (handle, transfer);

		public static void DeleteLocalRef (IntPtr handle) => JavaVM.DeleteLocal (handle);

		public static IntPtr ToLocalJniHandle (global::Java.Lang.Object? value) => JavaVM.NewLocal (JavaVM.ToJava (value));

		public static IntPtr NewArray<T> (T []? items) where T : global::Java.Lang.Object
		{
			return items == null ? IntPtr.Zero : JavaVM.NewLocal (items.Select (JavaVM.ToJava).ToArray ());
		}

		public static Array? GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (JavaVM.Take (handle, transfer) is not object? [] items)
				return null;
			var array = Array.CreateInstance (elementType, items.Length);
			for (int i = 0; i < items.Length; i++)
				array.SetValue (global::Java.Lang.Object.Peer (items [i], elementType), i);
			return array;
		}

		// Hand-written JNI, as an app calls it: classes, method IDs, objects and calls on the Java side.
		public static IntPtr FindClass (string name) => JavaVM.NewLocal (JavaVM.FindClass (name));

		public static IntPtr GetObjectClass (IntPtr instance) => JavaVM.NewLocal (((JavaObject) JavaVM.Target (instance)!).Class);

		static readonly System.Collections.Concurrent.ConcurrentDictionary<string, IntPtr> methodIds = new ();

		// A method ID is a global reference to its "name.signature", made once per method, as JNI's are stable.
		public static IntPtr GetMethodID (IntPtr type, string name, string signature)
		{
			string id = name + "." + signature;
			((JavaClass) JavaVM.Target (type)!).Find (id);
			return methodIds.GetOrAdd (id, JavaVM.NewGlobal);
		}

		public static unsafe IntPtr NewObject (IntPtr type, IntPtr constructor, params JniArgumentValue [] args)
		{
			var instance = new JavaObject ((JavaClass) JavaVM.Target (type)!);
			fixed (JniArgumentValue* p = args)
				instance.Class.Call (instance, (string) JavaVM.Target (constructor)!, p);
			return JavaVM.NewLocal (instance);
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr instance, IntPtr method, params JniArgumentValue [] args)
		{
			var target = (JavaObject) JavaVM.Target (instance)!;
			fixed (JniArgumentValue* p = args)
				return JavaVM.NewLocal (target.Class.Call (target, (string) JavaVM.Target (method)!, p));
		}
	}
}
