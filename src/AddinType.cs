/*
 * Declares a lone readonly static field of its own type, never assigned.
 */
using DevExpress.XtraEditors;
namespace Tools{
	sealed class AddinType{
		internal static readonly AddinType urlCollection;
	}
}
