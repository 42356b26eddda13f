/*
 * Casts an object to Angle, throwing InvalidCastException when it is another type.
 */
using System.Windows.Forms;
using System.CodeDom.Compiler;
using TeltaZo;
namespace Tools{
	sealed class BuilderScope{
		internal static Angle DeleteAction(object urlCollection){
			return (Angle)urlCollection;
		}
	}
}
