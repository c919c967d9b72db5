/*
 * Gives managed code access to a Java line object: its text, language string, bounding Rect,
 * corner points, angle and confidence, plus the list of Element peers it contains. Getters call
 * Java through _members and convert the returned reference or float. The handler delegates and n_
 * callbacks let Java call back into a managed subclass that overrides a getter. The eight-argument
 * constructor creates the Java object, and its argument order differs from Element's, with the
 * element list placed before the two floats.
 */
using Android.Runtime;

namespace Xamarin.Google.MLKit.Vision.Text {
	public partial class Text {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Line']"
		[global::Android.Runtime.Register ("com/google/mlkit/vision/text/Text$Line", DoNotGenerateAcw=true)]
		public partial class Line : global::Java.Lang.Object {
			/// <summary>
			/// Binds this type to the Java nested class Text$Line; all Line instances share this
			/// lookup table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/mlkit/vision/text/Text$Line", typeof (Line));

			/// <summary>
			/// Class handle exposed to the rest of the assembly.
			/// </summary>
			internal static global::System.IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// These report the Java class and managed type of this binding, which the base uses to
			/// tell it from managed subclasses.
			/// </summary>
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java Line already exists, for example when TextBlock.Lines yields its
			/// items.
			/// </summary>
			protected Line (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Line']/constructor[@name='Text.Line' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Rect'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='android.graphics.Matrix'] and parameter[6][@type='java.util.List'] and parameter[7][@type='float'] and parameter[8][@type='float']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Landroid/graphics/Rect;Ljava/util/List;Ljava/lang/String;Landroid/graphics/Matrix;Ljava/util/List;FF)V", "")]
			public unsafe Line (string? text, global::Android.Graphics.Rect? boundingBox, global::System.Collections.IList? cornerPoints, string? recognizedLanguage, global::Android.Graphics.Matrix? matrix, global::System.Collections.IList? elements, float angle, float confidence)
				: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java object is already bound to this peer, so no second Java
				// object is made.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// text, cornerPoints, recognizedLanguage and elements each get a new local
				// reference that the finally block must delete. A null argument becomes a zero
				// handle, which is Java null.
				global::System.IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
				global::System.IntPtr native_cornerPoints = global::Android.Runtime.JavaList.ToLocalJniHandle (cornerPoints);
				global::System.IntPtr native_recognizedLanguage = global::Android.Runtime.JNIEnv.NewString (recognizedLanguage);
				global::System.IntPtr native_elements = global::Android.Runtime.JavaList.ToLocalJniHandle (elements);
				try {
					// The slot order follows the signature "(String, Rect, List, String, Matrix,
					// List, F, F)": elements goes in index 5, angle in 6 and confidence in 7.
					// Swapping these with Element's layout would call a different constructor
					// signature.
					var __args = stackalloc global::Java.Interop.JniArgumentValue [8];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_text);
					// The Rect and Matrix peers pass their existing handles, or zero for null, so
					// they need no deletion afterwards.
					__args [1] = new global::Java.Interop.JniArgumentValue ((boundingBox == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) boundingBox).Handle);
					__args [2] = new global::Java.Interop.JniArgumentValue (native_cornerPoints);
					__args [3] = new global::Java.Interop.JniArgumentValue (native_recognizedLanguage);
					__args [4] = new global::Java.Interop.JniArgumentValue ((matrix == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) matrix).Handle);
					// The element list sits before the two floats, matching the Java constructor's
					// parameter order.
					__args [5] = new global::Java.Interop.JniArgumentValue (native_elements);
					__args [6] = new global::Java.Interop.JniArgumentValue (angle);
					__args [7] = new global::Java.Interop.JniArgumentValue (confidence);
					// The signature string repeated in both calls must equal the one in the
					// Register attribute above the constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Landroid/graphics/Rect;Ljava/util/List;Ljava/lang/String;Landroid/graphics/Matrix;Ljava/util/List;FF)V", this.GetType (), __args);
					// The peer takes over the created reference before FinishCreateInstance
					// completes construction.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Landroid/graphics/Rect;Ljava/util/List;Ljava/lang/String;Landroid/graphics/Matrix;Ljava/util/List;FF)V", this, __args);
				} finally {
					// Each local reference made before the try is released here, even if
					// construction throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cornerPoints);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_recognizedLanguage);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_elements);
					// Keeps boundingBox, cornerPoints, matrix and elements alive until the Java
					// call has finished with the handles drawn from them.
					global::System.GC.KeepAlive (boundingBox);
					global::System.GC.KeepAlive (cornerPoints);
					global::System.GC.KeepAlive (matrix);
					global::System.GC.KeepAlive (elements);
				}
			}

			/// <summary>
			/// Delegate for Java calls of getAngle, created once on first request.
			/// </summary>
			static global::System.Delegate? cb_getAngle;
			static global::System.Delegate GetGetAngleHandler ()
			{
				if (cb_getAngle == null)
					cb_getAngle = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetAngle));
				return cb_getAngle;
			}

			/// <summary>
			/// When Java calls getAngle on a managed subclass, this finds the peer without owning
			/// Java's reference and returns its virtual Angle.
			/// </summary>
			static float n_GetAngle (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Line> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return __this.Angle;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Line']/method[@name='getAngle' and count(parameter)=0]"
			public virtual unsafe float Angle {
				[global::Android.Runtime.Register ("getAngle", "()F", "GetGetAngleHandler")]
				get {
					const string __id = "getAngle.()F";
					// The float result needs no reference handling.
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
			/// Hands Java a new local reference to the Rect returned by the managed BoundingBox, or
			/// zero for null.
			/// </summary>
			static global::System.IntPtr n_GetBoundingBox (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Line> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BoundingBox);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Line']/method[@name='getBoundingBox' and count(parameter)=0]"
			public virtual unsafe global::Android.Graphics.Rect? BoundingBox {
				[global::Android.Runtime.Register ("getBoundingBox", "()Landroid/graphics/Rect;", "GetGetBoundingBoxHandler")]
				get {
					const string __id = "getBoundingBox.()Landroid/graphics/Rect;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject adopts the local reference and returns the matching Rect peer, or
					// null when Java returned null.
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
			/// Java-side entry for getConfidence on an overriding subclass; the float returns by
			/// value.
			/// </summary>
			static float n_GetConfidence (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Line> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return __this.Confidence;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Line']/method[@name='getConfidence' and count(parameter)=0]"
			public virtual unsafe float Confidence {
				[global::Android.Runtime.Register ("getConfidence", "()F", "GetGetConfidenceHandler")]
				get {
					const string __id = "getConfidence.()F";
					// Read directly from Java; no range is checked here.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate for Java calls of getElements, cached after first use.
			/// </summary>
			static global::System.Delegate? cb_getElements;
			static global::System.Delegate GetGetElementsHandler ()
			{
				if (cb_getElements == null)
					cb_getElements = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetElements));
				return cb_getElements;
			}

			/// <summary>
			/// Converts the managed Elements list into a new Java list reference. Each item must be
			/// an Element or null to fit the Java list.
			/// </summary>
			static global::System.IntPtr n_GetElements (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Line> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JavaList<global::Xamarin.Google.MLKit.Vision.Text.Text.Element>.ToLocalJniHandle (__this.Elements);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Line']/method[@name='getElements' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IList<global::Xamarin.Google.MLKit.Vision.Text.Text.Element?> Elements {
				[global::Android.Runtime.Register ("getElements", "()Ljava/util/List;", "GetGetElementsHandler")]
				get {
					// "()Ljava/util/List;" means no arguments and a java.util.List result.
					const string __id = "getElements.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java list so its items are read as Element peers; the
					// wrapper takes ownership of the reference.
					return global::Android.Runtime.JavaList<global::Xamarin.Google.MLKit.Vision.Text.Text.Element>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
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
			/// Sends the managed language string to Java as a new Java string, or null.
			/// </summary>
			static global::System.IntPtr n_GetRecognizedLanguage (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Line> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.NewString (__this.RecognizedLanguage);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Line']/method[@name='getRecognizedLanguage' and count(parameter)=0]"
			public virtual unsafe string? RecognizedLanguage {
				[global::Android.Runtime.Register ("getRecognizedLanguage", "()Ljava/lang/String;", "GetGetRecognizedLanguageHandler")]
				get {
					const string __id = "getRecognizedLanguage.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The string is copied into managed memory and the Java local reference is
					// released.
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
			/// Converts the overriding Text value into a new Java string for the caller.
			/// </summary>
			static global::System.IntPtr n_GetText (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Line> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.NewString (__this.Text);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Line']/method[@name='getText' and count(parameter)=0]"
			public virtual unsafe string? Text {
				[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
				get {
					// As on Element, getText maps to a property here because a nested type may use
					// the name Text.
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
			/// Builds a new Java Point[] from the managed corner points and returns it as a local
			/// reference.
			/// </summary>
			static global::System.IntPtr n_GetCornerPoints (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Line> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.NewArray<global::Android.Graphics.Point> (__this.GetCornerPoints ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Line']/method[@name='getCornerPoints' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCornerPoints", "()[Landroid/graphics/Point;", "GetGetCornerPointsHandler")]
			public virtual unsafe global::Android.Graphics.Point[]? GetCornerPoints ()
			{
				const string __id = "getCornerPoints.()[Landroid/graphics/Point;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies each Java Point into a managed array element and releases the Java array
				// reference.
				return (global::Android.Graphics.Point[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Point));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Line']/method[@name='zza' and count(parameter)=0]"
			[global::Android.Runtime.Register ("zza", "()Ljava/lang/String;", "")]
			protected unsafe string? Zza ()
			{
				const string __id = "zza.()Ljava/lang/String;";
				// This call is nonvirtual and has no handler, so it always reaches the Java zza
				// declared on Text$Line, never a managed override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
