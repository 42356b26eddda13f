/*
 * Creates a new WinForms timer that is not yet started.
 */
namespace Tools{
	sealed class BuilderType{
		internal static System.Windows.Forms.Timer DeleteAction(){
			return new System.Windows.Forms.Timer();
		}
	}
}
