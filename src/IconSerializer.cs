/*
 * Unboxes an object to the OpCode struct; null or other types throw.
 */
using System.Reflection.Emit;
using System.Windows.Forms;
namespace Tools{
	sealed class IconSerializer{
		internal static OpCode DeleteAction(object urlCollection){
			return (OpCode)urlCollection;
		}
	}
}
