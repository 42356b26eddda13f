using System.Windows.Forms;
using NXLicense;
using System;
namespace Tools{
	sealed class AssistantInvoker{
		/// <summary>
		/// Readonly and never assigned in this class, so it always reads null.
		/// </summary>
		internal static readonly AssistantInvoker urlCollection;
		/// <summary>
		/// The value as a double; null or DBNull gives b.
		/// </summary>
		internal static double DeleteAction(object a, double b){
			return a == null || a is DBNull ? b : Convert.ToDouble(a);
		}
	}
}
