/*
 * Reads the minModifiedTime field of an AutoPropertiesControl.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class OutlineTable{
		internal static int DeleteAction(AutoPropertiesControl urlCollection){
			return urlCollection.minModifiedTime;
		}
	}
}
