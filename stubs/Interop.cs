// Stand-in for Java.Interop: the members tables and the JNI calls that the binding makes,
// carried out on the stand-in Java VM in JavaVM.cs.
using System.Runtime.InteropServices;

namespace Java.Interop {
	public class JniPeerMembers (string jniPeerTypeName, Type managedPeerType) {
		public JniType JniPeerType { get; } = new JniType (jniPeerTypeName);
		public Type ManagedPeerType => managedPeerType;
		public JniInstanceMethods InstanceMethods => field ??= new JniInstanceMethods (this);
	}

	public sealed class JniType (string name) {
		public JniObjectReference PeerReference { get; } = new (JavaVM.NewGlobal (JavaVM.FindClass (name)));
		internal JavaClass Class => (JavaClass) JavaVM.Target (PeerReference.Handle)!;
	}

	public readonly struct JniObjectReference (IntPtr handle) {
		public IntPtr Handle => handle;
	}

	// One JNI argument slot: the callee reads it as its signature says, whatever was put in.
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal IntPtr l;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal int i;

		public JniArgumentValue (IntPtr value) => l = value;
		public JniArgumentValue (float value) => f = value;
		public JniArgumentValue (int value) => i = value;
	}

	public sealed unsafe class JniInstanceMethods (JniPeerMembers members) {
		JavaClass Bound => members.JniPeerType.Class;

		// A managed subclass gets an object of its own Java class; the constructor runs in FinishCreateInstance.
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			var cls = declaringType == members.ManagedPeerType ? Bound : JavaVM.ClassOf (declaringType, Bound);
			return new (JavaVM.NewLocal (new JavaObject (cls)));
		}

		public void FinishCreateInstance (string constructorSignature, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			Bound.Call ((JavaObject) JavaVM.Target (self.Handle)!, "<init>." + constructorSignature, parameters);
		}

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			return new (JavaVM.NewLocal (Invoke (encodedMember, self, parameters, true)));
		}

		public float InvokeVirtualSingleMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			return (float) Invoke (encodedMember, self, parameters, true)!;
		}

		public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			return new (JavaVM.NewLocal (Invoke (encodedMember, self, parameters, false)));
		}

		// A virtual call on a managed subclass goes to the bound Java class's own method, so an
		// override that calls base does not come back to itself.
		object? Invoke (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters, bool isVirtual)
		{
			var target = (JavaObject) JavaVM.Target (self.Handle)!;
			var cls = !isVirtual ? Bound : self.GetType () == self.ThresholdType ? target.Class : (JavaClass) JavaVM.Target (self.ThresholdClass)!;
			return cls.Call (target, encodedMember, parameters);
		}
	}
}
