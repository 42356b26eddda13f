/*
 * Contract tying a shape to its canvas, with delete, update, invalidate and selection control.
 */
namespace TeltaZo.Tools.VDraw{
	public interface IProxy{
		bool isSelected { get; }
		ICad cad { get; }
		void Delete();
		void Update();
		void Invalidate();
		void Select();
		void Deselect();
	}
}
