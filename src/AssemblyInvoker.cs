/*
 * Unboxes a value as a nullable double, giving null for anything that is not a boxed double.
 */
namespace Tools{
	sealed class AssemblyInvoker{
		internal static double? DeleteAction(object a){
			return a as double?;
		}
	}
}
