/*
 * Unboxes an object to Decimal; a boxed double or null throws.
 */
using System;
using DevExpress.XtraEditors.Repository;
using TeltaZo;
namespace Tools{
	sealed class PluginQueue{
		internal static Decimal DeleteAction(object urlCollection){
			return (Decimal)urlCollection;
		}
	}
}
