/*
 * Contract for a canvas that adds shapes, redraws and takes a Transform3d.
 */
using Tools;
namespace TeltaZo.Tools.VDraw{
	public interface ICad{
		object data { get; set; }
		bool is3d { get; set; }
		void AddEntity(IShape shape);
		void Redraw();
		void SetMatrix(Transform3d transf);
	}
}
