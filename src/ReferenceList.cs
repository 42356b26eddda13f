/*
 * Calls OnFieldChanged on the given IFieldChanged object.
 */
using TeltaZo;
namespace Tools{
	sealed class ReferenceList{
		internal static void DeleteAction(IFieldChanged urlCollection){
			urlCollection.OnFieldChanged();
		}
	}
}
