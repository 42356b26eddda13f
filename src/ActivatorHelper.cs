/*
 * Holds one shared, writable static enumerator over Point3d values, null until assigned.
 */
using System.Collections.Generic;
using TeltaZo;
namespace Tools{
	sealed class ActivatorHelper{
		internal static IEnumerator<Point3d> urlCollection;
	}
}
