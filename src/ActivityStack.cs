/*
 * Tests two strings for inequality by ordinal value comparison; two nulls count as equal.
 */
using System.CodeDom;
using System.Windows.Forms;
namespace Tools{
	sealed class ActivityStack{
		internal static readonly ActivityStack urlCollection;
		internal static bool DeleteAction(string a, string b){
			return a != b;
		}
	}
}
