/*
 * Contract for a drawable shape with child shapes, grips and a proxy: it draws in two passes on a
 * Plot, reacts to selection and deselection, regenerates, handles grip drags through begin,
 * accept, move and end methods, and yields object-snap points for a mode and pick point.
 */
using System.Collections.Generic;
namespace TeltaZo.Tools.VDraw{
	public interface IShape{
		IEnumerable<IShape> children { get; }
		IEnumerable<Grip> grips { get; }
		SelectionType selectionType { get; }
		IProxy proxy { get; set; }
		bool freezed { get; }

		void DrawCad(Plot plot);
		void DrawCadAfter(Plot plot);

		void Trace(TraceData traceData);

		void OnSelected();
		void OnDeselected();

		void Regen();

		void OnBeginGripMove(GripData data);
		bool GripMoveShapeAccept(int gripIndex, IShape shape);
		void OnGripMove(int gripIndex, Point3d p, Point3d pOffset, object data);
		void OnEndGripMove(int gripIndex);

		IEnumerable<OsnapPoint> OSnapPoints(OsnapPoint.Mode mode, Point3d pickPoint, Point3d LastPoint);
	}

	public enum SelectionType{
		No,
		Alone,
		Similar,
		All,
	}
}
