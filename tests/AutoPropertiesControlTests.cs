/*
 * Exercises AutoPropertiesControl end to end on a shown Form. Each test fills the control in one
 * of two ways: an OnInit handler plus Reset(), or Reset given ready OnInitArgs. It then reads rows
 * and editors back or drives them the way a user would. Part supplies fields described by
 * attributes, Plain supplies members described only by keys read through Fields, Outer/Inner give
 * a nested class, and HoleList/HoleItem give a list with items. The helpers find rows by caption
 * anywhere in the tree, focus a row to get the single in-place editor the grid hosts, and then set
 * its value, press Enter, click its buttons or click a list item's drawn square. xUnit builds a
 * new instance per test, so each test gets a fresh form, control and Part, and Dispose closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using TeltaZo.Controls;
using TeltaZo.Tools;
using Xunit;

namespace TeltaZo.Tests {
	/// <summary>
	/// AutoPropertiesControl as a caller uses it: on a shown Form, fed by OnInit + Reset() or
	/// Reset(args), edited through the grid's in-place editors.
	/// </summary>
	public class AutoPropertiesControlTests : IDisposable {
		/// <summary>
		/// U is the unit type passed to Fields&lt;U, S&gt; and the key of Scales, which gives U.len
		/// a factor of 100.
		/// </summary>
		public enum U { none, len }
		public enum S { none, mm }
		public enum Kind { Alpha, Beta, Gamma }

		/// <summary>Members declared out of index order, so each row is inserted by its index.</summary>
		public class Part : AutoPropertiesControl.IChangeReceiver, AutoPropertiesControl.IChangeFieldReceiver, IFieldChanged {
			/// <summary>
			/// Decimals 1 makes the row show 1.26 as 1.3. Without a unitType no scale applies, so
			/// an edit of 2.5 is stored as 2.5 in angle.value.
			/// </summary>
			[NumberDefinition(name: "angle", label: "Angle", index: 5, groupLabel: "Main", groupIndex: 2, decimals: 1)] public Angle angle = new Angle { value = 1.26 };
			/// <summary>
			/// Declared second but given index 2, so the row order comes from the index and not
			/// from declaration order.
			/// </summary>
			[StringDefinition(name: "title", label: "Title", index: 2, groupLabel: "Main", groupIndex: 2)] public string title = "hello";
			[SelectDefinition(name: "kind", label: "Kind", index: 3, groupLabel: "Main", groupIndex: 2)] public Kind kind = Kind.Beta;
			/// <summary>
			/// selectName "colors" makes the control ask OnPopulateSelect for items under that
			/// name, not the field name. emptyString adds a first item "(none)" with an empty
			/// value.
			/// </summary>
			[SelectDefinition(selectName: "colors", name: "color", label: "Color", index: 4, groupLabel: "Main", groupIndex: 2, emptyString: "(none)")] public string color = "red";
			/// <summary>
			/// Index 1 puts Width first under Main. unitType U.len scales by 100 through Scales, so
			/// 0.25 is shown as 25 and a typed 12.5 is stored as 0.125.
			/// </summary>
			[NumberDefinition(name: "width", label: "Width", index: 1, groupLabel: "Main", groupIndex: 2, decimals: 3, unitType: U.len)] public double width = 0.25;
			/// <summary>
			/// Without an index, groupIndex 1 still puts the "First" group ahead of "Main", which
			/// has groupIndex 2.
			/// </summary>
			[CheckDefinition(name: "flag", label: "Flag", groupLabel: "First", groupIndex: 1)] public bool flag = true;
			/// <summary>
			/// Records every notification in arrival order; NotificationsInTheOrderTheCodeGives
			/// compares the first five entries.
			/// </summary>
			public List<string> log = new List<string>();
			/// <summary>
			/// Each receiver interface appends its own distinct entry, so the log shows which one
			/// fired and in which order.
			/// </summary>
			public void OnChange(object sender) { log.Add("IChangeReceiver"); }
			public void OnChange(AutoPropertiesControl sender, string fieldName) { log.Add("IChangeFieldReceiver " + fieldName); }
			public void OnFieldChanged() { log.Add("IFieldChanged"); }
		}
		/// <summary>
		/// a gets the outer class's prefix, while noPrefixName keeps b's key as plain "b". drawing
		/// and holes carry no attributes and appear only when keys describe them.
		/// </summary>
		public class Inner {
			[StringDefinition(name: "a", label: "A")] public string a = "x";
			[StringDefinition(name: "b", label: "B", noPrefixName = true)] public string b = "y";
			public string drawing = "a.dxf";
			public HoleList holes = new HoleList();
		}
		public class Outer {
			/// <summary>
			/// useAsNamePrefix makes Inner's keys start with "inner", which is why the tests spell
			/// a's key with that prefix.
			/// </summary>
			[ClassDefinition(name: "inner", groupLabel: "Inner", useAsNamePrefix: true)] public Inner inner = new Inner();
		}
		/// <summary>Plain members, shown through keys.</summary>
		public class Plain {
			public double width = 0.25;
			public string title = "hello";
			public Kind kind = Kind.Beta;
			public bool flag = true;
			public Inner inner = new Inner();
			public HoleList holes = new HoleList();
		}
		public class Hole { public double diameter; }
		/// <summary>
		/// items builds new HoleItem objects on every read, so the control cannot hold on to old
		/// item instances. Add always appends a hole of diameter 8, even when addReturnsNull makes
		/// it hand back null.
		/// </summary>
		public class HoleList : AutoPropertiesControl.ListBase {
			public List<Hole> holes = new List<Hole> { new Hole { diameter = 4 }, new Hole { diameter = 6 } };
			public bool addReturnsNull, refuseDelete;
			public override string title { get { return holes.Count + " holes"; } }
			public override int count { get { return holes.Count; } }
			public override IEnumerable<AutoPropertiesControl.ListItem> items { get { return holes.Select(h => new HoleItem(this, h)).ToList(); } }
			public override AutoPropertiesControl.ListItem Add() {
				Hole hole = new Hole { diameter = 8 };
				holes.Add(hole);
				return addReturnsNull ? null : new HoleItem(this, hole);
			}
		}
		/// <summary>
		/// Pairs one Hole with its list so the title and Delete always see the list's current
		/// contents.
		/// </summary>
		public class HoleItem : AutoPropertiesControl.ListItem {
			readonly HoleList list;
			readonly Hole hole;
			public HoleItem(HoleList list, Hole hole) { this.list = list; this.hole = hole; }
			public override object item { get { return hole; } }
			/// <summary>
			/// The number comes from the hole's present position, so after Hole 1 is deleted the
			/// former Hole 2 is titled "Hole 1".
			/// </summary>
			public override string title { get { return "Hole " + (list.holes.IndexOf(hole) + 1); } }
			/// <summary>
			/// Returns false without removing anything when refuseDelete is set; otherwise it
			/// returns whether the hole was found and removed.
			/// </summary>
			public override bool Delete() { return !list.refuseDelete && list.holes.Remove(hole); }
		}
		/// <summary>Lets a test click the control as the mouse does.</summary>
		class ClickableControl : AutoPropertiesControl {
			/// <summary>
			/// Calls the protected OnMouseDown directly as a single left click at the given client
			/// point.
			/// </summary>
			public void ClickAt(Point point) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0)); }
		}

		/// <summary>
		/// The expected tree from these keys is Flag at the top level and Width, Title and Kind
		/// under Main. Width uses the U.len factor, so Plain's 0.25 is shown as 25.
		/// </summary>
		const string KeysXml = "<s1978 s295=\"Main\"><s1998 s1970=\"width\" s295=\"Width\" s686=\"3\" s703=\"len\"/>"
			+ "<s1986 s1970=\"title\" s295=\"Title\"/><s2006 s1970=\"kind\" s295=\"Kind\"/></s1978><s1990 s1970=\"flag\" s295=\"Flag\"/>";
		/// <summary>
		/// Describes Plain.holes as a list whose items each show one numeric Diameter row; the list
		/// tests add and delete through it.
		/// </summary>
		const string ListXml = "<s2026 s1970=\"holes\" s295=\"Holes\" s912=\"s189\" s925=\"s189\"><s1998 s1970=\"diameter\" s295=\"Diameter\"/></s2026>";
		/// <summary>
		/// One factor per unit type: shown value = stored value × 100, stored value = typed value /
		/// 100.
		/// </summary>
		static readonly Dictionary<object, double> Scales = new Dictionary<object, double> { { U.len, 100 } };

		/// <summary>
		/// The form is large enough that every row, including the list item squares clicked by
		/// ClickSquare, lies inside the control.
		/// </summary>
		readonly Form form = new Form { Width = 500, Height = 700 };
		readonly ClickableControl control = new ClickableControl { Dock = DockStyle.Fill };
		readonly Part part = new Part();

		/// <summary>
		/// Showing the form creates the window handles that the in-place editors, the timer and
		/// DrawToBitmap rely on.
		/// </summary>
		public AutoPropertiesControlTests() {
			form.Controls.Add(control);
			form.Show();
		}
		public void Dispose() {
			form.Dispose();
		}

		/// <summary>
		/// With no arguments the shared part becomes the single target; otherwise the given objects
		/// become a multi-selection. The handler stays subscribed, so a later Reset() would call it
		/// again.
		/// </summary>
		void ShowPart(params object[] objs) {
			control.OnInit += (sender, e) => {
				if (objs.Length == 0) {
					e.obj = part;
				} else {
					e.objs = objs.ToList();
				}
				e.vScale = Scales;
			};
			control.Reset();
		}
		/// <summary>
		/// Wraps the body in the root element Fields reads. The null path makes Fields read the
		/// string, and the empty unit table means no unit labels are derived. The resulting
		/// vFields, vClasses and vAttributeKeys then go straight to Reset.
		/// </summary>
		void ShowByKeys(object obj, string xml) {
			Fields<U, S> fields = new Fields<U, S>(new Dictionary<U, Fields<U, S>.IUnit>(), new Dictionary<object, double>(), null, "<s120>" + xml + "</s120>", U.none);
			control.Reset(new AutoPropertiesControl.OnInitArgs { obj = obj, vScale = Scales, vFields = fields.vFields, vClasses = fields.vClasses, vAttributeKeys = fields.vAttributeKeys });
		}
		/// <summary>The visible rows by caption, children in brackets.</summary>
		static string Tree(IEnumerable<BaseRow> rows) {
			// Hidden rows and everything under them are left out, so FieldShow(false) drops a
			// caption from the result. Example: "First[Flag] Main[Width Title]".
			return string.Join(" ", rows.Where(row => row.Visible).Select(row => row.Properties.Caption + (row.ChildRows.Count > 0 ? "[" + Tree(row.ChildRows) + "]" : "")));
		}
		static IEnumerable<BaseRow> All(IEnumerable<BaseRow> rows) {
			// Pre-order flattening that includes hidden rows, so Row still finds a row after it is
			// hidden.
			return rows.SelectMany(row => new[] { row }.Concat(All(row.ChildRows)));
		}
		BaseRow Row(string caption) {
			// Takes the first row with that caption in pre-order and throws if none exists.
			return All(control.Rows).First(row => row.Properties.Caption == caption);
		}
		/// <summary>What the row shows: the value of its field editor.</summary>
		object Shown(string caption) {
			// Reads the value through the row's repository item without focusing the row, so no
			// in-place editor is created.
			return Row(caption).Properties.RowEdit.OwnerEdit.EditValue;
		}
		/// <summary>Focuses the row, as a click does, and gives its in-place editor.</summary>
		BaseEdit Focus(string caption) {
			control.FocusedRow = Row(caption);
			// Single also checks that focusing created exactly one BaseEdit child, the editor for
			// the focused row.
			return control.Controls.OfType<BaseEdit>().Single();
		}
		/// <summary>
		/// Only sets the value. Whether the field is written now depends on the editor kind: text
		/// waits for the idle timer, Enter or leaving the row, while check and select write at
		/// once.
		/// </summary>
		BaseEdit Edit(string caption, object value) {
			BaseEdit editor = Focus(caption);
			editor.EditValue = value;
			return editor;
		}
		static void Enter(BaseEdit editor) {
			// OnKeyDown is protected, so reflection is used to deliver the same Enter key the
			// editor would get from the keyboard.
			typeof(BaseEdit).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { new KeyEventArgs(Keys.Enter) });
		}
		static void Click(BaseEdit editor, ButtonPredefines kind) {
			// Finds the position of the first button of that kind, then clicks the child Button
			// control at the same position.
			int index = ((ButtonEdit)editor).Properties.Buttons.First(button => button.Kind == kind).Index;
			editor.Controls.OfType<Button>().ElementAt(index).PerformClick();
		}
		/// <summary>
		/// Pumps the message loop so the control's timer can fire. Gives up after 5 seconds and
		/// returns the final check, so a timeout shows up as false.
		/// </summary>
		static bool WaitFor(Func<bool> condition) {
			DateTime end = DateTime.Now.AddSeconds(5);
			while (!condition() && DateTime.Now < end) {
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			return condition();
		}

		[Fact]
		public void RowsFromAttributesOrderedByIndexUnderGroupLabels() {
			ShowPart();
			Assert.Equal("First[Flag] Main[Width Title Kind Color Angle]", Tree(control.Rows));
			Part other = new Part { title = "other" };
			// Reset with new args replaces the target object; the OnInit handler from ShowPart
			// stays subscribed.
			control.Reset(new AutoPropertiesControl.OnInitArgs { obj = other, vScale = Scales });
			Assert.Equal("other", Shown("Title"));
			other.title = "renewed";
			// Renew rereads the current target's values into the existing rows; the assertion
			// shows the field change made after Reset.
			control.Renew();
			Assert.Equal("renewed", Shown("Title"));
		}

		[Fact]
		public void RowsFromKeysForMembersWithoutAttributes() {
			ShowByKeys(new Plain(), KeysXml);
			Assert.Equal("Flag Main[Width Title Kind]", Tree(control.Rows));
			// 0.25 × 100 from Scales gives 25, shown as a decimal by the spin editor.
			Assert.Equal(25m, Shown("Width"));
			Assert.Equal("hello", Shown("Title"));
		}

		[Fact]
		public void TextWritesAfterTheIdleTimerOnEnterAndOnLeaving() {
			ShowPart();
			// Sets the idle delay to 200 ms so WaitFor sees the timer's write well within its 5
			// seconds.
			control.minModifiedTime = 200;
			Edit("Title", "typed");
			// Right after typing, before the timer fires, the field still holds its old value.
			Assert.Equal("hello", part.title);
			Assert.True(WaitFor(() => part.title == "typed"));
			Enter(Edit("Title", "entered"));
			Assert.Equal("entered", part.title);
			Edit("Title", "left");
			// Moving focus to another row writes the pending text at once, with no wait.
			control.FocusedRow = Row("Width");
			Assert.Equal("left", part.title);
		}

		[Fact]
		public void NumberShowsAndStoresThroughUnitScaleAndDecimals() {
			ShowPart();
			BaseEdit width = Focus("Width");
			Assert.Equal(25m, width.EditValue);
			// The assertion fixes the spin step at 0.1 for this row.
			Assert.Equal(0.1m, ((RepositoryItemSpinEdit)width.Properties).Increment);
			width.EditValue = 12.5m;
			Enter(width);
			// 12.5 / 100 = 0.125.
			Assert.Equal(0.125, part.width);
			// 1.26 rounded to one decimal is 1.3.
			Assert.Equal(1.3m, Focus("Angle").EditValue);
			Enter(Edit("Angle", 2.5m));
			Assert.Equal(2.5, part.angle.value);
		}

		[Fact]
		public void CheckAndSelectWriteAtOnceEnumsAsEnumValues() {
			ShowPart();
			// No Enter or wait: check and select editors write as soon as their value changes.
			Edit("Flag", false);
			Assert.False(part.flag);
			Edit("Kind", "Gamma");
			// The select value arrives as the string "Gamma" and is stored as the enum member
			// Kind.Gamma.
			Assert.Equal(Kind.Gamma, part.kind);
		}

		[Fact]
		public void MultiSelectionShowsBlankWhereTargetsDifferAndEditWritesAll() {
			Part other = new Part { title = "other" };
			ShowPart(part, other);
			// The titles differ, so the row is blank. Width and Angle are equal on both parts, so
			// they show the shared value.
			Assert.Equal("", Convert.ToString(Shown("Title")));
			Assert.Equal(25m, Shown("Width"));
			Assert.Equal(1.3m, Shown("Angle"));
			// One Enter writes the new value to every selected target.
			Enter(Edit("Title", "both"));
			Assert.Equal("both", part.title);
			Assert.Equal("both", other.title);
		}

		[Fact]
		public void NotificationsInTheOrderTheCodeGives() {
			ShowPart();
			control.OnChangeField += (sender, e) => part.log.Add("OnChangeField " + e.fieldName);
			control.OnChange += (sender, e) => part.log.Add("OnChange");
			// While the change is raised, events are suppressed: a listener's save does nothing.
			control.OnChange += (sender, e) => control.SaveData();
			Edit("Flag", false);
			// Only the first five entries are compared, so any later entries from the nested
			// SaveData call do not affect the test.
			Assert.Equal(new[] { "IFieldChanged", "IChangeReceiver", "IChangeFieldReceiver flag", "OnChangeField flag", "OnChange" }, part.log.Take(5));
		}

		[Fact]
		public void EnumSelectsFromTheEnumOthersFromOnPopulateSelectWithTheEmptyChoice() {
			List<string> names = new List<string>();
			// Records each name the control asks for, to show it asks only for selectName "colors"
			// and not for the enum-backed Kind.
			control.OnPopulateSelect += (sender, e) => {
				names.Add(e.name);
				e.select.Properties.Items.Add(new ImageComboBoxItem { Description = "red", Value = "red" });
				e.select.Properties.Items.Add(new ImageComboBoxItem { Description = "green", Value = "green" });
			};
			ShowPart();
			Func<string, string> items = caption => string.Join(",", ((RepositoryItemImageComboBox)Row(caption).Properties.RowEdit).Items.Select(item => item.Description + "=" + item.Value));
			// Kind's items come from the enum's member names, with each name as both description
			// and value.
			Assert.Equal("Alpha=Alpha,Beta=Beta,Gamma=Gamma", items("Kind"));
			// The empty choice comes first with an empty value, followed by the items added in
			// OnPopulateSelect.
			Assert.Equal("(none)=,red=red,green=green", items("Color"));
			Assert.Equal(new[] { "colors" }, names);
			Assert.Equal("red", Shown("Color"));
		}

		[Fact]
		public void CustomButtonRaisesOnCustomClick() {
			Plain plain = new Plain();
			AutoPropertiesControl.OnCustomClickArgs args = null;
			control.OnCustomClick += (sender, e) => args = e;
			// Drawing is shown through keys inside the "inner" class, so its full name carries the
			// class prefix.
			ShowByKeys(plain, "<s1974 s1970=\"inner\" s295=\"Inner\"><s2022 s1970=\"drawing\" s295=\"Drawing\"/></s1974>");
			Click(Focus("Drawing"), ButtonPredefines.Ellipsis);
			Assert.Equal("drawing", args.name);
			Assert.Equal("inners292drawing", args.fullName);
			// objs holds the object that owns the field, here plain.inner, not the Plain passed to
			// Reset.
			Assert.Equal(new object[] { plain.inner }, args.objs);
			Assert.Equal(new object[] { "a.dxf" }, args.values);
		}

		[Fact]
		public void ListRowsToggleAddAndDelete() {
			Plain plain = new Plain();
			ShowByKeys(plain, ListXml);
			Assert.Equal("Holes[Hole 1[Diameter] Hole 2[Diameter]]", Tree(control.Rows));
			BaseEdit holes = Focus("Holes");
			// The Down button toggles the list row: the first click collapses it and the second
			// expands it again.
			Click(holes, ButtonPredefines.Down);
			Assert.False(Row("Holes").Expanded);
			Click(holes, ButtonPredefines.Down);
			Assert.True(Row("Holes").Expanded);
			// Plus calls HoleList.Add, and the new hole's diameter 8 shows under "Hole 3".
			Click(holes, ButtonPredefines.Plus);
			Assert.Equal("Holes[Hole 1[Diameter] Hole 2[Diameter] Hole 3[Diameter]]", Tree(control.Rows));
			Assert.Equal(8m, Row("Hole 3").ChildRows[0].Properties.RowEdit.OwnerEdit.EditValue);
			// Deleting Hole 1 removes diameter 4, leaving 6 and 8. The remaining items are
			// renumbered, so the tree shows Hole 1 and Hole 2 again.
			ClickSquare("Hole 1");
			Assert.Equal(new[] { 6.0, 8.0 }, plain.holes.holes.Select(hole => hole.diameter));
			Assert.Equal("Holes[Hole 1[Diameter] Hole 2[Diameter]]", Tree(control.Rows));
		}
		void ClickSquare(string caption) {
			// Refresh paints the control so the row header's private buttonBounds holds the
			// square's current position.
			control.Refresh();
			BaseRow header = Row(caption);
			Rectangle square = (Rectangle)header.GetType().GetField("buttonBounds", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(header);
			Point centre = new Point(square.X + square.Width / 2, square.Y + square.Height / 2);
			using (Bitmap shot = new Bitmap(control.Width, control.Height)) {
				control.DrawToBitmap(shot, new Rectangle(Point.Empty, control.Size));
				// A Silver pixel at the centre confirms the square is drawn there before the click
				// is sent.
				Assert.Equal(Color.Silver.ToArgb(), shot.GetPixel(centre.X, centre.Y).ToArgb());
			}
			control.ClickAt(centre);
		}

		[Fact]
		public void EmptyTextWritesTheDefaultFromOnDefaultValue() {
			List<string> names = new List<string>();
			control.OnDefaultValue += (sender, e) => { names.Add(e.name); e.value = "default"; };
			ShowPart();
			// With empty text, the control asks OnDefaultValue for the value to store.
			Enter(Edit("Title", ""));
			Assert.Equal("default", part.title);
			Assert.Contains("title", names);
		}

		[Fact]
		public void FieldEnableAndFieldShow() {
			ShowPart();
			control.FieldEnable("title", false);
			// FieldEnable disables the row's editor but keeps the row visible.
			Assert.False(Row("Title").Properties.RowEdit.OwnerEdit.Enabled);
			control.FieldShow("title", false);
			// FieldShow(false) hides the row, and Tree skips hidden rows.
			Assert.Equal("First[Flag] Main[Width Kind Color Angle]", Tree(control.Rows));
		}

		[Fact]
		public void AcceptAndRejectSets() {
			// vReject removes width even though vAccept lists it. Kind, Color and Angle are not in
			// vAccept, so only Flag and Title remain.
			control.Reset(new AutoPropertiesControl.OnInitArgs { obj = part, vAccept = new HashSet<string> { "title", "width", "flag" }, vReject = new HashSet<string> { "width" } });
			Assert.Equal("First[Flag] Main[Title]", Tree(control.Rows));
		}

		[Fact]
		public void OverrideDefinitionsFromVFields() {
			Dictionary<string, DataDefinitionAttribute> vFields = new Dictionary<string, DataDefinitionAttribute> {
				{ "title", new StringDefinitionAttribute(label: "Heading", index: 9, groupLabel: "Main", groupIndex: 2) },
				{ "width", new CheckDefinitionAttribute(label: "Other kind") },
			};
			control.Reset(new AutoPropertiesControl.OnInitArgs { obj = part, vFields = vFields });
			// With these two definitions the expected tree keeps Flag and Width, places Heading
			// after Width by its index 9, and has no Kind, Color or Angle rows.
			Assert.Equal("First[Flag] Main[Width Heading]", Tree(control.Rows));
		}

		[Fact]
		public void NestedClassPrefixesUseAsNamePrefixAndNoPrefixName() {
			// The accept set names the class, a under its prefixed key and b under its plain key,
			// and both rows appear under the Inner group.
			control.Reset(new AutoPropertiesControl.OnInitArgs { obj = new Outer(), vAccept = new HashSet<string> { "inner", "inners292a", "b" } });
			Assert.Equal("Inner[A B]", Tree(control.Rows));
		}

		[Fact]
		public void ListAddReturningNullReloadsAndRefusedDeleteKeepsTheItem() {
			Plain plain = new Plain();
			plain.holes.addReturnsNull = true;
			plain.holes.refuseDelete = true;
			ShowByKeys(plain, ListXml);
			// Add returns null here, but the hole is still appended and the rows are rebuilt from
			// items, so Hole 3 appears.
			Click(Focus("Holes"), ButtonPredefines.Plus);
			Assert.Equal("Holes[Hole 1[Diameter] Hole 2[Diameter] Hole 3[Diameter]]", Tree(control.Rows));
			ClickSquare("Hole 1");
			// Delete returned false, so all three holes remain, and Hole 1 stays in place and
			// expanded.
			Assert.Equal(3, plain.holes.count);
			Assert.True(Row("Hole 1").Expanded);
			Assert.Equal("Holes[Hole 1[Diameter] Hole 2[Diameter] Hole 3[Diameter]]", Tree(control.Rows));
		}

		[Fact]
		public void ListInANestedClassAddAppendsTheItemsRows() {
			Outer outer = new Outer();
			ShowByKeys(outer, "<s1974 s1970=\"inner\" s295=\"Inner\">" + ListXml + "</s1974>");
			// The new item's rows are appended under the list, which is nested in the Inner group.
			Click(Focus("Holes"), ButtonPredefines.Plus);
			Assert.Equal("Inner[Holes[Hole 1[Diameter] Hole 2[Diameter] Hole 3[Diameter]]]", Tree(control.Rows));
		}

		[Fact]
		public void BlankMergedValueOfDifferingTargets() {
			ShowPart(part, new Part { flag = false, kind = Kind.Alpha });
			// The two parts have different flags, so the check editor shows Indeterminate. The
			// different kinds leave the select with a null value.
			Assert.Equal(CheckState.Indeterminate, ((CheckEdit)Row("Flag").Properties.RowEdit.OwnerEdit).CheckState);
			Assert.Null(Shown("Kind"));
		}
	}
}
