using System.CodeDom;
using System;
namespace Tools{
	sealed class ActivatorStack{
		/// <summary>
		/// Readonly and never assigned in this class, so it always reads null.
		/// </summary>
		internal static readonly ActivatorStack urlCollection;
		/// <summary>
		/// The unit's name, or its number when numeric is set.
		/// </summary>
		internal static string DeleteAction(Enum unit, bool numeric){
			return unit.ToString(numeric ? "D" : "G");
		}
	}
}
