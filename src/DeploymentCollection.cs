/*
 * Returns the parameter array's length as UIntPtr; a null array throws.
 */
using System;
using System.Reflection;
using TeltaZo;
namespace Tools{
	sealed class DeploymentCollection{
		internal static UIntPtr DeleteAction(ParameterInfo[] urlCollection){
			return (UIntPtr)urlCollection.Length;
		}
	}
}
