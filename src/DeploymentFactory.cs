/*
 * Returns a reflected member's simple name, without its declaring type.
 */
using System.Reflection;
namespace Tools{
	sealed class DeploymentFactory{
		internal static string DeleteAction(MemberInfo a){
			return a.Name;
		}
	}
}
