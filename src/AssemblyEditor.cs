/*
 * Returns the raw double stored in the Angle's value field.
 */
using TeltaZo;
namespace Tools{
	sealed class AssemblyEditor{
		internal static readonly AssemblyEditor urlCollection;
		internal static double DeleteAction(Angle a){
			return a.value;
		}
	}
}
