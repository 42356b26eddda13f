/*
 * Casts an object to ConstructorInfo with as, giving null for other types.
 */
using System.Reflection;
namespace Tools{
	sealed class VectorQueue{
		internal static ConstructorInfo DeleteAction(object urlCollection){
			return urlCollection as ConstructorInfo;
		}
	}
}
