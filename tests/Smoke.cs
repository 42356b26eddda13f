using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Rows;
using TeltaZo;
using TeltaZo.Controls;
using Xunit;

namespace TeltaZo.Tests {
	public class Sample {
		[StringDefinition(name: "title", label: "Title", index: 1)] public string title = "hello";
		[NumberDefinition(name: "width", label: "Width", decimals: 2, index: 2)] public double width = 0.25;
		[CheckDefinition(name: "flag", label: "Flag", index: 3)] public bool flag = true;
	}
	public class Smoke {
		[Fact]
		public void Shows() {
			using (var form = new Form()) {
				var control = new AutoPropertiesControl();
				form.Controls.Add(control);
				form.Show();
				var sample = new Sample();
				control.OnInit += (s, e) => { e.obj = sample; };
				control.Reset();
				var captions = new List<string>();
				void Walk(IEnumerable<BaseRow> rows, int level) { foreach (var r in rows) { System.Console.WriteLine(new string(' ', level) + r.GetType().Name + " " + r.Properties.Caption + " " + r.Properties.FieldName + " " + (r.Properties.RowEdit?.OwnerEdit?.EditValue)); Walk(r.ChildRows, level + 1); } }
				Walk(control.Rows, 0);
				Assert.True(control.Rows.Count > 0);
			}
		}
	}
}
