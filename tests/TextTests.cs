/*
 * Builds ML Kit Text results from managed code and checks that each level's getters return what
 * was passed in, and that null arguments come back as null. A Symbol made with hand-written JNI
 * must read back through its Element as the very Rect given. Getters overridden in a managed
 * subclass must be what calls from the Java side see. The first two tests compare the thread's
 * live local reference count before and after, so a constructor or getter that leaves a local
 * reference live fails them.
 */
using Android.Graphics;
using Android.Runtime;
using Xamarin.Google.MLKit.Vision.Text;
using Xunit;

public class TextTests {
	[Fact]
	public void ResultBuiltFromManagedCodeReadsBackAtEveryLevel ()
	{
		// The count is taken before anything is built, so only references left live by the binding
		// make the final check fail.
		int live = JNIEnv.LocalReferenceCount;
		var corners = new List<Point> { new (1, 2), new (3, 4) };
		var first = new Text.Element ("first", new Rect (1, 2, 3, 4), corners, "en", null, 5f, 0.5f, new List<Text.Symbol> ());
		var second = new Text.Element ("second", null, null, "de", null, 7f, 0.7f, null);
		var line = new Text.Line ("first second", new Rect (0, 2, 9, 4), corners, "fr", null, new List<Text.Element> { first, second }, 6f, 0.6f);
		var block = new Text.TextBlock ("block", new Rect (0, 0, 9, 8), corners, "it", null, new List<Text.Line> { line });
		var text = new Text ("all", new List<Text.TextBlock> { block });

		Assert.Equal ("all", text.GetText ());
		// Assert.Same requires the list read back to yield the existing peer, not a fresh wrapper
		// of the same Java object.
		Assert.Same (block, Assert.Single (text.TextBlocks));
		Assert.Equal (("block", "it", 8), (block.Text, block.RecognizedLanguage, block.BoundingBox!.Bottom));
		Assert.Equal (corners, block.GetCornerPoints ());
		Assert.Same (line, Assert.Single (block.Lines));
		Assert.Equal (("first second", "fr", 9, 6f, 0.6f), (line.Text, line.RecognizedLanguage, line.BoundingBox!.Right, line.Angle, line.Confidence));
		Assert.Equal (corners, line.GetCornerPoints ());
		Assert.Equal (new [] { first, second }, line.Elements);
		Assert.Equal (("first", "en", 1, 2, 5f, 0.5f), (first.Text, first.RecognizedLanguage, first.BoundingBox!.Left, first.BoundingBox.Top, first.Angle, first.Confidence));
		// Index 1 is Point (3, 4), the second corner given.
		Assert.Equal ((3, 4), (first.GetCornerPoints ()! [1].X, first.GetCornerPoints ()! [1].Y));
		Assert.Empty (first.Symbols);
		Assert.Equal (live, JNIEnv.LocalReferenceCount);
	}

	[Fact]
	public void NullValuesComeBackAsNull ()
	{
		int live = JNIEnv.LocalReferenceCount;
		// Angle and confidence are floats and cannot be null, so they are passed as 0.
		var element = new Text.Element (null, null, null, null, null, 0, 0, null);
		var text = new Text (null, null);

		Assert.Null (text.GetText ());
		Assert.Null (text.TextBlocks);
		Assert.Null (element.Text);
		Assert.Null (element.BoundingBox);
		Assert.Null (element.GetCornerPoints ());
		Assert.Null (element.RecognizedLanguage);
		Assert.Null (element.Symbols);
		Assert.Equal (live, JNIEnv.LocalReferenceCount);
	}

	[Fact]
	public void SymbolsMadeOnTheJavaSideReadBackThroughTheirElement ()
	{
		var box = new Rect (10, 20, 20, 40);
		var symbol = ReadText.NewSymbol ("a", box, null, 0.25f);
		var element = new Text.Element ("a", box, null, "en", null, 0, 0.25f, new List<Text.Symbol> { symbol });

		var read = Assert.Single (element.Symbols)!;
		Assert.Equal (("a", "en", 0f, 0.25f), (read.Text, read.RecognizedLanguage, read.Angle, read.Confidence));
		// The box comes back as the same managed Rect that was passed to NewSymbol.
		Assert.Same (box, read.BoundingBox);
		Assert.Null (read.GetCornerPoints ());
	}

	/// <summary>
	/// OwnBlock overrides Text and Lines, and Java () exposes Zza to the test.
	/// </summary>
	class OwnBlock (Text.Line line) : Text.TextBlock ("block", null, null, "en", null, new List<Text.Line> ()) {
		public override string? Text => "own " + base.Text;
		public override IList<Text.Line?> Lines => new List<Text.Line?> { line };
		public string? Java () => Zza ();
	}

	[Fact]
	public void OverridesInAManagedSubclassAreSeenFromTheJavaSide ()
	{
		var line = new Text.Line ("line", null, null, null, null, null, 0, 0);
		var block = new OwnBlock (line);
		// The class reference is local and is deleted at the end of the test.
		IntPtr type = JNIEnv.GetObjectClass (block.Handle);

		// getText called on the Java side reaches the managed override and gives "own block".
		IntPtr text = JNIEnv.CallObjectMethod (block.Handle, JNIEnv.GetMethodID (type, "getText", "()Ljava/lang/String;"));
		Assert.Equal ("own block", JNIEnv.GetString (text, JniHandleOwnership.TransferLocalRef));
		IntPtr lines = JNIEnv.CallObjectMethod (block.Handle, JNIEnv.GetMethodID (type, "getLines", "()Ljava/util/List;"));
		Assert.Same (line, Assert.Single (JavaList<Text.Line>.FromJniHandle (lines, JniHandleOwnership.TransferLocalRef)!));
		// getRecognizedLanguage is not overridden, so it returns the "en" given to the
		// constructor.
		IntPtr language = JNIEnv.CallObjectMethod (block.Handle, JNIEnv.GetMethodID (type, "getRecognizedLanguage", "()Ljava/lang/String;"));
		Assert.Equal ("en", JNIEnv.GetString (language, JniHandleOwnership.TransferLocalRef));
		Assert.Equal ("own block", block.Text);
		// Zza returns the Java-side text "block", not the override's "own block".
		Assert.Equal ("block", block.Java ());
		JNIEnv.DeleteLocalRef (type);
	}
}
