// The library's example. Each argument is one recognised line. It does the Java library's part,
// making each character's Symbol on the Java side, builds the words, lines, block and Text with the
// binding's constructors, then prints the tree read back through the binding's getters.
using System.Collections;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Xamarin.Google.MLKit.Vision.Text;

public static class ReadText {
	/// <summary>
	/// Every symbol, element and line built here gets this confidence.
	/// </summary>
	const float Confidence = 0.9f;

	public static void Main (string [] lines)
	{
		// With no arguments this list stays empty and the Text has no blocks; the guard matters
		// because lines.Max throws on an empty array.
		var blocks = new List<Text.TextBlock> ();
		if (lines.Length > 0) {
			var built = new List<Text.Line> ();
			for (int row = 0; row < lines.Length; row++) {
				var elements = new List<Text.Element> ();
				int column = 0;
				// Split gives an empty word for each extra space, which is skipped while column
				// still moves on by one, so boxes keep the character positions: in "a  bc", "a"
				// starts at column 0 and "bc" at column 3.
				foreach (string word in lines [row].Split (' ')) {
					if (word.Length > 0) {
						var symbols = new List<Text.Symbol> ();
						for (int i = 0; i < word.Length; i++) {
							// Each character gets a one-cell box, so row 1, column 3 gives Rect
							// (30, 20, 40, 40).
							var place = Box (column + i, row, 1, 1);
							symbols.Add (NewSymbol (word [i].ToString (), place, Corners (place), Confidence));
						}
						var box = Box (column, row, word.Length, 1);
						// The element gets language "en", a null matrix and angle 0.
						elements.Add (new Text.Element (word, box, Corners (box), "en", null, 0, Confidence, symbols));
					}
					column += word.Length + 1;
				}
				// The line box spans the whole argument, spaces included.
				var lineBox = Box (0, row, lines [row].Length, 1);
				built.Add (new Text.Line (lines [row], lineBox, Corners (lineBox), "en", null, elements, 0, Confidence));
			}
			// The block box is as wide as the longest line and as tall as the line count: lines
			// "ab" and "cde" give Box (0, 0, 3, 2), which is Rect (0, 0, 30, 40).
			var blockBox = Box (0, 0, lines.Max (line => line.Length), lines.Length);
			blocks.Add (new Text.TextBlock (string.Join ("\n", lines), blockBox, Corners (blockBox), "en", null, built));
		}

		var text = new Text (string.Join ("\n", lines), blocks);
		Console.WriteLine ($"Text \"{Escape (text.GetText ())}\", {text.TextBlocks.Count} blocks");
		foreach (var block in text.TextBlocks) {
			// Blocks have no angle or confidence, so nothing extra is printed for them.
			Show (1, "Block", block!.Text, block.BoundingBox, block.GetCornerPoints (), block.RecognizedLanguage, "");
			foreach (var line in block.Lines) {
				Show (2, "Line", line!.Text, line.BoundingBox, line.GetCornerPoints (), line.RecognizedLanguage, $", angle {line.Angle}, confidence {line.Confidence}");
				foreach (var element in line.Elements) {
					Show (3, "Element", element!.Text, element.BoundingBox, element.GetCornerPoints (), element.RecognizedLanguage, $", angle {element.Angle}, confidence {element.Confidence}");
					foreach (var symbol in element.Symbols)
						Show (4, "Symbol", symbol!.Text, symbol.BoundingBox, symbol.GetCornerPoints (), symbol.RecognizedLanguage, $", angle {symbol.Angle}, confidence {symbol.Confidence}");
				}
			}
		}
	}

	// What the Java library does for each character: the Symbol made with hand-written JNI, then wrapped.
	public static Text.Symbol NewSymbol (string text, Rect box, IList? corners, float confidence)
	{
		// Every local reference made here is deleted in finally, but the new symbol's reference is
		// not, because GetObject with TransferLocalRef releases it; box.Handle is passed without a
		// new reference, so it is not deleted either.
		IntPtr type = JNIEnv.FindClass ("com/google/mlkit/vision/text/Text$Symbol");
		IntPtr native_text = JNIEnv.NewString (text);
		// Null corners become IntPtr.Zero, which the Java side reads as a null list.
		IntPtr native_corners = JavaList.ToLocalJniHandle (corners);
		IntPtr native_language = JNIEnv.NewString ("en");
		try {
			// The argument order must match this signature: text, box, corners, language, matrix,
			// angle and confidence, here with a null matrix and angle 0.
			IntPtr init = JNIEnv.GetMethodID (type, "<init>", "(Ljava/lang/String;Landroid/graphics/Rect;Ljava/util/List;Ljava/lang/String;Landroid/graphics/Matrix;FF)V");
			IntPtr symbol = JNIEnv.NewObject (type, init, new (native_text), new (box.Handle), new (native_corners), new (native_language), new (IntPtr.Zero), new (0f), new (confidence));
			return Java.Lang.Object.GetObject<Text.Symbol> (symbol, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (type);
			JNIEnv.DeleteLocalRef (native_text);
			JNIEnv.DeleteLocalRef (native_corners);
			JNIEnv.DeleteLocalRef (native_language);
		}
	}

	// Each character takes 10 wide and each line 20 high.
	static Rect Box (int column, int row, int width, int height) => new Rect (10 * column, 20 * row, 10 * (column + width), 20 * (row + height));

	/// <summary>
	/// Corners run clockwise from the top left.
	/// </summary>
	static List<Point> Corners (Rect box) => new () { new (box.Left, box.Top), new (box.Right, box.Top), new (box.Right, box.Bottom), new (box.Left, box.Bottom) };

	/// <summary>
	/// Newlines are written as \n so a multi-line text prints on one output line.
	/// </summary>
	static string? Escape (string? text) => text?.Replace ("\n", "\\n");

	static void Show (int depth, string kind, string? text, Rect? box, Point []? corners, string? language, string more)
	{
		// The indent is two spaces per level; a null box prints empty coordinates, and null
		// corners count as 0.
		Console.WriteLine ($"{new string (' ', 2 * depth)}{kind} \"{Escape (text)}\", box ({box?.Left}, {box?.Top}, {box?.Right}, {box?.Bottom}), {corners?.Length ?? 0} corners, language {language}{more}");
	}
}
