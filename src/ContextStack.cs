/*
 * Finds which part of a property grid lies at the given client point.
 */
using System.Drawing;
using DevExpress.XtraVerticalGrid;
namespace Tools{
	sealed class ContextStack{
		internal static VGridHitInfo DeleteAction(PropertyGridControl a, Point b){
			return a.CalcHitInfo(b);
		}
	}
}
