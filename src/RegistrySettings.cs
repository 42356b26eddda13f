/*
 * Tests whether a point lies inside a rectangle with Rectangle.Contains, where the left and top
 * edges count as inside and the right and bottom edges as outside.
 */
using BaseLibNet2020;
using SirioCommon;

using Plot2014;

using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Tools
{
	internal sealed class RegistrySettings
	{
		internal static readonly RegistrySettings urlCollection;
		internal static bool DeleteAction(ref System.Drawing.Rectangle urlCollection, System.Drawing.Point point)
		{
			return urlCollection.Contains(point);
		}
	}
}
