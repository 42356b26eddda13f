// Stand-in for DevExpress, written from the project's calls (not from the library): the shared
// enums, appearance and drawing helpers that the editors and the grid use.
using System.Drawing;

namespace DevExpress.Utils {
	public enum DefaultBoolean { True = 0, False = 1, Default = 2 }

	public enum HorzAlignment { Near = 1, Center = 2, Far = 3 }

	public class TextOptions {
		public HorzAlignment HAlignment { get; set; }
	}

	/// <summary>Font, colours and text alignment of a cell or an editor.</summary>
	public class AppearanceObject {
		Font font;
		public Font Font { get { return font ?? SystemFonts.DefaultFont; } set { font = value; } }
		public Color ForeColor { get; set; } = SystemColors.ControlText;
		public Color BackColor { get; set; } = SystemColors.Window;
		public TextOptions TextOptions { get; } = new TextOptions();

		public Brush GetForeBrush(Drawing.GraphicsCache cache) {
			return cache.GetSolidBrush(ForeColor);
		}
		public StringFormat GetStringFormat() {
			StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
			format.LineAlignment = StringAlignment.Center;
			format.Trimming = StringTrimming.EllipsisCharacter;
			format.Alignment = TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center : TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
			return format;
		}
		internal void Assign(AppearanceObject other) {
			font = other.font;
			ForeColor = other.ForeColor;
			BackColor = other.BackColor;
			TextOptions.HAlignment = other.TextOptions.HAlignment;
		}
	}
}

namespace DevExpress.Utils.Drawing {
	/// <summary>Wraps the Graphics of one paint pass and keeps the brushes it hands out.</summary>
	public class GraphicsCache : System.IDisposable {
		readonly System.Collections.Generic.Dictionary<Color, SolidBrush> brushes = new System.Collections.Generic.Dictionary<Color, SolidBrush>();
		public GraphicsCache(Graphics graphics) {
			Graphics = graphics;
		}
		public Graphics Graphics { get; private set; }

		public Brush GetSolidBrush(Color color) {
			SolidBrush brush;
			if (!brushes.TryGetValue(color, out brush)) {
				brush = new SolidBrush(color);
				brushes[color] = brush;
			}
			return brush;
		}
		public void DrawString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format) {
			Graphics.DrawString(text, font, brush, bounds, format);
		}
		public void FillRectangle(Brush brush, Rectangle bounds) {
			Graphics.FillRectangle(brush, bounds);
		}
		public void Dispose() {
			foreach (SolidBrush brush in brushes.Values) {
				brush.Dispose();
			}
			brushes.Clear();
		}
	}
}
