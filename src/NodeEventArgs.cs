using System.Collections.Generic;
namespace Tools{
	/// <summary>
	/// The constants that the code reads by offset: DeleteAction for whole numbers (flags, loop
	/// starts and steps, defaults, enum values, binding flags, key codes, sizes), dn for doubles.
	/// An offset that is not in the table throws, so a missing entry shows at once.
	/// </summary>
	sealed class NodeEventArgs{
		static readonly Dictionary<int, int> numbers = new Dictionary<int, int>{
			// Fields.cs
			// end Fields.cs
			// AutoPropertiesControl.cs
			// end AutoPropertiesControl.cs
		};
		static readonly Dictionary<int, double> doubles = new Dictionary<int, double>{
			// Fields.cs
			// end Fields.cs
			// AutoPropertiesControl.cs
			// end AutoPropertiesControl.cs
		};
		internal static int DeleteAction(int offset){
			return numbers[offset];
		}
		internal static double dn(int offset){
			return doubles[offset];
		}
	}
}
