namespace TeltaZo {
	// Declarations only: the drawing contracts in TeltaZo.Tools.VDraw name these, nothing calls a member of them.
	public class Plot {
	}
	public class Grip {
	}
	public class TraceData {
	}
	public class GripData {
	}
	public class Point3d {
	}
	public class OsnapPoint {
		public enum Mode {
		}
	}
	public class Transform3d {
	}
}
