/*
 * Tells a change receiver, through its OnChange, that the named field changed on the given
 * control.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class FileService{
		internal static void DeleteAction(AutoPropertiesControl.IChangeFieldReceiver a, AutoPropertiesControl b, string c){
			a.OnChange(b, c);
		}
	}
}
