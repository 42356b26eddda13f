/*
 * Casts an object to IFieldChanged with as, giving null when the object is not one.
 */
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using TeltaZo;
namespace Tools{
	sealed class MemoryQueue{
		internal static IFieldChanged DeleteAction(object urlCollection){
			return urlCollection as IFieldChanged;
		}
	}
}
