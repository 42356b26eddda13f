// Stand-in for the code's hidden string table, which is not shipped. Nothing of that table is
// worked out or written here: every hidden string reads as its own name, "s" and the offset.
namespace Tools {
	static class SymbolSerializer {
		internal static string DeleteAction(int offset) {
			return "s" + offset;
		}
	}
}
