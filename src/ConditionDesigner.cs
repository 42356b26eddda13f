/*
 * Reads the value of a nullable double; one without a value throws.
 */
namespace Tools{
	sealed class ConditionDesigner{
		internal static double DeleteAction(ref double? a){
			return a.Value;
		}
	}
}
