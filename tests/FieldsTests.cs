/*
 * Tests Fields<MyUnit, MySubUnit>, which reads field and class definitions from an XML file, or
 * from a string when the path is null or the file is missing. It produces vFields, vClasses and
 * the ordered vAttributeKeys, and fills the caller's scale dictionary from the unit table. Read
 * wraps a body in the root element and supplies one length unit with sub-unit mm and scale 1000.
 * InCulture switches the thread's cultures for a single read and always restores them. The tests
 * cover defaults, counter-driven indexes, group and tab labels, unit targets, nested class key
 * prefixes, translation lookup, and how much is kept when a load fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using F = TeltaZo.Tools.Fields<TeltaZo.Tests.MyUnit, TeltaZo.Tests.MySubUnit>;

namespace TeltaZo.Tests {
	public enum MyUnit { none, length, area }
	public enum MySubUnit { none, mm, cm }
	/// <summary>
	/// Minimal IUnit: the unit type it serves, the sub-unit that supplies the measure label, and
	/// the scale copied into the scale dictionary.
	/// </summary>
	class MyUnitEntry : F.IUnit {
		public MyUnit type { get; set; }
		public MySubUnit subType { get; set; }
		public double scale { get; set; }
	}

	// Every XML name is the hidden-string stand-in's name, "s" + offset.
	public class FieldsTests {
		/// <summary>
		/// A table with only MyUnit.length, so a field naming any other unit finds no entry.
		/// </summary>
		static Dictionary<MyUnit, F.IUnit> Units(MySubUnit sub, double scale) {
			return new Dictionary<MyUnit, F.IUnit> { { MyUnit.length, new MyUnitEntry { type = MyUnit.length, subType = sub, scale = scale } } };
		}
		static F Read(string body, Dictionary<object, double> scales = null) {
			// A null path makes Fields read the string. A new scale dictionary is used unless the
			// test passes one in to inspect.
			return new F(Units(MySubUnit.mm, 1000), scales ?? new Dictionary<object, double>(), null, "<s120>" + body + "</s120>", MyUnit.none);
		}
		static T Field<T>(F f, string key) where T : DataDefinitionAttribute {
			// IsType checks the exact attribute type and returns it cast. A missing key throws
			// before the check.
			return Assert.IsType<T>(f.vFields[key]);
		}
		static T InCulture<T>(string name, string uiName, Func<T> read) {
			Thread thread = Thread.CurrentThread;
			CultureInfo culture = thread.CurrentCulture, ui = thread.CurrentUICulture;
			// The finally block restores both cultures even when the read throws, so later tests
			// on this thread are unaffected.
			try {
				thread.CurrentCulture = new CultureInfo(name);
				thread.CurrentUICulture = new CultureInfo(uiName);
				return read();
			} finally {
				thread.CurrentCulture = culture;
				thread.CurrentUICulture = ui;
			}
		}

		[Fact]
		public void LoadsFileAndString_BadInputKeepsWhatWasRead() {
			// Reads data/fields.xml next to the test assembly. The same text loaded as a string
			// must produce the same keys and attribute types.
			string path = Path.Combine(Path.GetDirectoryName(typeof(FieldsTests).Assembly.Location), "data", "fields.xml");
			var scales = new Dictionary<object, double>();
			F fromFile = new F(Units(MySubUnit.mm, 1000), scales, path, null, MyUnit.none);
			F fromString = new F(Units(MySubUnit.mm, 1000), new Dictionary<object, double>(), null, File.ReadAllText(path), MyUnit.none);
			// Keys follow document order, and the fields of nested classes get their class prefix.
			var keys = new[] { "title", "width", "radio", "flag", "color", "kind", "cap", "gap", "line", "pick", "inner", "inners292depth", "items", "itemss292itemName" };
			Assert.Equal(keys, fromFile.vAttributeKeys);
			Assert.Equal(keys, fromString.vAttributeKeys);
			Assert.Equal(fromFile.vFields.Keys.Select(k => k + fromFile.vFields[k].GetType().Name), fromString.vFields.Keys.Select(k => k + fromString.vFields[k].GetType().Name));
			ClassDefinitionAttribute inner = fromFile.vClasses["inner"];
			Assert.Equal(new object[] { "inner", "Inner", 120, true, true, false, true }, new object[] { inner.name, inner.groupLabel, inner.size, inner.breakBefore, inner.separator, inner.enabled, inner.useAsNamePrefix });
			var title = Field<StringDefinitionAttribute>(fromFile, "title");
			Assert.Equal(new object[] { "Title", "Tip", "General", "Main", 40, true, 4 }, new object[] { title.label, title.tooltip, title.groupLabel, title.tabLabel, title.maxLength, title.isMemo, title.lines });
			var width = Field<NumberDefinitionAttribute>(fromFile, "width");
			Assert.Equal(new object[] { 0.5, 9.5, 2, MyUnit.length, ShowUnitTarget.Label, "mm" }, new object[] { width.min, width.max, width.decimals, width.unitType, width.unitTarget, width.measureUnit });
			Assert.Equal(2, Field<RadioDefinitionAttribute>(fromFile, "radio").groupIndex);
			var flag = Field<CheckDefinitionAttribute>(fromFile, "flag");
			Assert.Equal(new object[] { true, false, true, 70, 80, 60, "Main", null }, new object[] { flag.readOnly, flag.enabled, flag.breakBefore, flag.labelSize, flag.editSize, flag.columnSize, flag.tabLabel, flag.groupLabel });
			Assert.Equal(5, Field<ColorDefinitionAttribute>(fromFile, "color").leftOffsetSize);
			var kind = Field<SelectDefinitionAttribute>(fromFile, "kind");
			Assert.Equal(new object[] { "kinds", "(none)", true }, new object[] { kind.selectName, kind.emptyString, kind.editEnable });
			var cap = Field<CaptionDefinitionAttribute>(fromFile, "cap");
			Assert.Equal(new object[] { true, true, 0.8, StringAlignment.Center }, new object[] { cap.mini, cap.bold, cap.fontScale, cap.alignment });
			Assert.Equal(3, Field<DummyDefinitionAttribute>(fromFile, "gap").separatorSize);
			Field<SeparatorDefinitionAttribute>(fromFile, "line");
			var pick = Field<CustomDefinitionAttribute>(fromFile, "pick");
			Assert.True(pick.isCombo && pick.hasButton);
			var depth = Field<NumberDefinitionAttribute>(fromFile, "inners292depth");
			Assert.Equal(new object[] { ShowUnitTarget.Edit, "mm" }, new object[] { depth.unitTarget, depth.measureUnit });
			var items = Field<ListDefinitionAttribute>(fromFile, "items");
			Assert.True(items.canAdd && items.canDelete);
			Field<StringDefinitionAttribute>(fromFile, "itemss292itemName");
			// Loading fields with the length unit filled the caller's dictionary with that unit's
			// scale of 1000.
			Assert.Equal(1000.0, scales[MyUnit.length]);

			// A missing file falls back to the string; a unit missing from the unit table fails the
			// load after "a" was read.
			TextWriter error = Console.Error;
			var reported = new StringWriter();
			F bad;
			try {
				// Console.Error is captured to show that the failed load reports an error instead
				// of throwing.
				Console.SetError(reported);
				bad = new F(Units(MySubUnit.mm, 1000), new Dictionary<object, double>(), path + ".missing", "<s120><s1986 s1970=\"a\"/><s1998 s1970=\"b\" s703=\"area\" s720=\"s737\"/><s1986 s1970=\"c\"/></s120>", MyUnit.none);
			} finally {
				Console.SetError(error);
			}
			Assert.NotEqual("", reported.ToString().Trim());
			// Only "a" survives: "b" names the unit "area", which the table lacks, so loading
			// stops there and "c" is never read.
			Assert.Equal(new[] { "a" }, bad.vAttributeKeys);
			Assert.Equal(new[] { "a" }, bad.vFields.Keys);
		}

		[Fact]
		public void ResetUnitsRefreshesUnitLabelsAndScales() {
			var scales = new Dictionary<object, double>();
			F f = Read("<s1998 s1970=\"w\" s703=\"length\" s720=\"s737\"/><s1998 s1970=\"n\" s703=\"length\"/>", scales);
			Assert.Equal("mm", Field<NumberDefinitionAttribute>(f, "w").measureUnit);
			Assert.Equal(1000.0, scales[MyUnit.length]);
			// ResetUnits swaps the table: w's label becomes cm and the scale becomes 100. n has no
			// unit target, so it still has no label.
			f.ResetUnits(Units(MySubUnit.cm, 100));
			Assert.Equal("cm", Field<NumberDefinitionAttribute>(f, "w").measureUnit);
			Assert.Null(Field<NumberDefinitionAttribute>(f, "n").measureUnit);
			Assert.Equal(100.0, scales[MyUnit.length]);
		}

		[Fact]
		public void ReadBool_MissingOrUnknownGivesDefault_TwoSpellingsAnyCase() {
			F f = Read("<s1986 s1970=\"a\"/><s1986 s1970=\"b\" s360=\"S336\" s519=\"s189\"/><s1986 s1970=\"c\" s360=\"no\" s519=\"yes\"/>");
			// a has neither value, so it keeps the defaults visible and not read-only. b's
			// recognised spellings, in different case, invert both. c's "no" and "yes" are not
			// recognised, so the defaults stay.
			Assert.Equal(new[] { "True False", "False True", "True False" }, new[] { "a", "b", "c" }.Select(k => f.vFields[k].visible + " " + f.vFields[k].readOnly));
		}

		[Fact]
		public void ReadIntDouble_MissingGivesDefault_ParsesInvariant() {
			// de-DE is chosen to show that "2.5" and "1e3" are parsed independently of the
			// culture, as 2.5 and 1000.
			F f = InCulture("de-DE", "en-US", () => Read("<s1998 s1970=\"n\" s672=\"2.5\" s679=\"1e3\" s686=\"3\"/><s1998 s1970=\"m\"/>"
				+ "<s1986 s1970=\"t\"/><s1986 s1970=\"memo\" s633=\"s189\"/><s2010 s1970=\"c\"/><s2010 s1970=\"mini\" s824=\"s189\"/>"));
			var n = Field<NumberDefinitionAttribute>(f, "n");
			var m = Field<NumberDefinitionAttribute>(f, "m");
			// Missing numbers are left at Defs.Null rather than set to zero.
			Assert.Equal(new object[] { 2.5, 1000.0, 3, (double)Defs.Null, (double)Defs.Null, Defs.Null }, new object[] { n.min, n.max, n.decimals, m.min, m.max, m.decimals });
			// A plain string defaults to 1 line and a memo to 4.
			Assert.Equal(new[] { 1, 4 }, new[] { "t", "memo" }.Select(k => Field<StringDefinitionAttribute>(f, k).lines));
			// A caption's font scale defaults to 1.0 and to 0.8 when mini is set.
			Assert.Equal(new[] { 1.0, 0.8 }, new[] { "c", "mini" }.Select(k => Field<CaptionDefinitionAttribute>(f, k).fontScale));
		}

		[Fact]
		public void ReadString_AttributeWins_TranslationTableFallsBack() {
			// The UI culture is de-DE: b picks its DE entry, c has no de entry and takes its
			// fallback entry, and d, with neither, yields Bonjour.
			F f = InCulture("fr-FR", "de-DE", () => Read("<s1986 s1970=\"a\" s295=\"Attr\"><s295>Child</s295><s416>Tip s352</s416></s1986>"
				+ "<s1986 s1970=\"b\"><s295><EN>Hello</EN><DE>Hallo</DE></s295></s1986>"
				+ "<s1986 s1970=\"c\"><s295><fr>Bonjour</fr><s347>Std</s347></s295></s1986>"
				+ "<s1986 s1970=\"d\"><s295><fr>Bonjour</fr><it>Ciao</it></s295></s1986>"));
			// a's label given as an attribute wins over the same label given as a child element.
			Assert.Equal(new[] { "Attr", "Hallo", "Std", "Bonjour" }, new[] { "a", "b", "c", "d" }.Select(k => f.vFields[k].label));
			Assert.Equal("Tip s357", f.vFields["a"].tooltip);
		}

		[Fact]
		public void Counter_ExplicitIndexStillAdvances_ClassesTakeOneToo() {
			// The counter advances on every element, including b with its explicit 10 and the
			// class k. Worked: a=1, b=10, c=3, k=4, d=5.
			F f = Read("<s1986 s1970=\"a\"/><s1986 s1970=\"b\" s452=\"10\"/><s1986 s1970=\"c\"/><s1974 s1970=\"k\"/><s1986 s1970=\"d\"/>");
			Assert.Equal(new[] { 1, 10, 3, 5 }, new[] { "a", "b", "c", "d" }.Select(k => f.vFields[k].index));
			Assert.Equal(4, f.vClasses["k"].index);
		}

		[Fact]
		public void GroupLabel_InheritedFromGroupElement_OwnWins_TabIndexFromLabels() {
			F f = Read("<s1986 s1970=\"x\" s431=\"X\"/><s1978 s295=\"G\"><s1986 s1970=\"a\"/><s1986 s1970=\"b\" s431=\"Y\"/></s1978>"
				+ "<s1986 s1970=\"c\"/><s1982 s295=\"T\"><s1986 s1970=\"d\"/></s1982>");
			string[] keys = { "x", "a", "b", "c", "d" };
			Assert.Equal(new[] { "X", "G", "Y", null, null }, keys.Select(k => f.vFields[k].groupLabel));
			// A field with a group label takes a second counter step for its groupIndex.
			Assert.Equal(new[] { 1, 3, 5, 7, 8 }, keys.Select(k => f.vFields[k].index));
			Assert.Equal(new[] { 2, 4, 6, 0, 0 }, keys.Select(k => f.vFields[k].groupIndex));
			// labels: X, G, Y, T (each once, first-seen order).
			Assert.Equal(new object[] { "T", 3 }, new object[] { f.vFields["d"].tabLabel, f.vFields["d"].tabIndex });
		}

		[Fact]
		public void Radio_GroupNumberReplacesCounterGroupIndex() {
			F f = Read("<s1978 s295=\"G\"><s1994 s1970=\"r1\" s651=\"3\"/><s1994 s1970=\"r2\"/></s1978>");
			Assert.Equal(new[] { 3, 0 }, new[] { "r1", "r2" }.Select(k => f.vFields[k].groupIndex));
		}

		[Fact]
		public void CaptionAndDummy_LabelSizeIsLabelPlusEditPlusSize() {
			F f = Read("<s2010 s1970=\"c\" s536=\"100\" s555=\"150\" s375=\"50\"/><s2014 s1970=\"d\" s536=\"10\" s555=\"20\" s375=\"30\"/>");
			Assert.Equal(new[] { 300, 60 }, new[] { "c", "d" }.Select(k => f.vFields[k].labelSize));
		}

		[Fact]
		public void UnitTarget_OnlyTheTwoSpellingsSetMeasureUnit() {
			// a and b use the two recognised target spellings, so they get Label or Edit with
			// "mm". c's unknown target and d's missing one give None with no label. e names an
			// unknown unit, so its unitType stays none.
			F f = Read("<s1998 s1970=\"a\" s703=\"length\" s720=\"s737\"/><s1998 s1970=\"b\" s703=\"length\" s720=\"S748\"/>"
				+ "<s1998 s1970=\"c\" s703=\"length\" s720=\"other\"/><s1998 s1970=\"d\" s703=\"length\"/><s1998 s1970=\"e\" s703=\"nosuch\" s720=\"s737\"/>");
			Assert.Equal(new[] { "Label mm", "Edit mm", "None ", "None ", "Label " },
				new[] { "a", "b", "c", "d", "e" }.Select(k => Field<NumberDefinitionAttribute>(f, k)).Select(n => n.unitTarget + " " + n.measureUnit));
			Assert.Equal(MyUnit.none, Field<NumberDefinitionAttribute>(f, "e").unitType);
		}

		[Fact]
		public void HiddenClass_InClassesNotInKeys() {
			// The hidden class is still recorded in vClasses, but no key is listed for it.
			F f = Read("<s1974 s1970=\"h\" s360=\"s336\"/><s1974 s1970=\"v\"/>");
			Assert.False(f.vClasses["h"].visible);
			Assert.Equal(new[] { "v" }, f.vAttributeKeys);
		}

		[Fact]
		public void NestedClasses_KeysJoinEveryClassName_GroupsAddNothing() {
			// The group element adds nothing to the keys, while each nested class adds its name,
			// so "r" carries both class names. The nested class gets useAsNamePrefix true without
			// setting it.
			F f = Read("<s1974 s1970=\"inner\"><s1978 s295=\"G\"><s1986 s1970=\"w\"/></s1978><s1974 s1970=\"deep\"><s1998 s1970=\"r\"/></s1974></s1974><s1986 s1970=\"top\"/>");
			Assert.Equal(new[] { "inner", "inners292w", "inners292deep", "inners292deeps292r", "top" }, f.vAttributeKeys);
			Assert.Equal(new[] { "inner", "inners292deep" }, f.vClasses.Keys);
			Assert.True(f.vClasses["inners292deep"].useAsNamePrefix);
		}
	}
}
