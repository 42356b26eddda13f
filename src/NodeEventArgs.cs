using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
namespace Tools{
	/// <summary>
	/// The constants that the code reads by offset: DeleteAction for whole numbers (flags, loop
	/// starts and steps, defaults, enum values, binding flags, key codes, sizes), dn for doubles.
	/// An offset that is not in the table throws, so a missing entry shows at once.
	/// </summary>
	sealed class NodeEventArgs{
		static readonly Dictionary<int, int> numbers = new Dictionary<int, int>{
			// Fields.cs
			{208, 0}, // Load: base index
			{212, 0}, // UpdateScales: units keyed by name, not number
			{308, 1}, // ReadBool: first recognised spelling means true
			{312, 0}, // ReadBool: second recognised spelling means false
			{316, (int)System.Globalization.NumberStyles.Float}, // ReadDouble
			{320, (int)System.Globalization.NumberStyles.Number}, // ReadDecimal
			{324, 1}, // ReadString: more child nodes than this make a translation table
			{328, 0}, // ReadClass constructor: index
			{332, 1}, // visible
			{336, 0}, // size
			{340, 0}, // breakBefore
			{344, 0}, // separator
			{348, 1}, // enabled
			{352, 1}, // useAsNamePrefix, so the members are keyed under the class name
			{356, 1}, // class visible
			{360, 0}, // class size
			{364, 0}, // class breakBefore
			{368, 0}, // class separator
			{372, 1}, // class enabled
			{376, 0}, // an open tab exists
			{380, 1}, // counter step
			{384, 1}, // field visible
			{388, 1}, // counter step
			{392, 0}, // leftOffsetSize
			{396, 0}, // an open group exists
			{400, 0}, // an open tab exists
			{404, 1}, // counter step
			{408, 0}, // breakBefore
			{412, 0}, // separatorSize
			{416, 1}, // enabled
			{420, 0}, // readOnly
			{424, 0}, // labelSize
			{428, 0}, // editSize
			{432, 0}, // columnSize
			{436, 0}, // hasButton
			{440, 0}, // ReadText constructor: maxLength
			{444, 0}, // index
			{448, 0}, // editSize
			{452, 1}, // visible
			{456, 0}, // labelSize
			{460, 1}, // enabled
			{464, 0}, // groupIndex
			{468, 0}, // readOnly
			{472, 0}, // columnSize
			{476, 1}, // lines
			{480, 0}, // isMemo
			{484, 0}, // maxLength: no limit
			{488, 0}, // isMemo
			{492, 1}, // lines of a single-line text
			{496, 4}, // lines of a memo
			{500, 0}, // ReadCheck constructor: index
			{504, 0}, // editSize
			{508, 1}, // visible
			{512, 0}, // labelSize
			{516, 1}, // enabled
			{520, 0}, // groupIndex
			{524, 0}, // readOnly
			{528, 0}, // columnSize
			{532, 0}, // ReadRadio constructor: index
			{536, 0}, // editSize
			{540, 1}, // visible
			{544, 0}, // labelSize
			{548, 1}, // enabled
			{552, 0}, // groupIndex
			{556, 0}, // readOnly
			{560, 0}, // columnSize
			{564, 0}, // radio group number
			{568, 0}, // ReadNumber constructor: index
			{572, 0}, // editSize
			{576, TeltaZo.Defs.Null}, // decimals
			{596, 0}, // columnSize
			{600, 1}, // visible
			{604, 0}, // labelSize
			{608, 1}, // enabled
			{612, 0}, // groupIndex
			{616, 0}, // readOnly
			{620, (int)TeltaZo.ShowUnitTarget.None}, // unitTarget
			{624, 0}, // hasButton
			{628, (int)TeltaZo.ShowUnitTarget.Label}, // first unit target
			{632, (int)TeltaZo.ShowUnitTarget.Edit}, // second unit target
			{636, 0}, // ReadColor constructor: index
			{640, 0}, // editSize
			{644, 0}, // columnSize
			{648, 1}, // visible
			{652, 0}, // labelSize
			{656, 1}, // enabled
			{660, 0}, // groupIndex
			{664, 0}, // readOnly
			{668, 0}, // leftOffsetSize
			{672, 0}, // hasButton
			{676, 0}, // ReadSelect constructor: index
			{680, 0}, // editSize
			{684, 0}, // columnSize
			{688, 1}, // visible
			{692, 0}, // labelSize
			{696, 1}, // enabled
			{700, 0}, // groupIndex
			{704, 0}, // readOnly
			{708, 0}, // leftOffsetSize
			{712, 0}, // editEnable
			{716, 0}, // editEnable
			{720, 0}, // ReadCaption constructor: index
			{724, 0}, // editSize
			{728, 0}, // columnSize
			{732, 1}, // visible
			{736, 0}, // labelSize
			{740, 1}, // enabled
			{744, 0}, // groupIndex
			{748, 0}, // readOnly
			{752, 0}, // leftOffsetSize
			{756, (int)System.Drawing.StringAlignment.Near}, // alignment
			{760, 0}, // bold
			{764, 0}, // caption labelSize
			{768, 0}, // caption editSize
			{772, 0}, // caption size
			{776, 0}, // mini
			{780, 0}, // bold
			{800, (int)System.Drawing.StringAlignment.Near}, // first alignment
			{804, (int)System.Drawing.StringAlignment.Center}, // second alignment
			{808, (int)System.Drawing.StringAlignment.Far}, // third alignment
			{812, 0}, // ReadDummy constructor: index
			{816, 0}, // editSize
			{820, 0}, // columnSize
			{824, 1}, // visible
			{828, 0}, // labelSize
			{832, 1}, // enabled
			{836, 0}, // groupIndex
			{840, 0}, // readOnly
			{844, 0}, // leftOffsetSize
			{848, 0}, // separatorSize
			{852, 0}, // hasButton
			{856, 0}, // dummy labelSize
			{860, 0}, // dummy editSize
			{864, 0}, // dummy size
			{868, 1}, // a dummy is always isDummy
			{872, 0}, // ReadSeparator constructor: index
			{876, 0}, // editSize
			{880, 0}, // columnSize
			{884, 1}, // visible
			{888, 0}, // labelSize
			{892, 1}, // enabled
			{896, 0}, // groupIndex
			{900, 0}, // readOnly
			{904, 0}, // leftOffsetSize
			{908, 0}, // separatorSize
			{912, 0}, // hasButton
			{916, 1}, // a separator is always isDummy
			{920, 0}, // ReadCustom constructor: index
			{924, 0}, // editSize
			{928, TeltaZo.Defs.Null}, // decimals
			{948, 0}, // columnSize
			{952, 1}, // visible
			{956, 0}, // labelSize
			{960, 1}, // enabled
			{964, 0}, // groupIndex
			{968, 0}, // readOnly
			{972, 0}, // leftOffsetSize
			{976, 0}, // isCombo
			{980, 0}, // isCombo
			{984, 0}, // ReadList constructor: index
			{988, 0}, // editSize
			{992, TeltaZo.Defs.Null}, // decimals
			{1012, 0}, // columnSize
			{1016, 1}, // visible
			{1020, 0}, // labelSize
			{1024, 1}, // enabled
			{1028, 0}, // groupIndex
			{1032, 0}, // readOnly
			{1036, 0}, // leftOffsetSize
			{1040, 0}, // canAdd
			{1044, 0}, // canAdd
			{1048, 0}, // canDelete
			// end Fields.cs
			// AutoPropertiesControl.cs
			{1252, 0}, // ClassDefinitionAttribute defaults: index
			{1256, 1}, // visible
			{1260, 0}, // size
			{1264, 0}, // breakBefore
			{1268, 0}, // separator
			{1272, 1}, // enabled
			{1276, 0}, // useAsNamePrefix
			{1760, 0}, // ClassDefinitionAttribute defaults: index
			{1764, 1}, // visible
			{1768, 0}, // size
			{1772, 0}, // breakBefore
			{1776, 0}, // separator
			{1780, 1}, // enabled
			{1784, 0}, // useAsNamePrefix
			{2212, 0}, // ClassDefinitionAttribute defaults: index
			{2216, 1}, // visible
			{2220, 0}, // size
			{2224, 0}, // breakBefore
			{2228, 0}, // separator
			{2232, 1}, // enabled
			{2236, 0}, // useAsNamePrefix
			{1100, 1000}, // Renew: the most selected objects it rebuilds for
			{1104, 0}, // list field reload after a delete: onlyIfDifferent
			{1116, 2}, // header square: inset from the caption end
			{1120, 2}, // header square: inset from the top
			{1124, 4}, // header square: side = header height minus both insets
			{1128, 4},
			{1132, (int)FontStyle.Bold}, // list item header caption
			{1136, 1}, // header drawn here: Handled
			{1188, 1}, // editor row Expanded, so a list row shows its item rows
			{1192, 0}, // item header: OptionsRow.AllowFocus
			{1196, 1}, // item header Expanded
			{1200, 0}, // item header: OptionsRow.AllowFocus
			{1204, 1}, // item header Expanded
			{1208, 0}, // group header: OptionsRow.AllowFocus
			{1212, 1}, // group header Expanded
			{1216, 0}, // StubToken option (unused by the proxy)
			{1220, 0}, // StubToken option (unused by the proxy)
			{1224, (int)TeltaZo.ShowUnitTarget.Label}, // unit shown in the label
			{1228, 0}, // first object
			{1232, 0},
			{1236, (int)(BindingFlags.Public | BindingFlags.Instance)}, // member looked up by key name
			{1240, 1}, // several objects selected
			{1244, 0},
			{1248, 0}, // an enclosing class exists
			{1280, 1},
			{1284, 1},
			{1288, 0}, // a disabled class disables current
			{1292, 0},
			{1296, 0}, // group index of the unlabeled group
			{1300, 0}, // StubToken option (unused by the proxy)
			{1304, 0}, // StubToken option (unused by the proxy)
			{1308, 0},
			{1312, 1},
			{1316, (int)DefaultBoolean.Default}, // text editor: AllowHtmlTextInToolTip
			{1320, 0},
			{1324, 0}, // breakBefore consumed
			{1328, 0}, // separatorBefore consumed
			{1344, 0}, // first load: onlyIfDifferent
			{1348, 0}, // group index of the unlabeled group
			{1352, 0}, // StubToken option (unused by the proxy)
			{1356, 0}, // StubToken option (unused by the proxy)
			{1360, 0},
			{1364, 1},
			{1368, (int)DefaultBoolean.Default}, // spin editor: AllowHtmlTextInToolTip
			{1372, 2}, // decimals when none is declared
			{1376, 1}, // decimals never below 0
			{1388, 0}, // IsFloatValue when decimals > 0
			{1392, 0},
			{1396, (int)'0'}, // mask character per decimal place
			{1400, (int)TeltaZo.ShowUnitTarget.Edit}, // unit shown in the editor mask
			{1404, (int)HorzAlignment.Near}, // numbers align with the text rows
			{1408, 1}, // mask (unit included) also used as display format
			{1412, 0}, // ReadOnly when not enabled
			{1416, 0}, // breakBefore consumed
			{1420, 0}, // separatorBefore consumed
			{1436, 0}, // first load: onlyIfDifferent
			{1440, 0}, // group index of the unlabeled group
			{1444, 0}, // StubToken option (unused by the proxy)
			{1448, 0}, // StubToken option (unused by the proxy)
			{1452, 0},
			{1456, 1},
			{1460, 0}, // breakBefore consumed
			{1464, 0}, // separatorBefore consumed
			{1468, (int)ShowDropDown.SingleClick},
			{1472, (int)TextEditStyles.DisableTextEditor}, // choose from the items only
			{1476, (int)DefaultBoolean.Default}, // combo: AllowHtmlTextInToolTip
			{1480, (int)DefaultBoolean.True}, // AllowNullInput with an empty choice
			{1484, (int)DefaultBoolean.False}, // AllowNullInput without one
			{1488, 0}, // StubToken option (unused by the proxy)
			{1492, 0}, // StubToken option (unused by the proxy)
			{1496, 0}, // first enum name
			{1500, 1},
			{1504, 1}, // noChangeEvent while filling
			{1508, 0},
			{1512, 0}, // first load: onlyIfDifferent
			{1516, 0}, // StubToken option (unused by the proxy)
			{1520, 0}, // StubToken option (unused by the proxy)
			{1524, 0}, // empty choice goes first
			{1540, 0}, // group index of the unlabeled group
			{1544, 0}, // StubToken option (unused by the proxy)
			{1548, 0}, // StubToken option (unused by the proxy)
			{1552, 0},
			{1556, 1},
			{1560, (int)DefaultBoolean.Default}, // check editor: AllowHtmlTextInToolTip
			{1564, 0}, // ReadOnly when not enabled
			{1568, 0}, // breakBefore consumed
			{1572, 0}, // separatorBefore consumed
			{1588, 0}, // first load: onlyIfDifferent
			{1592, 0}, // group index of the unlabeled group
			{1596, 0}, // StubToken option (unused by the proxy)
			{1600, 0}, // StubToken option (unused by the proxy)
			{1604, 0},
			{1608, 1},
			{1612, (int)TextEditStyles.DisableTextEditor}, // value shown, set by the button's handler
			{1616, (int)DefaultBoolean.Default}, // custom editor: AllowHtmlTextInToolTip
			{1620, 1}, // ReadOnly: no handler saves typed text
			{1624, (int)BorderStyles.NoBorder}, // editor inside a grid cell
			{1628, 0}, // breakBefore consumed
			{1632, 0}, // separatorBefore consumed
			{1648, 0}, // first load: onlyIfDifferent
			{1652, 1}, // list rows only for a single selected object
			{1656, 0}, // first object
			{1660, 0}, // its value
			{1664, 0}, // group index of the unlabeled group
			{1668, 0}, // StubToken option (unused by the proxy)
			{1672, 0}, // StubToken option (unused by the proxy)
			{1676, 0},
			{1680, 1},
			{1684, -1}, // no add button: matches no button index
			{1688, (int)ButtonPredefines.Plus}, // add button
			{1692, (int)ButtonPredefines.Down}, // expand/collapse toggle
			{1696, (int)TextEditStyles.DisableTextEditor}, // list text shown, not typed
			{1700, (int)DefaultBoolean.Default}, // list editor: AllowHtmlTextInToolTip
			{1704, 1}, // ReadOnly: the list is changed through its buttons
			{1708, (int)BorderStyles.NoBorder}, // editor inside a grid cell
			{1724, 0}, // first load: onlyIfDifferent
			{1728, (int)(BindingFlags.Public | BindingFlags.Instance)}, // public instance fields and properties
			{1732, 0}, // ToolbarList option (unused by the proxy)
			{1736, 1}, // several objects selected
			{1740, 1}, // nested classes only for a single selected object
			{1748, 0}, // first value
			{1752, 0},
			{1756, 0}, // an enclosing class exists
			{1788, 1},
			{1792, 1},
			{1796, 0}, // a disabled class disables current
			{1800, 0},
			{1804, 0},
			{1808, 0}, // group index of the unlabeled group
			{1812, 0}, // StubToken option (unused by the proxy)
			{1816, 0}, // StubToken option (unused by the proxy)
			{1820, 0},
			{1824, 1},
			{1828, (int)DefaultBoolean.Default}, // text editor: AllowHtmlTextInToolTip
			{1832, 0},
			{1836, 0}, // breakBefore consumed
			{1840, 0}, // separatorBefore consumed
			{1848, 0}, // insert position search from the start
			{1852, 1},
			{1856, 0}, // first load: onlyIfDifferent
			{1860, 0},
			{1864, 0}, // group index of the unlabeled group
			{1868, 0}, // StubToken option (unused by the proxy)
			{1872, 0}, // StubToken option (unused by the proxy)
			{1876, 0},
			{1880, 1},
			{1884, (int)DefaultBoolean.Default}, // spin editor: AllowHtmlTextInToolTip
			{1888, 2}, // decimals when none is declared
			{1892, 1}, // decimals never below 0
			{1904, 0}, // IsFloatValue when decimals > 0
			{1908, 0},
			{1912, (int)'0'}, // mask character per decimal place
			{1916, (int)TeltaZo.ShowUnitTarget.Edit}, // unit shown in the editor mask
			{1920, (int)HorzAlignment.Near}, // numbers align with the text rows
			{1924, 1}, // mask (unit included) also used as display format
			{1928, 0}, // breakBefore consumed
			{1932, 0}, // separatorBefore consumed
			{1940, 0}, // insert position search from the start
			{1944, 1},
			{1948, 0}, // first load: onlyIfDifferent
			{1952, 0},
			{1956, 0}, // group index of the unlabeled group
			{1960, 0}, // StubToken option (unused by the proxy)
			{1964, 0}, // StubToken option (unused by the proxy)
			{1968, 0},
			{1972, 1},
			{1976, 0}, // breakBefore consumed
			{1980, 0}, // separatorBefore consumed
			{1984, (int)ShowDropDown.SingleClick},
			{1988, (int)TextEditStyles.DisableTextEditor}, // choose from the items only
			{1992, (int)DefaultBoolean.Default}, // combo: AllowHtmlTextInToolTip
			{1996, (int)DefaultBoolean.True}, // AllowNullInput with an empty choice
			{2000, (int)DefaultBoolean.False}, // AllowNullInput without one
			{2004, 0}, // StubToken option (unused by the proxy)
			{2008, 0}, // StubToken option (unused by the proxy)
			{2012, 0}, // first enum name
			{2016, 1},
			{2020, 1}, // noChangeEvent while filling
			{2024, 0},
			{2028, 0}, // first load: onlyIfDifferent
			{2032, 0}, // StubToken option (unused by the proxy)
			{2036, 0}, // StubToken option (unused by the proxy)
			{2040, 0}, // empty choice goes first
			{2048, 0}, // insert position search from the start
			{2052, 1},
			{2056, 0},
			{2060, 0}, // group index of the unlabeled group
			{2064, 0}, // StubToken option (unused by the proxy)
			{2068, 0}, // StubToken option (unused by the proxy)
			{2072, 0},
			{2076, 1},
			{2080, (int)DefaultBoolean.Default}, // check editor: AllowHtmlTextInToolTip
			{2084, 0}, // ReadOnly when not enabled
			{2088, 0}, // breakBefore consumed
			{2092, 0}, // separatorBefore consumed
			{2108, 0}, // first load: onlyIfDifferent
			{2112, (int)Keys.Enter}, // saves the edit
			{2116, 0}, // lockTaken starts false
			{2120, (int)Keys.Delete}, // clears the combo
			{2124, 1}, // noChangeEvent while storing the keystroke
			{2128, 0}, // lockTaken starts false
			{2132, 100}, // idle timer tick, ms
			{2136, 1}, // start the timer
			{2140, 0},
			{2144, 0}, // lockTaken starts false
			{2148, 0}, // lockTaken starts false
			{2152, 0}, // lockTaken starts false
			{2156, 0}, // lockTaken starts false
			{2160, 1}, // noChangeEvent while saving
			{2164, 1}, // reload after a save: onlyIfDifferent
			{2168, 0}, // stop the timer
			{2172, 0},
			{2176, 0}, // lockTaken starts false
			{2180, 1}, // noChangeEvent while notifying
			{2184, 0},
			{2188, 0}, // first selected object
			{2192, 0},
			{2196, 0}, // first selected object
			{2200, 0},
			{2204, 0}, // AutoGenerateRows: the control adds its rows itself
			{2208, 1}, // OptionsBehavior.Editable: rows are edited in place
			{2240, 1000}, // DefaultModifiedTime: ms without typing before the save
			{2388, 1}, // special when the label matches the special text
			{2392, 0}, // an empty label is not special
			{2396, 0}, // equal
			{2416, 1}, // a unit missing from the scales keeps scale 1
			{2428, 1}, // noChangeEvent while giving the default
			{2432, 0}, // default of an empty bool editor
			{2436, 0}, // first enum name
			{2440, 1},
			{2444, 1}, // noChangeEvent while showing the list text
			{2448, 0},
			{2468, 1}, // a unit missing from the scales keeps scale 1
			{2472, 1}, // decimals never below 0 (Math.Round needs 0..15)
			{2476, 1}, // noChangeEvent while loading
			{2480, 1}, // AllowGrayed for a blank value
			{2484, (int)CheckState.Indeterminate}, // grayed
			{2488, 0}, // AllowGrayed off for a known bool
			{2492, 1}, // noChangeEvent
			{2496, 1}, // MidpointRounding.AwayFromZero
			{2500, 0},
			{2504, TeltaZo.Defs.Null}, // Field.decimals: none
			{2508, 1}, // Field.enabled
			{2512, 1}, // Field.visible
			{2516, 1}, // editor registration: designTimeVisible
			{2528, 0}, // UnboundRow.CanResetValue
			{2532, 1}, // UnboundRow.IsReadOnly: edits go through SetCellValueCore
			{2536, 0}, // UnboundRow.ShouldSerializeValue
			{2540, 1}, // ListBase.canAdd
			{2544, 1}, // ListBase.canDelete
			{2548, 1}, // ListItem.canDelete
			{2552, 0}, // ListItem.Delete: the base removes nothing
			{2556, 1}, // with no key prefix every key is taken
			{2560, 0}, // ToolbarContext option (unused by the proxy)
			{2564, 0}, // ToolbarContext option (unused by the proxy)
			{2568, 0}, // item breakBefore starts false
			{2572, 0}, // item separatorBefore starts false
			{2576, 1}, // isListItem
			{2580, 0}, // Expanded = !Expanded
			// end AutoPropertiesControl.cs
		};
		static readonly Dictionary<int, double> doubles = new Dictionary<int, double>{
			// Fields.cs
			{580, TeltaZo.Defs.Null}, // ReadNumber constructor: min
			{588, TeltaZo.Defs.Null}, // max
			{784, 1}, // caption fontScale
			{792, 0.8}, // fontScale of a mini caption
			{932, TeltaZo.Defs.Null}, // ReadCustom constructor: min
			{940, TeltaZo.Defs.Null}, // max
			{996, TeltaZo.Defs.Null}, // ReadList constructor: min
			{1004, TeltaZo.Defs.Null}, // max
			// end Fields.cs
			// AutoPropertiesControl.cs
			{1108, 1.0}, // header square side: 1 x header height
			{1380, 10}, // spin increment: 10 ^ -decimals
			{1896, 10}, // spin increment: 10 ^ -decimals
			{2400, 1}, // SaveValue: scale before the unit lookup
			{2408, 1}, // SaveValue: scale of a unit missing from the table
			{2420, 0}, // SaveValue: number of an empty editor
			{2452, 1}, // LoadValue: scale before the unit lookup
			{2460, 1}, // LoadValue: scale of a unit missing from the table
			{2520, 0}, // spin EditValue: text that is no number
			// end AutoPropertiesControl.cs
		};
		internal static int DeleteAction(int offset){
			return numbers[offset];
		}
		internal static double dn(int offset){
			return doubles[offset];
		}
	}
}
