/*
 * Gives managed code read access to a Java symbol object: its text, language string, bounding
 * Rect, corner points, angle and confidence. Unlike the other nested classes, its only constructor
 * wraps an existing Java reference, so managed code gets Symbol instances from Element.Symbols
 * instead of creating them. Each getter calls Java through _members and converts the result. The
 * paired handler delegates and n_ callbacks let Java reach a managed override of a getter.
 */
using Android.Runtime;

namespace Xamarin.Google.MLKit.Vision.Text {
	public partial class Text {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Symbol']"
		[global::Android.Runtime.Register ("com/google/mlkit/vision/text/Text$Symbol", DoNotGenerateAcw=true)]
		public partial class Symbol : global::Java.Lang.Object {
			/// <summary>
			/// Maps this type to the nested Java class Text$Symbol; every Symbol shares it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/mlkit/vision/text/Text$Symbol", typeof (Symbol));

			/// <summary>
			/// The Java class handle looked up through _members.
			/// </summary>
			internal static global::System.IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Lets the base tell this binding from a managed subclass by comparing with the
			/// runtime type.
			/// </summary>
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor: it adopts or borrows an existing Java reference according to
			/// transfer, as the runtime does when Element.Symbols yields items.
			/// </summary>
			protected Symbol (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Holds the callback for Java's getAngle once it has been created; later requests
			/// reuse it.
			/// </summary>
			static global::System.Delegate? cb_getAngle;
			static global::System.Delegate GetGetAngleHandler ()
			{
				if (cb_getAngle == null)
					cb_getAngle = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetAngle));
				return cb_getAngle;
			}

			/// <summary>
			/// Reached from Java for an overriding subclass; returns the virtual Angle by value.
			/// </summary>
			static float n_GetAngle (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Symbol> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return __this.Angle;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Symbol']/method[@name='getAngle' and count(parameter)=0]"
			public virtual unsafe float Angle {
				[global::Android.Runtime.Register ("getAngle", "()F", "GetGetAngleHandler")]
				get {
					const string __id = "getAngle.()F";
					// Calls the Java getAngle virtually and returns its float unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getBoundingBox.
			/// </summary>
			static global::System.Delegate? cb_getBoundingBox;
			static global::System.Delegate GetGetBoundingBoxHandler ()
			{
				if (cb_getBoundingBox == null)
					cb_getBoundingBox = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBoundingBox));
				return cb_getBoundingBox;
			}

			/// <summary>
			/// Gives Java a new local reference to the managed BoundingBox, or a zero handle when
			/// that is null.
			/// </summary>
			static global::System.IntPtr n_GetBoundingBox (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Symbol> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BoundingBox);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Symbol']/method[@name='getBoundingBox' and count(parameter)=0]"
			public virtual unsafe global::Android.Graphics.Rect? BoundingBox {
				[global::Android.Runtime.Register ("getBoundingBox", "()Landroid/graphics/Rect;", "GetGetBoundingBoxHandler")]
				get {
					const string __id = "getBoundingBox.()Landroid/graphics/Rect;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Adopts the returned reference as a Rect peer; a Java null gives null.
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
			/// Java-side entry for getConfidence; the float needs no conversion.
			/// </summary>
			static float n_GetConfidence (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Symbol> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return __this.Confidence;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Symbol']/method[@name='getConfidence' and count(parameter)=0]"
			public virtual unsafe float Confidence {
				[global::Android.Runtime.Register ("getConfidence", "()F", "GetGetConfidenceHandler")]
				get {
					const string __id = "getConfidence.()F";
					// The value is passed through exactly as Java returns it.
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
			/// Converts the managed RecognizedLanguage to a new Java string; null stays null.
			/// </summary>
			static global::System.IntPtr n_GetRecognizedLanguage (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Symbol> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.NewString (__this.RecognizedLanguage);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Symbol']/method[@name='getRecognizedLanguage' and count(parameter)=0]"
			public virtual unsafe string? RecognizedLanguage {
				[global::Android.Runtime.Register ("getRecognizedLanguage", "()Ljava/lang/String;", "GetGetRecognizedLanguageHandler")]
				get {
					const string __id = "getRecognizedLanguage.()Ljava/lang/String;";
					// The local reference is freed by GetString once it has copied the string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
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
			/// Returns the overriding Text to Java as a new Java string.
			/// </summary>
			static global::System.IntPtr n_GetText (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Symbol> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.NewString (__this.Text);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Symbol']/method[@name='getText' and count(parameter)=0]"
			public virtual unsafe string? Text {
				[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
				get {
					const string __id = "getText.()Ljava/lang/String;";
					// Virtual call, so a Java subclass's getText is used.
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
			/// Converts the managed Point array into a new Java Point[] for the caller.
			/// </summary>
			static global::System.IntPtr n_GetCornerPoints (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text.Symbol> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.NewArray<global::Android.Graphics.Point> (__this.GetCornerPoints ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Symbol']/method[@name='getCornerPoints' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCornerPoints", "()[Landroid/graphics/Point;", "GetGetCornerPointsHandler")]
			public virtual unsafe global::Android.Graphics.Point[]? GetCornerPoints ()
			{
				const string __id = "getCornerPoints.()[Landroid/graphics/Point;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java array into managed Point peers and frees the array
				// reference; null stays null.
				return (global::Android.Graphics.Point[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Point));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text.Symbol']/method[@name='zza' and count(parameter)=0]"
			[global::Android.Runtime.Register ("zza", "()Ljava/lang/String;", "")]
			protected unsafe string? Zza ()
			{
				const string __id = "zza.()Ljava/lang/String;";
				// Nonvirtual, and its Register attribute names no handler, so Zza always runs the
				// zza declared on Text$Symbol.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
