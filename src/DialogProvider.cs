/*
 * Returns a copy of a class definition made by its own Clone method.
 */
using TeltaZo;
namespace Tools{
	sealed class DialogProvider{
		internal static ClassDefinitionAttribute DeleteAction(ClassDefinitionAttribute a){
			return a.Clone();
		}
	}
}
