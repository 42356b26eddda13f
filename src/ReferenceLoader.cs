/*
 * Reads the EditValueOrDefault property of a TeltaZo EditDefault.
 */
using TeltaZo;
namespace Tools{
	sealed class ReferenceLoader{
		internal static object DeleteAction(EditDefault urlCollection){
			return urlCollection.EditValueOrDefault;
		}
	}
}
