/*
 * Returns the StringFormat that the appearance object builds for drawing its text.
 */
using System.CodeDom;
using System.Drawing;
using DevExpress.Utils;
namespace Tools{
	sealed class ActivityToken{
		internal static readonly ActivityToken urlCollection;
		internal static StringFormat DeleteAction(AppearanceObject a){
			return a.GetStringFormat();
		}
	}
}
