/*
 * Casts an object to MethodInfo directly, so a ConstructorInfo or any other non-method object
 * throws InvalidCastException.
 */
using System.Reflection;
using System.Windows.Forms;
using TeltaZo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class DatabaseStack{
		internal static System.Reflection.MethodInfo DeleteAction(object urlCollection){
			return (System.Reflection.MethodInfo)urlCollection;
		}
	}
}
