/*
 * Creates a new TeltaZo.CheckEdit with its parameterless constructor.
 */
namespace Tools{
	sealed class PackageOptions{
		internal static TeltaZo.CheckEdit DeleteAction(){
			return new TeltaZo.CheckEdit();
		}
	}
}
