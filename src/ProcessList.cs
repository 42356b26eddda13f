/*
 * Converts a double to decimal; NaN, infinity or out-of-range values throw OverflowException.
 */
namespace Tools{
	sealed class ProcessList{
		internal static decimal DeleteAction(double urlCollection){
			return (decimal)urlCollection;
		}
	}
}
