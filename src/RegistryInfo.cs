/*
 * Creates a new AutoFieldsControl.OnPopulateSelectArgs with its parameterless constructor.
 */
namespace Tools{
	sealed class RegistryInfo{
		internal static TeltaZo.AutoFieldsControl.OnPopulateSelectArgs DeleteAction(){
			return new TeltaZo.AutoFieldsControl.OnPopulateSelectArgs();
		}
	}
}
