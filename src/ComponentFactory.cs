/*
 * Sets the value of an Angle object to the given double.
 */
using TeltaZo;
namespace Tools{
	sealed class ComponentFactory{
		internal static void DeleteAction(Angle a, double b){
			a.value = b;
		}
	}
}
