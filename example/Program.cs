/*
 * Shows one WinForms window with two AutoPropertiesControl editors: the upper one edits a Part
 * described by definition attributes on its fields, and the lower one edits a Sheet whose plain
 * fields take their definitions from definitions.xml through Fields. The part control is reset
 * with no arguments and gets its object from its OnInit handler, while the sheet control is reset
 * with a filled OnInitArgs. Both resets run in form.Load. The change, custom-click and select
 * events print current values to the console.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using TeltaZo;
using TeltaZo.AutoFieldsControl;
using TeltaZo.Controls;
using TeltaZo.Tools;

namespace TeltaZo.Example {
	public enum Unit { none, length }
	public enum SubUnit { none, mm }
	public enum Shape { Square, Circle, Triangle }

	class UnitEntry : Fields<Unit, SubUnit>.IUnit {
		public Unit type { get; set; }
		public SubUnit subType { get; set; }
		public double scale { get; set; }
	}

	/// <summary>An object of the example's own, described by the definition attributes on its members.</summary>
	public class Part {
		[StringDefinition(name: "name", label: "Name", index: 1, groupLabel: "Part")] public string name = "bracket";
		[NumberDefinition(name: "width", label: "Width", decimals: 1, index: 2, groupLabel: "Part", unitType: Unit.length, unitTarget: ShowUnitTarget.Label, measureUnit = "mm")] public double width = 0.025;
		[CheckDefinition(name: "painted", label: "Painted", index: 3, groupLabel: "Part")] public bool painted = true;
		[SelectDefinition(name: "shape", label: "Shape", index: 4, groupLabel: "Part")] public Shape shape = Shape.Circle;
		[SelectDefinition(selectName: "materials", name: "material", label: "Material", index: 5, groupLabel: "Part", emptyString: "(none)")] public string material = "steel";
	}
	public class Hole {
		public double diameter = 4;
	}
	/// <summary>
	/// Presents the Sheet's holes to the control as a list; a new Sheet starts with diameters 4 and
	/// 6, so the title reads 2 holes.
	/// </summary>
	public class HoleList : AutoPropertiesControl.ListBase {
		internal List<Hole> holes = new List<Hole> { new Hole(), new Hole { diameter = 6 } };
		public override string title { get { return holes.Count + " holes"; } }
		public override int count { get { return holes.Count; } }
		public override IEnumerable<AutoPropertiesControl.ListItem> items { get { return holes.Select(hole => new HoleItem(this, hole)); } }
		public override AutoPropertiesControl.ListItem Add() {
			Hole hole = new Hole();
			holes.Add(hole);
			return new HoleItem(this, hole);
		}
	}
	public class HoleItem : AutoPropertiesControl.ListItem {
		readonly HoleList list;
		readonly Hole hole;
		public HoleItem(HoleList list, Hole hole) {
			this.list = list;
			this.hole = hole;
		}
		public override object item { get { return hole; } }
		/// <summary>
		/// The number is the hole's 1-based position, found by reference, so after the first of two
		/// holes is deleted the other one reads Hole 1.
		/// </summary>
		public override string title { get { return "Hole " + (list.holes.IndexOf(hole) + 1); } }
		/// <summary>
		/// Returns false when this hole is already gone from the list.
		/// </summary>
		public override bool Delete() {
			return list.holes.Remove(hole);
		}
	}
	/// <summary>An object with plain members, shown through the keys that definitions.xml gives.</summary>
	public class Sheet {
		public string title = "Sheet 1";
		public double margin = 0.01;
		public bool landscape;
		public string drawing = "sheet1.dxf";
		public HoleList holes = new HoleList();
	}

	static class Program {
		[STAThread]
		static void Main() {
			var units = new Dictionary<Unit, Fields<Unit, SubUnit>.IUnit> { { Unit.length, new UnitEntry { type = Unit.length, subType = SubUnit.mm, scale = 1000 } } };
			var scales = new Dictionary<object, double>();
			// The same scales dictionary goes here and to both controls as vScale, so all three
			// share one instance.
			var definitions = new Fields<Unit, SubUnit>(units, scales, AppDomain.CurrentDomain.BaseDirectory + "definitions.xml", null, Unit.none);

			var form = new Form { Text = "TeltaZo example", Width = 520, Height = 560 };
			var partControl = new AutoPropertiesControl { Dock = DockStyle.Fill };
			var sheetControl = new AutoPropertiesControl { Dock = DockStyle.Bottom, Height = 260 };
			// The Fill control is added first because WinForms docks later-added controls first,
			// which leaves the fill the space above the 260-pixel bottom strip.
			form.Controls.Add(partControl);
			form.Controls.Add(sheetControl);

			var part = new Part();
			// partControl.Reset() is called with no arguments, so this handler is what supplies
			// its object and scales.
			partControl.OnInit += (sender, e) => {
				e.obj = part;
				e.vScale = scales;
			};
			partControl.OnPopulateSelect += (sender, e) => {
				// Description and Value are the same string, so the chosen value is the material
				// name itself, like the default steel.
				foreach (string material in new[] { "steel", "aluminium", "brass" }) {
					e.select.Properties.Items.Add(new ImageComboBoxItem { Description = material, Value = material });
				}
			};
			partControl.OnChangeField += (sender, e) => Console.WriteLine("changed " + e.fieldName + ": name=" + part.name + " width=" + part.width + " painted=" + part.painted + " shape=" + part.shape + " material=" + part.material);

			var sheet = new Sheet();
			sheetControl.OnCustomClick += (sender, e) => Console.WriteLine("custom button: " + e.fullName + " = " + e.values.FirstOrDefault());
			sheetControl.OnChange += (sender, e) => Console.WriteLine("sheet: title=" + sheet.title + " margin=" + sheet.margin + " landscape=" + sheet.landscape + " holes=" + string.Join(", ", sheet.holes.holes.Select(hole => hole.diameter)));

			form.Load += (sender, e) => {
				partControl.Reset();
				sheetControl.Reset(new AutoPropertiesControl.OnInitArgs {
					obj = sheet, vScale = scales,
					vFields = definitions.vFields, vClasses = definitions.vClasses, vAttributeKeys = definitions.vAttributeKeys
				});
			};
			Application.Run(form);
		}
	}
}
