/*
 * Invokes the populate-select delegate with sender b and arguments c; a null delegate throws
 * NullReferenceException.
 */
using TeltaZo.AutoFieldsControl;
namespace Tools{
	sealed class AspectHelper{
		internal static readonly AspectHelper urlCollection;
		internal static void DeleteAction(OnPopulateSelectEvent a, object b, OnPopulateSelectArgs c){
			a(b, c);
		}
	}
}
