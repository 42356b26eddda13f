/*
 * Casts an object to ConstructorInfo, throwing InvalidCastException for any other type.
 */
using System.Reflection;
using TeltaZo;
namespace Tools{
	sealed class GroupLoader{
		internal static ConstructorInfo DeleteAction(object urlCollection){
			return (ConstructorInfo)urlCollection;
		}
	}
}
