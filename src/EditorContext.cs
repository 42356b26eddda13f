/*
 * Sets the breakBefore flag on a class definition.
 */
using TeltaZo;
namespace Tools{
	sealed class EditorContext{
		internal static void DeleteAction(ClassDefinitionAttribute definition, bool breakBefore){
			definition.breakBefore = breakBefore;
		}
	}
}
