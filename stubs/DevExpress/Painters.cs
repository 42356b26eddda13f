// Stand-in for DevExpress, written from the project's calls (not from the library): the painters
// the editor registry names for each editor; the grid draws a row's value with the painter of the
// row's editor.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Drawing {
	/// <summary>Draws the display text of a value.</summary>
	public class BaseEditPainter {
		internal virtual void Draw(GraphicsCache cache, RepositoryItem item, object value, Rectangle bounds, AppearanceObject appearance) {
			using (StringFormat format = item.Appearance.GetStringFormat()) {
				cache.DrawString(item.GetDisplayText(value), appearance.Font, appearance.GetForeBrush(cache), bounds, format);
			}
		}
	}

	/// <summary>Draws the text and, for button editors, the buttons at the right.</summary>
	public class ButtonEditPainter : BaseEditPainter {
		internal override void Draw(GraphicsCache cache, RepositoryItem item, object value, Rectangle bounds, AppearanceObject appearance) {
			RepositoryItemButtonEdit buttonItem = item as RepositoryItemButtonEdit;
			if (buttonItem != null) {
				for (int i = buttonItem.Buttons.Count - 1; i >= 0; i--) {
					Rectangle button = new Rectangle(bounds.Right - 20, bounds.Y + 1, 20, bounds.Height - 2);
					ControlPaint.DrawButton(cache.Graphics, button, ButtonState.Normal);
					using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center }) {
						cache.DrawString(buttonItem.Buttons[i].Glyph, appearance.Font, appearance.GetForeBrush(cache), button, format);
					}
					bounds.Width -= 20;
				}
			}
			base.Draw(cache, item, value, bounds, appearance);
		}
	}

	/// <summary>Draws a check box in the state of the value.</summary>
	public class CheckEditPainter : BaseEditPainter {
		internal override void Draw(GraphicsCache cache, RepositoryItem item, object value, Rectangle bounds, AppearanceObject appearance) {
			RepositoryItemCheckEdit checkItem = item as RepositoryItemCheckEdit;
			CheckState state = checkItem == null ? CheckState.Unchecked : checkItem.GetCheckState(value);
			ButtonState buttonState = state == CheckState.Checked ? ButtonState.Checked : state == CheckState.Indeterminate ? ButtonState.Checked | ButtonState.Inactive : ButtonState.Normal;
			ControlPaint.DrawCheckBox(cache.Graphics, new Rectangle(bounds.X, bounds.Y + (bounds.Height - 13) / 2, 13, 13), buttonState);
		}
	}
}
