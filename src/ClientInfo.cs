/*
 * Returns the current Field of a list enumerator, taken by ref so the caller's own struct is read.
 */
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class ClientInfo{
		internal static AutoPropertiesControl.Field DeleteAction(ref List<AutoPropertiesControl.Field>.Enumerator a){
			return a.Current;
		}
	}
}
