// Stand-in for the Android runtime's Java.Lang.Object: a managed peer holding a global reference
// to its object on the stand-in Java VM in JavaVM.cs.
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	public abstract class Object {
		protected Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public abstract JniPeerMembers JniPeerMembers { get; }

		protected internal virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected internal virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		// The peer keeps a global reference of its own and becomes the Java object's peer.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			var target = JavaVM.Take (value, transfer);
			Handle = JavaVM.NewGlobal (target);
			if (target is JavaObject instance)
				instance.Peer = new WeakReference<Object> (this);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : Object
		{
			return (T?) Peer (JavaVM.Take (handle, transfer), typeof (T));
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : Object
		{
			return GetObject<T> (handle, transfer);
		}

		// The live peer of a Java object, else a new one made through the type's (IntPtr, JniHandleOwnership) constructor.
		internal static Object? Peer (object? value, Type type)
		{
			if (value is not JavaObject instance)
				return null;
			if (instance.Peer != null && instance.Peer.TryGetTarget (out var peer))
				return peer;
			object [] args = { JavaVM.NewLocal (instance), JniHandleOwnership.TransferLocalRef };
			return (Object) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null)!;
		}
	}
}
