/*
 * Builds a DevExpress EditorClassInfo from a name, three types, a painter, a flag and an image,
 * all passed through unchanged.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
namespace Tools{
	sealed class EmulatorManager{
		internal static EditorClassInfo DeleteAction(string a, Type b, Type c, Type d, BaseEditPainter e, bool f, Image g){
			return new EditorClassInfo(a, b, c, d, e, f, g);
		}
	}
}
