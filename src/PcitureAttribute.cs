/*
 * Builds a ClassDefinitionAttribute from nine settings and passes them unchanged to its
 * constructor in the same order, so callers must keep that order.
 */
using TeltaZo;
namespace Tools{
	sealed class PcitureAttribute{
		internal static ClassDefinitionAttribute DeleteAction(string name, string groupLabel, int index, bool visible, int size, bool breakBefore, bool separator, bool enabled, bool useAsNamePrefix){
			return new ClassDefinitionAttribute(name, groupLabel, index, visible, size, breakBefore, separator, enabled, useAsNamePrefix);
		}
	}
}
