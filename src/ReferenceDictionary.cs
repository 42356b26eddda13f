/*
 * Creates a new Font like the given one with another style; the caller owns and disposes it.
 */
using System.Drawing;
namespace Tools{
	sealed class ReferenceDictionary{
		internal static Font DeleteAction(Font urlCollection, FontStyle style){
			return new Font(urlCollection, style);
		}
	}
}
