/*
 * Joins two strings; a null side is treated as empty.
 */
namespace Tools{
	sealed class DeploymentProvider{
		internal static string DeleteAction(string a, string b){
			return string.Concat(a, b);
		}
	}
}
