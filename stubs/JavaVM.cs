// Stand-in for the Java VM behind JNI and for the Java classes that the binding calls: a table of
// local and global references to Java-side values (strings, java.util.List as List<object?>, arrays
// as object?[], objects of JavaClass), android/graphics/Rect and Point, and the five classes of
// com/google/mlkit/vision/text, each with the constructor that the binding passes and getters that
// return what it was given. zza returns the piece's own text.
using System.Collections.Concurrent;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {
	sealed class JavaClass (string name, JavaClass? super) {
		public readonly string Name = name;
		public readonly JavaClass? Super = super;
		public readonly Dictionary<string, Func<JavaObject, object? [], object?>> Methods = new ();

		// id is "name.signature"; a method that neither this class nor a superclass has fails loudly.
		public Func<JavaObject, object? [], object?> Find (string id)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Methods.TryGetValue (id, out var m))
					return m;
			throw new MissingMethodException ($"{Name} has no method {id}");
		}

		public unsafe object? Call (JavaObject self, string id, JniArgumentValue* args)
		{
			return Find (id) (self, JavaVM.Params (id).Select ((t, n) => t [0] switch {
				'F' => args [n].f,
				'I' => args [n].i,
				'L' or '[' => JavaVM.Target (args [n].l),
				_ => throw new NotSupportedException (t),
			}).ToArray ());
		}
	}

	sealed class JavaObject (JavaClass cls) {
		public readonly JavaClass Class = cls;
		public readonly Dictionary<string, object?> Fields = new ();
		public WeakReference<global::Java.Lang.Object>? Peer;
	}

	static class JavaVM {
		static readonly Dictionary<string, JavaClass> classes = new ();
		static readonly ConcurrentDictionary<Type, JavaClass> generated = new ();
		static readonly ConcurrentDictionary<IntPtr, object> globals = new ();
		[ThreadStatic] static Dictionary<IntPtr, object>? locals;
		static long last = 0x10000;

		internal static Dictionary<IntPtr, object> Locals => locals ??= new ();

		static JavaVM ()
		{
			Define ("android/graphics/Rect", "(IIII)V", "left", "top", "right", "bottom");
			Define ("android/graphics/Point", "(II)V", "x", "y");
			const string Head = "(Ljava/lang/String;Landroid/graphics/Rect;Ljava/util/List;Ljava/lang/String;Landroid/graphics/Matrix;";
			string [] head = { "text", "boundingBox", "cornerPoints", "recognizedLanguage", "matrix" };
			Library ("Text", "(Ljava/lang/String;Ljava/util/List;)V", "text", "textBlocks");
			Library ("Text$TextBlock", Head + "Ljava/util/List;)V", [.. head, "lines"]);
			Library ("Text$Line", Head + "Ljava/util/List;FF)V", [.. head, "elements", "angle", "confidence"]);
			Library ("Text$Element", Head + "FFLjava/util/List;)V", [.. head, "angle", "confidence", "symbols"]);
			Library ("Text$Symbol", Head + "FF)V", [.. head, "angle", "confidence"]);
		}

		static JavaClass Define (string name, string constructor, params string [] fields)
		{
			var cls = classes [name] = new JavaClass (name, null);
			cls.Methods ["<init>." + constructor] = (self, args) => {
				for (int i = 0; i < fields.Length; i++)
					self.Fields [fields [i]] = args [i];
				return null;
			};
			return cls;
		}

		static void Library (string name, string constructor, params string [] fields)
		{
			var cls = Define ("com/google/mlkit/vision/text/" + name, constructor, fields);
			var types = Params (constructor);
			for (int i = 0; i < fields.Length; i++) {
				string field = fields [i];
				if (field == "cornerPoints")
					cls.Methods ["getCornerPoints.()[Landroid/graphics/Point;"] = (self, args) => (self.Fields [field] as List<object?>)?.ToArray ();
				else if (field != "matrix")
					cls.Methods [$"get{char.ToUpper (field [0])}{field [1..]}.(){types [i]}"] = (self, args) => self.Fields [field];
			}
			if (name != "Text")
				cls.Methods ["zza.()Ljava/lang/String;"] = (self, args) => self.Fields ["text"];
		}

		// The parameter types of a JNI signature, or of the signature part of "name.signature".
		internal static List<string> Params (string signature)
		{
			var types = new List<string> ();
			for (int i = signature.IndexOf ('(') + 1, start = i; signature [i] != ')'; start = i) {
				while (signature [i] == '[')
					i++;
				i = (signature [i] == 'L' ? signature.IndexOf (';', i) : i) + 1;
				types.Add (signature [start..i]);
			}
			return types;
		}

		internal static JavaClass FindClass (string name)
		{
			return classes.TryGetValue (name, out var cls) ? cls : throw new TypeLoadException ($"java.lang.NoClassDefFoundError: {name}");
		}

		internal static IntPtr NewLocal (object? value) => Add (Locals, value);

		internal static IntPtr NewGlobal (object? value) => Add (globals, value);

		static IntPtr Add (IDictionary<IntPtr, object> table, object? value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = (IntPtr) Interlocked.Increment (ref last);
			table [handle] = value;
			return handle;
		}

		internal static void DeleteLocal (IntPtr handle)
		{
			if (handle != IntPtr.Zero && !Locals.Remove (handle))
				throw new InvalidOperationException ($"JNI DeleteLocalRef: 0x{handle:x} is not a live local reference");
		}

		internal static object? Target (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Locals.TryGetValue (handle, out var value) || globals.TryGetValue (handle, out value))
				return value;
			throw new InvalidOperationException ($"JNI: 0x{handle:x} is not a valid reference");
		}

		// The value behind a reference; TransferLocalRef releases the local reference.
		internal static object? Take (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = Target (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocal (handle);
			return value;
		}

		internal static object? ToJava (object? value)
		{
			return value switch {
				null or string => value,
				global::Java.Lang.Object peer => Target (peer.Handle),
				_ => throw new NotSupportedException (value.GetType ().FullName),
			};
		}

		// The Java class made once for a managed subclass of a bound class: each getter that the
		// subclass overrides calls the delegate of its Register connector, as Java's native methods do.
		internal static JavaClass ClassOf (Type type, JavaClass bound) => generated.GetOrAdd (type, t => {
			var cls = new JavaClass (t.FullName!.Replace ('.', '/'), bound);
			foreach (var method in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				var declared = method.GetBaseDefinition ();
				if (declared.DeclaringType == method.DeclaringType || declared.GetCustomAttribute<RegisterAttribute> () is not { Connector.Length: > 0 } register)
					continue;
				var native = (Delegate) declared.DeclaringType!.GetMethod (register.Connector, BindingFlags.Static | BindingFlags.NonPublic)!.Invoke (null, null)!;
				cls.Methods [register.Name + "." + register.Signature] = (self, args) => {
					var handle = NewLocal (self);
					try {
						var result = native.DynamicInvoke (IntPtr.Zero, handle);
						return result is IntPtr reference ? Take (reference, JniHandleOwnership.TransferLocalRef) : result;
					} finally {
						DeleteLocal (handle);
					}
				};
			}
			return cls;
		});
	}
}
