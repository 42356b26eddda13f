/*
 * Tells whether the nullable int passed by reference holds a value; null gives false.
 */
namespace Tools{
	sealed class BuilderDesigner{
		internal static bool DeleteAction(ref int? a){
			return a.HasValue;
		}
	}
}
