/*
 * Gives managed code access to a Java element object: its text, language string, bounding Rect,
 * corner points, angle and confidence, plus the list of Symbol peers it contains. Float getters
 * return the JNI value directly, while object getters take over the returned local reference and
 * convert it to a managed string, Rect, Point array or list. Every getter except Zza is paired
 * with a cached handler delegate and an n_ callback, so Java can reach a managed override. The
 * eight-argument constructor builds the Java object from managed values.
 */
using Android.Runtime;

namespace Xamarin.Google.MLKit.Vision.Text {
	public partial class Text {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Element']"
		[global::Android.Runtime.Register ("com/google/mlkit/vision/text/Text$Element", DoNotGenerateAcw=true)]
		public partial class Element : global::Java.Lang.Object {
			/// <summary>
			/// Maps this type to the nested Java class Text$Element. In JNI class names, $
			/// separates an outer class from its nested class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/mlkit/vision/text/Text$Element", typeof (Element));

			/// <summary>
			/// Java class handle for use elsewhere in the assembly.
			/// </summary>
			internal static global::System.IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// These play the same role as on Text: the base compares them with the runtime type to
			/// separate this binding from managed subclasses.
			/// </summary>
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrap-only constructor for Java references that already exist, such as each item read
			/// from Line.Elements.
			/// </summary>
			protected Element (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Element']/constructor[@name='Text.Element' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Rect'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='android.graphics.Matrix'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='java.util.List']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Landroid/graphics/Rect;Ljava/util/List;Ljava/lang/String;Landroid/graphics/Matrix;FFLjava/util/List;)V", "")]
			public unsafe Element (string? text, global::Android.Graphics.Rect? boundingBox, global::System.Collections.IList? cornerPoints, string? recognizedLanguage, global::Android.Graphics.Matrix? matrix, float angle, float confidence, global::System.Collections.IList? symbols)
				: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Construction is skipped when the base has already attached a Java object to this
				// peer.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// Only the two strings and the two lists need fresh local references. boundingBox
				// and matrix are already Java peers and are passed by their existing handles, so
				// only the four references created here are deleted in finally.
				global::System.IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
				global::System.IntPtr native_cornerPoints = global::Android.Runtime.JavaList.ToLocalJniHandle (cornerPoints);
				global::System.IntPtr native_recognizedLanguage = global::Android.Runtime.JNIEnv.NewString (recognizedLanguage);
				global::System.IntPtr native_symbols = global::Android.Runtime.JavaList.ToLocalJniHandle (symbols);
				try {
					// The eight slots follow the signature order: String, Rect, List, String,
					// Matrix, float, float, List. Here angle and confidence sit at indexes 5 and 6
					// with symbols last, whereas Line puts its list before the two floats.
					var __args = stackalloc global::Java.Interop.JniArgumentValue [8];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_text);
					// A null Rect is sent as a zero handle, which Java receives as null; the same
					// holds for matrix below.
					__args [1] = new global::Java.Interop.JniArgumentValue ((boundingBox == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) boundingBox).Handle);
					__args [2] = new global::Java.Interop.JniArgumentValue (native_cornerPoints);
					__args [3] = new global::Java.Interop.JniArgumentValue (native_recognizedLanguage);
					__args [4] = new global::Java.Interop.JniArgumentValue ((matrix == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) matrix).Handle);
					// Floats travel by value and need no reference cleanup.
					__args [5] = new global::Java.Interop.JniArgumentValue (angle);
					__args [6] = new global::Java.Interop.JniArgumentValue (confidence);
					__args [7] = new global::Java.Interop.JniArgumentValue (native_symbols);
					// The JNI signature string must match the slot layout exactly, or no Java
					// constructor is found.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Landroid/graphics/Rect;Ljava/util/List;Ljava/lang/String;Landroid/graphics/Matrix;FFLjava/util/List;)V", this.GetType (), __args);
					// From this point the peer owns the Java object, so the managed Element and
					// the Java one are linked.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance completes construction after the handle has been set.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Landroid/graphics/Rect;Ljava/util/List;Ljava/lang/String;Landroid/graphics/Matrix;FFLjava/util/List;)V", this, __args);
				} finally {
					// Frees the four local references created before the try block. A zero handle
					// left by a null argument is passed here too.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cornerPoints);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_recognizedLanguage);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_symbols);
					// The KeepAlive calls stop these managed objects from being finalized before
					// the Java constructor returns. Finalizing them would release the handles
					// taken from them in the try block.
					global::System.GC.KeepAlive (boundingBox);
					global::System.GC.KeepAlive (cornerPoints);
					global::System.GC.KeepAlive (matrix);
					global::System.GC.KeepAlive (symbols);
				}
			}

			/// <summary>
			/// Cached delegate wrapping n_GetAngle. It is built the first time the runtime asks for
			/// it and returned unchanged after that.
			/// </summary>
			static global::System.Delegate? cb_getAngle;
			static global::System.Delegate GetGetAngleHandler ()
			{
				if (cb_getAngle == null)
					cb_getAngle = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetAngle));
				return cb_getAngle;
			}

			/// <summary>
			/// Called from Java. It returns the managed Angle, so an override in a subclass
			/// supplies the value; a float crosses JNI by value, so nothing is converted or freed.
			/// </summary>
			static float n_GetAngle (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Element> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return __this.Angle;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Element']/method[@name='getAngle' and count(parameter)=0]"
			public virtual unsafe float Angle {
				// The third Register argument names the handler method the runtime calls to get
				// the callback delegate when a managed subclass overrides Angle.
				[global::Android.Runtime.Register ("getAngle", "()F", "GetGetAngleHandler")]
				get {
					const string __id = "getAngle.()F";
					// InvokeVirtualSingleMethod returns the Java float directly; "()F" means no
					// arguments and a float result.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				}
			}

			static global::System.Delegate? cb_getBoundingBox;
			static global::System.Delegate GetGetBoundingBoxHandler ()
			{
				if (cb_getBoundingBox == null)
					cb_getBoundingBox = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBoundingBox));
				return cb_getBoundingBox;
			}

			/// <summary>
			/// Returns the overriding BoundingBox to Java as a new local reference, or a zero
			/// handle when the managed value is null.
			/// </summary>
			static global::System.IntPtr n_GetBoundingBox (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Element> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BoundingBox);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Element']/method[@name='getBoundingBox' and count(parameter)=0]"
			public virtual unsafe global::Android.Graphics.Rect? BoundingBox {
				[global::Android.Runtime.Register ("getBoundingBox", "()Landroid/graphics/Rect;", "GetGetBoundingBoxHandler")]
				get {
					const string __id = "getBoundingBox.()Landroid/graphics/Rect;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Finds or builds the managed Rect peer for the returned reference and takes
					// ownership of it; a Java null gives null.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static global::System.Delegate? cb_getConfidence;
			static global::System.Delegate GetGetConfidenceHandler ()
			{
				if (cb_getConfidence == null)
					cb_getConfidence = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetConfidence));
				return cb_getConfidence;
			}

			/// <summary>
			/// Same pattern as n_GetAngle, with the value read from Confidence.
			/// </summary>
			static float n_GetConfidence (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Element> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return __this.Confidence;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Element']/method[@name='getConfidence' and count(parameter)=0]"
			public virtual unsafe float Confidence {
				[global::Android.Runtime.Register ("getConfidence", "()F", "GetGetConfidenceHandler")]
				get {
					const string __id = "getConfidence.()F";
					// The float comes straight from Java; no range is checked on this side.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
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
			/// Converts the override's string, which may be null, into a Java string for the
			/// caller.
			/// </summary>
			static global::System.IntPtr n_GetRecognizedLanguage (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Element> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.NewString (__this.RecognizedLanguage);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Element']/method[@name='getRecognizedLanguage' and count(parameter)=0]"
			public virtual unsafe string? RecognizedLanguage {
				[global::Android.Runtime.Register ("getRecognizedLanguage", "()Ljava/lang/String;", "GetGetRecognizedLanguageHandler")]
				get {
					const string __id = "getRecognizedLanguage.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A Java null language string gives a managed null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			static global::System.Delegate? cb_getSymbols;
			static global::System.Delegate GetGetSymbolsHandler ()
			{
				if (cb_getSymbols == null)
					cb_getSymbols = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSymbols));
				return cb_getSymbols;
			}

			/// <summary>
			/// Turns the managed Symbols list into a Java list local reference for the Java caller.
			/// </summary>
			static global::System.IntPtr n_GetSymbols (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Element> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JavaList<global::Xamarin.Google.MLKit.Vision.Text.Text.Symbol>.ToLocalJniHandle (__this.Symbols);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Element']/method[@name='getSymbols' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IList<global::Xamarin.Google.MLKit.Vision.Text.Text.Symbol?> Symbols {
				[global::Android.Runtime.Register ("getSymbols", "()Ljava/util/List;", "GetGetSymbolsHandler")]
				get {
					const string __id = "getSymbols.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java list so each item is read as a Symbol peer; ownership of the
					// local reference passes to the wrapper.
					return global::Android.Runtime.JavaList<global::Xamarin.Google.MLKit.Vision.Text.Text.Symbol>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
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
			/// Used when Java calls getText on an overriding subclass; the managed Text result
			/// becomes a new Java string.
			/// </summary>
			static global::System.IntPtr n_GetText (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Element> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.NewString (__this.Text);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Element']/method[@name='getText' and count(parameter)=0]"
			public virtual unsafe string? Text {
				// A nested type may have a member named Text even inside the class Text, so
				// getText is a property here.
				[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
				get {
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
			/// NewArray builds a Java Point[] from the managed array returned by GetCornerPoints
			/// and gives Java the new local reference.
			/// </summary>
			static global::System.IntPtr n_GetCornerPoints (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Element> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.NewArray<global::Android.Graphics.Point> (__this.GetCornerPoints ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Element']/method[@name='getCornerPoints' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCornerPoints", "()[Landroid/graphics/Point;", "GetGetCornerPointsHandler")]
			public virtual unsafe global::Android.Graphics.Point[]? GetCornerPoints ()
			{
				// The signature "()[Landroid/graphics/Point;" describes a method with no arguments
				// that returns an array of Point.
				const string __id = "getCornerPoints.()[Landroid/graphics/Point;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java Point[] into a managed array of Point peers and frees
				// the local reference. The cast is needed because GetArray returns a general
				// Array.
				return (global::Android.Graphics.Point[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Point));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Element']/method[@name='zza' and count(parameter)=0]"
			[global::Android.Runtime.Register ("zza", "()Ljava/lang/String;", "")]
			protected unsafe string? Zza ()
			{
				const string __id = "zza.()Ljava/lang/String;";
				// Zza calls zza nonvirtually, so the implementation declared on Text$Element runs
				// even if a subclass overrides it. Its Register attribute names no handler, so
				// Java cannot dispatch this call to a managed override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
