/*
 * Gives managed code access to a Java text object: its full string through GetText and its list of
 * TextBlock peers through TextBlocks. Each getter calls the Java method by its name and JNI
 * signature through the shared _members table, then turns the returned local reference into a
 * managed value. The cached handler delegates and n_ callbacks carry calls the other way, so Java
 * can reach a managed override. The two-argument constructor creates the Java object from managed
 * values and adopts its reference.
 */
using Android.Runtime;

namespace Xamarin.Google.MLKit.Vision.Text {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text']"
	[global::Android.Runtime.Register ("com/google/mlkit/vision/text/Text", DoNotGenerateAcw=true)]
	public partial class Text : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances. It ties this managed type to the Java class by its JNI name,
		/// and every constructor and method lookup below goes through it using "name.signature"
		/// keys.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/mlkit/vision/text/Text", typeof (Text));

		/// <summary>
		/// Handle of the Java class resolved by _members, visible inside the assembly.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// stands for. The Java.Lang.Object base compares them with the runtime type to tell this
		/// binding apart from a managed subclass.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java reference it already holds, for example when
		/// GetObject builds a peer for a returned object. The transfer argument says whether the
		/// wrapper takes over that reference.
		/// </summary>
		protected Text (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text']/constructor[@name='Text' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe Text (string? text, global::System.Collections.IList? textBlocks)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already attached a Java object, as it does when Java
			// creates the object and then builds its managed peer, returning here avoids creating
			// a second Java instance.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Both arguments become new local JNI references. A null string or list becomes a zero
			// handle, which Java receives as null, and the finally block deletes both whatever the
			// outcome.
			global::System.IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			global::System.IntPtr native_textBlocks = global::Android.Runtime.JavaList.ToLocalJniHandle (textBlocks);
			try {
				// The slots must follow the parameter order of the JNI signature
				// "(Ljava/lang/String;Ljava/util/List;)V": index 0 is the String and index 1 is
				// the List.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_text);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_textBlocks);
				// Passing this.GetType() lets a managed subclass get its own Java counterpart
				// class. StartCreateInstance and FinishCreateInstance must bracket SetHandle, so
				// the peer already owns its reference when construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this.GetType (), __args);
				// TransferLocalRef makes the peer keep its own reference and release the local one
				// returned by StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textBlocks);
				// Keeps textBlocks reachable until the Java constructor returns, so the Java
				// objects behind its items stay valid during the call.
				global::System.GC.KeepAlive (textBlocks);
			}
		}

		/// <summary>
		/// Callback delegate for Java calls of getTextBlocks. It is created on first request and
		/// reused afterwards, and the runtime asks for it by the handler name in the Register
		/// attribute on TextBlocks.
		/// </summary>
		static global::System.Delegate? cb_getTextBlocks;
		static global::System.Delegate GetGetTextBlocksHandler ()
		{
			if (cb_getTextBlocks == null)
				cb_getTextBlocks = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTextBlocks));
			return cb_getTextBlocks;
		}

		/// <summary>
		/// Runs when Java calls getTextBlocks on an object whose managed peer overrides it. It
		/// finds the peer without taking over Java's reference, reads the virtual TextBlocks
		/// property so the override runs, and returns the list to Java as a new local reference.
		/// </summary>
		static global::System.IntPtr n_GetTextBlocks (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Xamarin.Google.MLKit.Vision.Text.Text.TextBlock>.ToLocalJniHandle (__this.TextBlocks);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text']/method[@name='getTextBlocks' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Xamarin.Google.MLKit.Vision.Text.Text.TextBlock?> TextBlocks {
			[global::Android.Runtime.Register ("getTextBlocks", "()Ljava/util/List;", "GetGetTextBlocksHandler")]
			get {
				// In the signature "()Ljava/util/List;", the empty parentheses mean no arguments
				// and the part after them means a java.util.List result.
				const string __id = "getTextBlocks.()Ljava/util/List;";
				// The call is virtual, so a Java subclass's override of getTextBlocks is honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list as a JavaList of TextBlock and takes ownership of
				// the local reference.
				return global::Android.Runtime.JavaList<global::Xamarin.Google.MLKit.Vision.Text.Text.TextBlock>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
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
		/// Java-side entry for getText on an overriding managed peer. It returns the managed result
		/// as a new Java string, and a null result reaches Java as null.
		/// </summary>
		static global::System.IntPtr n_GetText (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.MLKit.Vision.Text.Text> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.GetText ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.mlkit.vision.text']/class[@name='Text']/method[@name='getText' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
		public virtual unsafe string? GetText ()
		{
			// C# forbids a member with the same name as its enclosing type, so on Text the Java
			// getText becomes the method GetText instead of a property named Text, unlike the
			// nested classes.
			const string __id = "getText.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the Java string into a managed string and frees the local reference; a Java
			// null gives null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}
