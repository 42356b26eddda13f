using System;
using System.Collections.Generic;
using TeltaZo.Tools;
namespace Tools{
	sealed class BuilderTree{
		/// <summary>
		/// Gives every unit named in unitNames its scale from units, under the unit itself: the key
		/// number fields read their scale by. The scale table then covers the same units as the labels.
		/// </summary>
		internal static void DeleteAction<U, S>(Dictionary<string, string> unitNames, Dictionary<object, double> scales, Dictionary<U, Fields<U, S>.IUnit> units) where U : Enum where S : Enum{
			foreach (string name in unitNames.Keys){
				U unit = (U)Enum.Parse(typeof(U), name);
				scales[unit] = units[unit].scale;
			}
		}
	}
}
