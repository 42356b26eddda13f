/*
 * Casts an object to RepositoryItem directly, so other objects throw InvalidCastException while
 * null passes through.
 */
using System.Windows.Forms;
using TeltaZo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class MethodList{
		internal static RepositoryItem DeleteAction(object urlCollection){
			return (RepositoryItem)urlCollection;
		}
	}
}
