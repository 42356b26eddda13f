/*
 * Runs validation on a DevExpress editor and returns whether it passed.
 */
using DevExpress.XtraEditors;
namespace Tools{
	sealed class Client{
		internal static bool DeleteAction(BaseEdit a){
			return a.DoValidate();
		}
	}
}
