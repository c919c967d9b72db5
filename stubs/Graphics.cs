// Stand-in for the Android runtime's Android.Graphics Rect, Point and Matrix: peers of the
// stand-in Java VM's android/graphics classes in JavaVM.cs, with what callers make and read.
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics {
	[Register ("android/graphics/Rect", DoNotGenerateAcw=true)]
	public class Rect : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Rect", typeof (Rect));

		public override JniPeerMembers JniPeerMembers => _members;

		protected Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe Rect (int left, int top, int right, int bottom) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __args = stackalloc JniArgumentValue [] { new (left), new (top), new (right), new (bottom) };
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(IIII)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIII)V", this, __args);
		}

		/// <summary>
		/// Left, Top, Right and Bottom are read-only in this stub, unlike Android's Rect, whose
		/// bound fields can also be set.
		/// </summary>
		public int Left => (int) Field (this, "left")!;
		public int Top => (int) Field (this, "top")!;
		public int Right => (int) Field (this, "right")!;
		public int Bottom => (int) Field (this, "bottom")!;

		internal static object? Field (global::Java.Lang.Object peer, string name) => ((JavaObject) JavaVM.Target (peer.Handle)!).Fields [name];
	}

	[Register ("android/graphics/Point", DoNotGenerateAcw=true)]
	public class Point : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Point", typeof (Point));

		public override JniPeerMembers JniPeerMembers => _members;

		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe Point (int x, int y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __args = stackalloc JniArgumentValue [] { new (x), new (y) };
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		public int X => (int) Rect.Field (this, "x")!;
		public int Y => (int) Rect.Field (this, "y")!;
	}

	[Register ("android/graphics/Matrix", DoNotGenerateAcw=true)]
	public class Matrix : global::Java.Lang.Object {
		/// <summary>
		/// In this stub, reading JniPeerMembers throws and there is no public constructor, unlike
		/// Android's Matrix, which can be created and called.
		/// </summary>
		public override JniPeerMembers JniPeerMembers => throw new NotSupportedException ("android/graphics/Matrix has no Java class in this stand-in");

		protected Matrix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
