/*
 * Casts an object to MethodBase with as, giving null instead of throwing.
 */
using System.Reflection;
using TeltaZo;
using DevExpress.XtraEditors;
namespace Tools{
	sealed class ConfigHelper{
		internal static MethodBase DeleteAction(object urlCollection){
			return urlCollection as MethodBase;
		}
	}
}
