/*
 * Returns the editor collection held by a DevExpress EditorRegistrationInfo.
 */
using DevExpress.XtraEditors.Registrator;
namespace Tools{
	sealed class MethodQueue{
		internal static EditorClassInfoCollection DeleteAction(EditorRegistrationInfo urlCollection){
			return urlCollection.Editors;
		}
	}
}
