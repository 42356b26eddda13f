/*
 * Reads the breakBefore flag of a class definition.
 */
using TeltaZo;
namespace Tools{
	sealed class FormList{
		internal static bool DeleteAction(ClassDefinitionAttribute urlCollection){
			return urlCollection.breakBefore;
		}
	}
}
