/*
 * Creates an empty OnChangeFieldArgs from the auto fields control namespace.
 */
using TeltaZo.AutoFieldsControl;
namespace Tools{
	sealed class Deployment{
		internal static OnChangeFieldArgs DeleteAction(){
			return new OnChangeFieldArgs();
		}
	}
}
