/*
 * Returns the shared default editor registration info kept in EditorRegistrationInfo.Default.
 */
using DevExpress.XtraEditors.Registrator;
namespace Tools{
	sealed class AssistantSettings{
		internal static readonly AssistantSettings urlCollection;
		internal static EditorRegistrationInfo DeleteAction(){
			return EditorRegistrationInfo.Default;
		}
	}
}
