/*
 * Tells whether two Type references denote the same type.
 */
using System;
namespace Tools{
	sealed class DeploymentSet{
		internal static bool DeleteAction(Type a, Type b){
			return a == b;
		}
	}
}
