using System.CodeDom;
using DevExpress.XtraEditors;
using System;
namespace Tools{
	sealed class BitmapQueue{
		/// <summary>
		/// Readonly and never assigned in this class, so it always reads null.
		/// </summary>
		internal static readonly BitmapQueue urlCollection;
		/// <summary>
		/// Rounds a to b decimals; c rounds midpoints away from zero, otherwise to even.
		/// </summary>
		internal static double DeleteAction(double a, int b, bool c){
			return Math.Round(a, b, c ? MidpointRounding.AwayFromZero : MidpointRounding.ToEven);
		}
	}
}
