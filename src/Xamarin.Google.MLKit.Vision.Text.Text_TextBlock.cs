/*
 * Gives managed code access to a Java text block: its text, language string, bounding Rect, corner
 * points and the list of Line peers it contains. It has no angle or confidence getters, and its
 * constructor takes six arguments. Getters call Java by name and signature through _members and
 * adopt the returned references. Handler delegates and n_ callbacks let Java call a managed
 * subclass that overrides a getter.
 */
using Android.Runtime;

namespace Xamarin.Google.MLKit.Vision.Text {
	public partial class Text {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.TextBlock']"
		[global::Android.Runtime.Register ("com/google/mlkit/vision/text/Text$TextBlock", DoNotGenerateAcw=true)]
		public partial class TextBlock : global::Java.Lang.Object {
			/// <summary>
			/// Ties this type to the nested Java class Text$TextBlock; shared by all instances.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/mlkit/vision/text/Text$TextBlock", typeof (TextBlock));

			/// <summary>
			/// Java class handle for use inside the assembly.
			/// </summary>
			internal static global::System.IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// These tell the base which Java class and managed type this binding represents, so it
			/// can distinguish managed subclasses.
			/// </summary>
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference, as when Text.TextBlocks yields its items.
			/// </summary>
			protected TextBlock (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.TextBlock']/constructor[@name='Text.TextBlock' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Rect'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='android.graphics.Matrix'] and parameter[6][@type='java.util.List']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Landroid/graphics/Rect;Ljava/util/List;Ljava/lang/String;Landroid/graphics/Matrix;Ljava/util/List;)V", "")]
			public unsafe TextBlock (string? text, global::Android.Graphics.Rect? boundingBox, global::System.Collections.IList? cornerPoints, string? recognizedLanguage, global::Android.Graphics.Matrix? matrix, global::System.Collections.IList? lines)
				: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already present when Java constructed the object first, so
				// construction stops here.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// Four new local references are made here, for the two strings and the two lists;
				// a null input gives a zero handle, which Java reads as null.
				global::System.IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
				global::System.IntPtr native_cornerPoints = global::Android.Runtime.JavaList.ToLocalJniHandle (cornerPoints);
				global::System.IntPtr native_recognizedLanguage = global::Android.Runtime.JNIEnv.NewString (recognizedLanguage);
				global::System.IntPtr native_lines = global::Android.Runtime.JavaList.ToLocalJniHandle (lines);
				try {
					// Six slots in signature order: String, Rect, List, String, Matrix, List.
					// lines goes last at index 5.
					var __args = stackalloc global::Java.Interop.JniArgumentValue [6];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_text);
					// Rect and Matrix pass their own handles, or zero for null, and are not
					// deleted afterwards.
					__args [1] = new global::Java.Interop.JniArgumentValue ((boundingBox == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) boundingBox).Handle);
					__args [2] = new global::Java.Interop.JniArgumentValue (native_cornerPoints);
					__args [3] = new global::Java.Interop.JniArgumentValue (native_recognizedLanguage);
					__args [4] = new global::Java.Interop.JniArgumentValue ((matrix == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) matrix).Handle);
					// The lines list must be last to match
					// "(...Landroid/graphics/Matrix;Ljava/util/List;)V".
					__args [5] = new global::Java.Interop.JniArgumentValue (native_lines);
					// Start and finish bracket SetHandle, and all three use the same signature as
					// the Register attribute.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Landroid/graphics/Rect;Ljava/util/List;Ljava/lang/String;Landroid/graphics/Matrix;Ljava/util/List;)V", this.GetType (), __args);
					// From here the peer owns the reference to the new Java TextBlock.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Landroid/graphics/Rect;Ljava/util/List;Ljava/lang/String;Landroid/graphics/Matrix;Ljava/util/List;)V", this, __args);
				} finally {
					// Releases the four local references whether or not construction succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cornerPoints);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_recognizedLanguage);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lines);
					// The KeepAlive calls prevent the managed arguments from being finalized while
					// Java still uses the handles taken from them.
					global::System.GC.KeepAlive (boundingBox);
					global::System.GC.KeepAlive (cornerPoints);
					global::System.GC.KeepAlive (matrix);
					global::System.GC.KeepAlive (lines);
				}
			}

			/// <summary>
			/// Created once on first request and reused; wraps n_GetBoundingBox for Java-to-managed
			/// calls.
			/// </summary>
			static global::System.Delegate? cb_getBoundingBox;
			static global::System.Delegate GetGetBoundingBoxHandler ()
			{
				if (cb_getBoundingBox == null)
					cb_getBoundingBox = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBoundingBox));
				return cb_getBoundingBox;
			}

			/// <summary>
			/// Runs when Java calls getBoundingBox on an overriding managed peer, and returns the
			/// Rect as a new local reference or zero.
			/// </summary>
			static global::System.IntPtr n_GetBoundingBox (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.TextBlock> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BoundingBox);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.TextBlock']/method[@name='getBoundingBox' and count(parameter)=0]"
			public virtual unsafe global::Android.Graphics.Rect? BoundingBox {
				[global::Android.Runtime.Register ("getBoundingBox", "()Landroid/graphics/Rect;", "GetGetBoundingBoxHandler")]
				get {
					const string __id = "getBoundingBox.()Landroid/graphics/Rect;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned reference and yields the Rect peer, or null.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getLines.
			/// </summary>
			static global::System.Delegate? cb_getLines;
			static global::System.Delegate GetGetLinesHandler ()
			{
				if (cb_getLines == null)
					cb_getLines = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLines));
				return cb_getLines;
			}

			/// <summary>
			/// Turns the managed Lines list into a new Java list reference for Java.
			/// </summary>
			static global::System.IntPtr n_GetLines (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.TextBlock> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JavaList<global::Xamarin.Google.MLKit.Vision.Text.Text.Line>.ToLocalJniHandle (__this.Lines);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.TextBlock']/method[@name='getLines' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IList<global::Xamarin.Google.MLKit.Vision.Text.Text.Line?> Lines {
				[global::Android.Runtime.Register ("getLines", "()Ljava/util/List;", "GetGetLinesHandler")]
				get {
					const string __id = "getLines.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java list so items come back as Line peers; the wrapper owns the
					// reference afterwards.
					return global::Android.Runtime.JavaList<global::Xamarin.Google.MLKit.Vision.Text.Text.Line>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			static global::System.Delegate? cb_getRecognizedLanguage;
			static global::System.Delegate GetGetRecognizedLanguageHandler ()
			{
				if (cb_getRecognizedLanguage == null)
					cb_getRecognizedLanguage = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRecognizedLanguage));
				return cb_getRecognizedLanguage;
			}

			/// <summary>
			/// Converts the overriding language string into a Java string, or null.
			/// </summary>
			static global::System.IntPtr n_GetRecognizedLanguage (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.TextBlock> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.NewString (__this.RecognizedLanguage);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.TextBlock']/method[@name='getRecognizedLanguage' and count(parameter)=0]"
			public virtual unsafe string? RecognizedLanguage {
				[global::Android.Runtime.Register ("getRecognizedLanguage", "()Ljava/lang/String;", "GetGetRecognizedLanguageHandler")]
				get {
					const string __id = "getRecognizedLanguage.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string and frees its local reference.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			static global::System.Delegate? cb_getText;
			static global::System.Delegate GetGetTextHandler ()
			{
				if (cb_getText == null)
					cb_getText = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetText));
				return cb_getText;
			}

			/// <summary>
			/// Gives Java the managed Text value as a new Java string.
			/// </summary>
			static global::System.IntPtr n_GetText (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.TextBlock> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.NewString (__this.Text);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.TextBlock']/method[@name='getText' and count(parameter)=0]"
			public virtual unsafe string? Text {
				[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
				get {
					// Virtual call through the "getText.()Ljava/lang/String;" key.
					const string __id = "getText.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			static global::System.Delegate? cb_getCornerPoints;
			static global::System.Delegate GetGetCornerPointsHandler ()
			{
				if (cb_getCornerPoints == null)
					cb_getCornerPoints = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCornerPoints));
				return cb_getCornerPoints;
			}

			/// <summary>
			/// Builds a Java Point[] from the managed corner points.
			/// </summary>
			static global::System.IntPtr n_GetCornerPoints (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.TextBlock> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.NewArray<global::Android.Graphics.Point> (__this.GetCornerPoints ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.TextBlock']/method[@name='getCornerPoints' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCornerPoints", "()[Landroid/graphics/Point;", "GetGetCornerPointsHandler")]
			public virtual unsafe global::Android.Graphics.Point[]? GetCornerPoints ()
			{
				const string __id = "getCornerPoints.()[Landroid/graphics/Point;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java array into managed Point peers; the cast narrows GetArray's
				// general Array result.
				return (global::Android.Graphics.Point[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Point));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.TextBlock']/method[@name='zza' and count(parameter)=0]"
			[global::Android.Runtime.Register ("zza", "()Ljava/lang/String;", "")]
			protected unsafe string? Zza ()
			{
				const string __id = "zza.()Ljava/lang/String;";
				// Nonvirtual call with no handler, so Zza reaches the Java zza declared on
				// Text$TextBlock and no managed override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
