/*
 * Builds a table of field and class definitions from an XML description, taken either from a file
 * or from an XML string, and keeps unit data for numeric fields. The constructor stores the unit
 * table, the scale dictionary and the none unit before calling Load, because the readers and
 * UpdateScales use them. Load walks the children of one node of the document and hands each to
 * ReadNode, which recurses through groups, tabs, classes and lists. All of these calls share one
 * ParseState, which holds a running counter, a label list and stacks of the open group and tab
 * labels. Each element reader builds a definition, fills the shared properties through ReadCommon
 * and then its own attributes through the small Read helpers; ResetUnits later swaps the unit
 * table and refreshes the measure units and scales.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using System.Linq;
using AutoFieldsControl;
using System.Drawing;
using System.Windows.Forms;
using Tools;
using Activator = Tools.Activator;

namespace TeltaZo.Tools {
    public partial class Fields<UnitType, UnitSubType> where UnitType : Enum where UnitSubType : Enum {
        /// <summary>
        /// Field definitions keyed by name, or by name joined to the keys of the enclosing class or
        /// list. ResetUnits walks these values to refresh the measure unit of each number
        /// definition.
        /// </summary>
        public Dictionary<string, DataDefinitionAttribute> vFields = new Dictionary<string, DataDefinitionAttribute>();
        /// <summary>
        /// Class definitions, keyed the same way as vFields. Hidden classes are stored here too,
        /// even though they are left out of vAttributeKeys.
        /// </summary>
        public Dictionary<string, ClassDefinitionAttribute> vClasses = new Dictionary<string, ClassDefinitionAttribute>();
        /// <summary>
        /// Keys in the order ReadNode stores them. This covers every field and every visible class,
        /// so a consumer walking this list sees the document order, not the dictionary order.
        /// </summary>
        public List<string> vAttributeKeys = new List<string>();
        /// <summary>
        /// Unit table, replaced as a whole by ResetUnits. GetMeasureUnit indexes it directly, so
        /// every unit a number field names, apart from the none unit, must be a key here, or the
        /// lookup throws KeyNotFoundException.
        /// </summary>
        Dictionary<UnitType, IUnit> units;
        /// <summary>
        /// Scale dictionary from the caller, held by reference. It is passed unchanged to the call
        /// in UpdateScales.
        /// </summary>
        Dictionary<object, double> scales;
        public static double captionFontScale;
        int baseIndex;
        /// <summary>
        /// Unit that means no measure. ReadUnit returns it for a missing attribute and passes it as
        /// the fallback when parsing a name, and GetMeasureUnit maps it to null.
        /// </summary>
        UnitType noneUnit;
        /// <summary>
        /// The three fields are assigned before Load runs, because ReadNumber, GetMeasureUnit and
        /// UpdateScales read them during the parse.
        /// </summary>
        public Fields(Dictionary<UnitType, IUnit> vUnit, Dictionary<object, double> vScale, string filename, string xml, UnitType none) {
            units = vUnit;
            scales = vScale;
            noneUnit = none;
            // An exception in Load is caught and passed to a handler rather than rethrown.
            // Whatever was parsed before the failure stays in the dictionaries, and UpdateScales
            // is skipped when the failure comes earlier.
            try {
                Load(filename, xml);
            } catch (Exception e) {
                ToolbarOptions.DeleteAction(GroupStream.DeleteAction(e));
            }
        }
        /// <summary>
        /// Parses the whole document into vFields, vClasses and vAttributeKeys, then refreshes the
        /// scales. It runs once, from the constructor.
        /// </summary>
        void Load(string filename, string xml) {
            baseIndex = NodeEventArgs.DeleteAction(208);
            XmlDocument doc = LineHelper.DeleteAction();
            // A check on filename chooses the source. Either the path is loaded into the document,
            // or the xml string is parsed into it.
            if (CommandInfo.DeleteAction(filename)) {
                Activator.DeleteAction(doc, filename);
            } else {
                PaneHelper.DeleteAction(doc, xml);
            }
            // Only the children of this selected node are read as definitions. Anything elsewhere
            // in the document is ignored.
            XmlNode root = VectorResolver.DeleteAction(doc, SymbolSerializer.DeleteAction(120));
            // One ParseState serves the whole load, so the counter and the label list run on
            // across every top-level node and its descendants.
            ParseState state = new ParseState();
            IEnumerator children = DialogToken.DeleteAction(OptionsInvoker.DeleteAction(root));
            // The enumerator is disposed in finally when it is IDisposable, the same cleanup a
            // foreach loop performs. ReadChildren and ReadString repeat this pattern.
            try {
                while (ClientHelper.DeleteAction(children)) {
                    XmlNode node = PartitionFactory.DeleteAction(ToolboxStack.DeleteAction(children));
                    // Top-level nodes all start from the same prefix, so their keys come out as
                    // bare names unless a class or list nests them.
                    ReadNode(state, node, DockingPaneProvider.urlCollection);
                }
            } finally {
                IDisposable disposable = NodeConverter.DeleteAction(children);
                if (disposable != null) {
                    PartitionLoader.DeleteAction(disposable);
                }
            }
            // Runs after every node has been read, so the unit names it builds already reflect the
            // loaded unit table.
            UpdateScales();
        }
        /// <summary>
        /// Reads one node. The element name chooses the reader; other nodes are skipped. A group or
        /// tab element registers its label in labels and keeps it on its stack while its children
        /// are read. A class goes to vClasses and a field to vFields under its key, its name joined
        /// to the prefix by the separator, and the key is added to vAttributeKeys in document order.
        /// The members of a class and the item fields of a list are read with that key as prefix,
        /// the way AutoPropertiesControl looks them up.
        /// </summary>
        void ReadNode(ParseState state, XmlNode node, string prefix) {
            string element = PartitionToken.DeleteAction(node);
            // Group and tab elements are handled alike. The only difference is which stack
            // receives the label.
            bool isGroup = ConnectionDesigner.DeleteAction(element, SymbolSerializer.DeleteAction(1978));
            if (isGroup || ConnectionDesigner.DeleteAction(element, SymbolSerializer.DeleteAction(1982))) {
                Stack<string> stack = isGroup ? state.groupStack : state.tabStack;
                string label = ReadString(node, SymbolSerializer.DeleteAction(295));
                // The label list keeps each label once, in the order first seen. ReadCommon
                // computes a field's tabIndex from this list, so that order fixes the tab
                // numbering.
                if (!PluginScope.DeleteAction(state.labels, label)) {
                    ResourceSettings.DeleteAction(state.labels, label);
                }
                // The label is pushed before the children are read and popped after them. Only the
                // descendants see it as their innermost group or tab label.
                DirectoryConverter.DeleteAction(stack, label);
                // Children of a group or tab keep the incoming prefix, so groups and tabs never
                // add a part to a key.
                ReadChildren(state, node, prefix);
                PcitureLayout.DeleteAction(stack);
                // The group or tab itself is not stored and gets no key.
                return;
            }
            ClassDefinitionAttribute definition = null;
            DataDefinitionAttribute field = null;
            // At most one of definition and field ends up set. The branch taken decides whether
            // the node is stored as a class or as a field.
            if (ConnectionDesigner.DeleteAction(element, SymbolSerializer.DeleteAction(1974))) {
                definition = ReadClass(state, node);
            } else if (ConnectionDesigner.DeleteAction(element, SymbolSerializer.DeleteAction(1986))) {
                field = ReadText(state, node);
            } else if (ConnectionDesigner.DeleteAction(element, SymbolSerializer.DeleteAction(1990))) {
                field = ReadCheck(state, node);
            } else if (ConnectionDesigner.DeleteAction(element, SymbolSerializer.DeleteAction(1994))) {
                field = ReadRadio(state, node);
            } else if (ConnectionDesigner.DeleteAction(element, SymbolSerializer.DeleteAction(1998))) {
                field = ReadNumber(state, node);
            } else if (ConnectionDesigner.DeleteAction(element, SymbolSerializer.DeleteAction(2002))) {
                field = ReadColor(state, node);
            } else if (ConnectionDesigner.DeleteAction(element, SymbolSerializer.DeleteAction(2006))) {
                field = ReadSelect(state, node);
            } else if (ConnectionDesigner.DeleteAction(element, SymbolSerializer.DeleteAction(2010))) {
                field = ReadCaption(state, node);
            } else if (ConnectionDesigner.DeleteAction(element, SymbolSerializer.DeleteAction(2014))) {
                field = ReadDummy(state, node);
            } else if (ConnectionDesigner.DeleteAction(element, SymbolSerializer.DeleteAction(2018))) {
                field = ReadSeparator(state, node);
            } else if (ConnectionDesigner.DeleteAction(element, SymbolSerializer.DeleteAction(2022))) {
                field = ReadCustom(state, node);
            } else if (ConnectionDesigner.DeleteAction(element, SymbolSerializer.DeleteAction(2026))) {
                field = ReadList(state, node, ReadString(node, SymbolSerializer.DeleteAction(1970)));
            } else {
                return;
            }
            // The name is read only after the reader has run. This means the reader's ReadCommon
            // call has already advanced the counter even for a node that is then dropped for
            // lacking a name.
            string name = ReadString(node, SymbolSerializer.DeleteAction(1970));
            // Without a name there is no key, so the definition is not stored.
            if (PathService.DeleteAction(name)) {
                return;
            }
            // When the prefix test holds, as for top-level nodes, the key is the name alone.
            // Otherwise it is the prefix, the separator and the name. For example, a class "shape"
            // holding a list "points" holding a field "x" gives x the key shape, separator,
            // points, separator, x.
            string key = PathService.DeleteAction(prefix) ? name : ConditionQueue.DeleteAction(prefix, SymbolSerializer.DeleteAction(292), name);
            if (definition != null) {
                definition.name = name;
                DiskCollection.DeleteAction(vClasses, key, definition);
            } else {
                field.name = name;
                DiskCollection.DeleteAction(vFields, key, field);
            }
            // AutoPropertiesControl reads a listed key that is no visible class as a field, so a
            // hidden class is left out of vAttributeKeys.
            if (definition == null || definition.visible) {
                ResourceSettings.DeleteAction(vAttributeKeys, key);
            }
            // Only classes and lists recurse, with their own key as the new prefix. Child elements
            // of any other field are not read as definitions, although ReadString may still read
            // them as values.
            if (definition != null || field is ListDefinitionAttribute) {
                ReadChildren(state, node, key);
            }
        }
        /// <summary>
        /// Reads every child of node through ReadNode with the given prefix. It is used for group
        /// and tab contents and for the members of classes and lists.
        /// </summary>
        void ReadChildren(ParseState state, XmlNode node, string prefix) {
            IEnumerator children = DialogToken.DeleteAction(OptionsInvoker.DeleteAction(node));
            try {
                while (ClientHelper.DeleteAction(children)) {
                    ReadNode(state, PartitionFactory.DeleteAction(ToolboxStack.DeleteAction(children)), prefix);
                }
            } finally {
                IDisposable disposable = NodeConverter.DeleteAction(children);
                if (disposable != null) {
                    PartitionLoader.DeleteAction(disposable);
                }
            }
        }
        /// <summary>
        /// Returns null for the none unit. For any other unit it looks up the entry in the unit
        /// table and converts that entry's subType to the name string.
        /// </summary>
        string GetMeasureUnit(UnitType unit) {
            if (unit.Equals(noneUnit)) {
                return null;
            }
            return DiskLayout.DeleteAction(this.units[unit].subType);
        }
        /// <summary>
        /// Replaces the unit table and recomputes the measure unit of number definitions against
        /// it. Only those whose measure unit is already set are recomputed; the rest keep theirs
        /// unset. Scales are then rebuilt.
        /// </summary>
        public void ResetUnits(Dictionary<UnitType, IUnit> vUnit) {
            units = vUnit;
            // The value enumerator is a struct, so it is advanced and read through ref calls and
            // disposed in finally.
            Dictionary<string, DataDefinitionAttribute>.ValueCollection.Enumerator values = StoreEventArgs.DeleteAction(ActivatorConverter.DeleteAction(vFields));
            try {
                while (EmulatorType.DeleteAction(ref values)) {
                    NumberDefinitionAttribute number = PackageLoader.DeleteAction(ref values) as NumberDefinitionAttribute;
                    if (number != null) {
                        // ReadNumber sets a measure unit only when a unit target was given. This
                        // test limits the refresh to those fields and leaves the others without
                        // one.
                        if (!PathService.DeleteAction(number.measureUnit)) {
                            number.measureUnit = GetMeasureUnit((UnitType)number.unitType);
                        }
                    }
                }
            } finally {
                values.Dispose();
            }
            // Runs after the loop so the scale data matches the new table.
            UpdateScales();
        }
        /// <summary>
        /// Builds a name-to-label map for every unit key and hands it with the scales dictionary to
        /// one call, which gives each named unit its scale from the unit table. The none unit maps
        /// to a null label, because GetMeasureUnit returns null for it.
        /// </summary>
        void UpdateScales() {
            Dictionary<string, string> unitNames = BookmarkEventArgs.DeleteAction();
            // One entry per key of the unit table, with the none unit included. Its label is null.
            foreach (var unit in units.Keys) {
                DiskCollection.DeleteAction(unitNames, ActivatorStack.DeleteAction(unit, NodeEventArgs.DeleteAction(212) != 0), GetMeasureUnit(unit));
            }
            BuilderTree.DeleteAction(unitNames, scales, units);
        }
        /// <summary>
        /// A missing attribute returns defaultValue. A present value is first normalised by one
        /// call and then compared with two fixed words, one for each result. Any other text also
        /// falls back to defaultValue, so a misspelt value gives no error.
        /// </summary>
        bool ReadBool(XmlNode node, string name, bool defaultValue) {
            if (StreamFactory.DeleteAction(AspectSet.DeleteAction(node), name) == null) {
                return defaultValue;
            }
            string value = DriveHelper.DeleteAction(AddinCollection.DeleteAction(StreamFactory.DeleteAction(AspectSet.DeleteAction(node), name)));
            if (ConnectionDesigner.DeleteAction(value, SymbolSerializer.DeleteAction(189))) {
                return NodeEventArgs.DeleteAction(308) != 0;
            } else if (ConnectionDesigner.DeleteAction(value, SymbolSerializer.DeleteAction(336))) {
                return NodeEventArgs.DeleteAction(312) != 0;
            }
            return defaultValue;
        }
        /// <summary>
        /// The result is seeded with defaultValue and passed by ref to one parse call, and whatever
        /// that call leaves in it is returned. A missing attribute skips the call.
        /// </summary>
        int ReadInt(XmlNode node, string name, int defaultValue) {
            if (StreamFactory.DeleteAction(AspectSet.DeleteAction(node), name) == null) {
                return defaultValue;
            }
            int value = defaultValue;
            XmlFileScope.DeleteAction(AddinCollection.DeleteAction(StreamFactory.DeleteAction(AspectSet.DeleteAction(node), name)), ref value);
            return value;
        }
        /// <summary>
        /// Works like ReadInt, but the parse call also receives a fixed NumberStyles value and a
        /// format argument.
        /// </summary>
        double ReadDouble(XmlNode node, string name, double defaultValue) {
            if (StreamFactory.DeleteAction(AspectSet.DeleteAction(node), name) == null) {
                return defaultValue;
            }
            double value = defaultValue;
            ToolboxHelper.DeleteAction(AddinCollection.DeleteAction(StreamFactory.DeleteAction(AspectSet.DeleteAction(node), name)), (System.Globalization.NumberStyles)NodeEventArgs.DeleteAction(316), ConnectionLayout.DeleteAction(), ref value);
            return value;
        }
        /// <summary>
        /// Works like ReadDouble, but for decimal values.
        /// </summary>
        decimal ReadDecimal(XmlNode node, string name, decimal defaultValue) {
            if (StreamFactory.DeleteAction(AspectSet.DeleteAction(node), name) == null) {
                return defaultValue;
            }
            decimal value = defaultValue;
            DriveSettings.DeleteAction(AddinCollection.DeleteAction(StreamFactory.DeleteAction(AspectSet.DeleteAction(node), name)), (System.Globalization.NumberStyles)NodeEventArgs.DeleteAction(320), ConnectionLayout.DeleteAction(), ref value);
            return value;
        }
        /// <summary>
        /// An attribute of that name takes precedence. Without one, the first child element with
        /// that name is used. If it has more than a set number of children, those are collected as
        /// entries keyed by their normalised element names, and one is picked: first by a key from
        /// the current context, then by a fixed key, and last the first entry. Otherwise the
        /// child's own text is used.
        /// </summary>
        string ReadString(XmlNode node, string name) {
            // This starting value is returned when neither the attribute nor a matching child
            // exists.
            string value = DockingPaneProvider.urlCollection;
            if (StreamFactory.DeleteAction(AspectSet.DeleteAction(node), name) == null) {
                IEnumerator children = DialogToken.DeleteAction(OptionsInvoker.DeleteAction(node));
                try {
                    while (ClientHelper.DeleteAction(children)) {
                        XmlNode child = PartitionFactory.DeleteAction(ToolboxStack.DeleteAction(children));
                        if (ConnectionDesigner.DeleteAction(PartitionToken.DeleteAction(child), name)) {
                            if (DockingPaneSite.DeleteAction(OptionsInvoker.DeleteAction(child)) > NodeEventArgs.DeleteAction(324)) {
                                Dictionary<string, string> translations = BookmarkEventArgs.DeleteAction();
                                {
                                    IEnumerator entries = DialogToken.DeleteAction(OptionsInvoker.DeleteAction(child));
                                    try {
                                        while (ClientHelper.DeleteAction(entries)) {
                                            XmlNode entry = PartitionFactory.DeleteAction(ToolboxStack.DeleteAction(entries));
                                            // Entry names are normalised before use as keys, so
                                            // the lookups below match them regardless of how they
                                            // are written in the document.
                                            DiskCollection.DeleteAction(translations, DriveHelper.DeleteAction(PartitionToken.DeleteAction(entry)), IconDesigner.DeleteAction(entry));
                                        }
                                    } finally {
                                        IDisposable disposable = NodeConverter.DeleteAction(entries);
                                        if (disposable != null) {
                                            PartitionLoader.DeleteAction(disposable);
                                        }
                                    }
                                } if (TextFileLayout.DeleteAction(translations, DriveHelper.DeleteAction(FunctionAttribute.DeleteAction(MemoryToken.DeleteAction())))) {
                                    value = PartitionTable.DeleteAction(translations, DriveHelper.DeleteAction(FunctionAttribute.DeleteAction(MemoryToken.DeleteAction())));
                                } else if (TextFileLayout.DeleteAction(translations, SymbolSerializer.DeleteAction(347))) {
                                    value = PartitionTable.DeleteAction(translations, SymbolSerializer.DeleteAction(347));
                                } else {
                                    // Used when neither preferred key is present. It picks the
                                    // first key the dictionary enumerates.
                                    value = PartitionTable.DeleteAction(translations, ProcessCollection.DeleteAction(translations).First());
                                }
                            } else {
                                value = IconDesigner.DeleteAction(child);
                            }
                            // Only the first matching child counts. Later children with the same
                            // name are ignored.
                            break;
                        }
                    }
                } finally {
                    IDisposable disposable = NodeConverter.DeleteAction(children);
                    if (disposable != null) {
                        PartitionLoader.DeleteAction(disposable);
                    }
                }
            } else {
                value = AddinCollection.DeleteAction(StreamFactory.DeleteAction(AspectSet.DeleteAction(node), name));
            }
            // Each value that passes the test goes through one more call with two fixed arguments
            // before being returned, whether it came from an attribute, from child text or from an
            // entry.
            if (!PathService.DeleteAction(value)) {
                value = NetworkTree.DeleteAction(value, SymbolSerializer.DeleteAction(352), SymbolSerializer.DeleteAction(357));
            }
            return value;
        }
        /// <summary>
        /// A missing attribute gives the none unit. A present one is parsed by enum name, with the
        /// none unit passed as the fallback.
        /// </summary>
        UnitType ReadUnit(XmlNode node, string name) {
            if (StreamFactory.DeleteAction(AspectSet.DeleteAction(node), name) == null) {
                return noneUnit;
            }
            return ReflectUti.EnumFromName<UnitType>(AddinCollection.DeleteAction(StreamFactory.DeleteAction(AspectSet.DeleteAction(node), name)), noneUnit);
        }
        /// <summary>
        /// Parse-wide state. counter gives indexes in document order, labels holds the distinct
        /// group and tab labels, and the two stacks hold the labels of the groups and tabs that
        /// enclose the current node.
        /// </summary>
        class ParseState {
            public int counter;
            public List<string> labels;
            public Stack<string> groupStack;
            public Stack<string> tabStack;
            public ParseState() {
                labels = new List<string>();
                groupStack = new Stack<string>();
                tabStack = new Stack<string>();
            }
        }
        /// <summary>
        /// Builds a class definition from fixed constructor values and then overrides them from
        /// attributes. The class's own label attribute, the same one a group element uses, becomes
        /// its groupLabel and is added to the label list. Its index always comes from the counter,
        /// whereas ReadCommon lets an attribute override a field's index.
        /// </summary>
        ClassDefinitionAttribute ReadClass(ParseState state, XmlNode node) {
            ClassDefinitionAttribute definition = PcitureAttribute.DeleteAction(null, null, NodeEventArgs.DeleteAction(328), NodeEventArgs.DeleteAction(332) != 0, NodeEventArgs.DeleteAction(336), NodeEventArgs.DeleteAction(340) != 0, NodeEventArgs.DeleteAction(344) != 0, NodeEventArgs.DeleteAction(348) != 0, NodeEventArgs.DeleteAction(352) != 0);
            definition.visible = ReadBool(node, SymbolSerializer.DeleteAction(360), NodeEventArgs.DeleteAction(356) != 0);
            definition.size = ReadInt(node, SymbolSerializer.DeleteAction(375), NodeEventArgs.DeleteAction(360));
            EditorContext.DeleteAction(definition, ReadBool(node, SymbolSerializer.DeleteAction(384), NodeEventArgs.DeleteAction(364) != 0));
            definition.separator = ReadBool(node, SymbolSerializer.DeleteAction(170), NodeEventArgs.DeleteAction(368) != 0);
            definition.enabled = ReadBool(node, SymbolSerializer.DeleteAction(401), NodeEventArgs.DeleteAction(372) != 0);
            definition.groupLabel = ReadString(node, SymbolSerializer.DeleteAction(295));
            // The innermost open tab's label is taken only when some tab encloses the class.
            // Otherwise tabLabel keeps its constructor value.
            if (SolutionManager.DeleteAction(state.tabStack) > NodeEventArgs.DeleteAction(376)) {
                definition.tabLabel = OutlineAttribute.DeleteAction(state.tabStack);
            }
            if (!PluginScope.DeleteAction(state.labels, definition.groupLabel)) {
                ResourceSettings.DeleteAction(state.labels, definition.groupLabel);
            }
            definition.index = state.counter += NodeEventArgs.DeleteAction(380);
            return definition;
        }
        /// <summary>
        /// Fills the properties every field reader shares and is called right after each definition
        /// is built. The steps must stay in this order, because groupIndex depends on groupLabel,
        /// and tabIndex depends on the label list having already been extended.
        /// </summary>
        void ReadCommon(ParseState state, XmlNode node, DataDefinitionAttribute field) {
            field.label = ReadString(node, SymbolSerializer.DeleteAction(295));
            field.tooltip = ReadString(node, SymbolSerializer.DeleteAction(416));
            field.visible = ReadBool(node, SymbolSerializer.DeleteAction(360), NodeEventArgs.DeleteAction(384) != 0);
            // An explicit group attribute wins and is registered in the label list. Without it,
            // the field takes the innermost enclosing group's label.
            field.groupLabel = ReadString(node, SymbolSerializer.DeleteAction(431));
            // The counter is advanced as the default argument is evaluated, before ReadInt runs.
            // It therefore moves even when the index attribute is present and its value is used.
            field.index = ReadInt(node, SymbolSerializer.DeleteAction(452), state.counter += NodeEventArgs.DeleteAction(388));
            field.leftOffsetSize = ReadInt(node, SymbolSerializer.DeleteAction(463), NodeEventArgs.DeleteAction(392));
            if (field.groupLabel != null) {
                if (!PluginScope.DeleteAction(state.labels, field.groupLabel)) {
                    ResourceSettings.DeleteAction(state.labels, field.groupLabel);
                }
            } else if (SolutionManager.DeleteAction(state.groupStack) > NodeEventArgs.DeleteAction(396)) {
                field.groupLabel = OutlineAttribute.DeleteAction(state.groupStack);
            }
            // A field inside a tab records that tab's label, and a tabIndex worked out from the
            // label list.
            if (SolutionManager.DeleteAction(state.tabStack) > NodeEventArgs.DeleteAction(400)) {
                field.tabLabel = OutlineAttribute.DeleteAction(state.tabStack);
                field.tabIndex = NetworkOptions.DeleteAction(state.labels, field.tabLabel);
            }
            // Only a field that ends up with a group label draws a groupIndex from the counter. So
            // the counter advances once more for grouped fields than for ungrouped ones.
            if (!PathService.DeleteAction(field.groupLabel)) {
                field.groupIndex = state.counter += NodeEventArgs.DeleteAction(404);
            }
            ToolboxToken.DeleteAction(field, ReadBool(node, SymbolSerializer.DeleteAction(384), NodeEventArgs.DeleteAction(408) != 0));
            field.separatorSize = ReadInt(node, SymbolSerializer.DeleteAction(492), NodeEventArgs.DeleteAction(412));
            field.enabled = ReadBool(node, SymbolSerializer.DeleteAction(401), NodeEventArgs.DeleteAction(416) != 0);
            field.readOnly = ReadBool(node, SymbolSerializer.DeleteAction(519), NodeEventArgs.DeleteAction(420) != 0);
            field.labelSize = ReadInt(node, SymbolSerializer.DeleteAction(536), NodeEventArgs.DeleteAction(424));
            field.editSize = ReadInt(node, SymbolSerializer.DeleteAction(555), NodeEventArgs.DeleteAction(428));
            field.columnSize = ReadInt(node, SymbolSerializer.DeleteAction(574), NodeEventArgs.DeleteAction(432));
            field.isDummy = PathService.DeleteAction(field.name);
            field.hasButton = ReadBool(node, SymbolSerializer.DeleteAction(595), NodeEventArgs.DeleteAction(436) != 0);
        }
        /// <summary>
        /// Builds a text field definition. isMemo is read before the next attribute because that
        /// attribute's default depends on it: a memo field and a single-line field get different
        /// defaults.
        /// </summary>
        StringDefinitionAttribute ReadText(ParseState state, XmlNode node) {
            StringDefinitionAttribute field = ContextType.DeleteAction(NodeEventArgs.DeleteAction(440), NodeEventArgs.DeleteAction(444), NodeEventArgs.DeleteAction(448), null, null, NodeEventArgs.DeleteAction(452) != 0, NodeEventArgs.DeleteAction(456), NodeEventArgs.DeleteAction(460) != 0, NodeEventArgs.DeleteAction(464), NodeEventArgs.DeleteAction(468) != 0, null, NodeEventArgs.DeleteAction(472), NodeEventArgs.DeleteAction(476), NodeEventArgs.DeleteAction(480) != 0);
            ReadCommon(state, node, field);
            field.maxLength = ReadInt(node, SymbolSerializer.DeleteAction(614), NodeEventArgs.DeleteAction(484));
            field.isMemo = ReadBool(node, SymbolSerializer.DeleteAction(633), NodeEventArgs.DeleteAction(488) != 0);
            EditorProvider.DeleteAction(field, ReadInt(node, SymbolSerializer.DeleteAction(642), field.isMemo ? NodeEventArgs.DeleteAction(496) : NodeEventArgs.DeleteAction(492)));
            return field;
        }
        CheckDefinitionAttribute ReadCheck(ParseState state, XmlNode node) {
            CheckDefinitionAttribute field = ConditionInfo.DeleteAction(NodeEventArgs.DeleteAction(500), NodeEventArgs.DeleteAction(504), null, null, NodeEventArgs.DeleteAction(508) != 0, NodeEventArgs.DeleteAction(512), NodeEventArgs.DeleteAction(516) != 0, NodeEventArgs.DeleteAction(520), NodeEventArgs.DeleteAction(524) != 0, null, NodeEventArgs.DeleteAction(528));
            ReadCommon(state, node, field);
            return field;
        }
        /// <summary>
        /// Builds a radio definition. Its groupIndex comes from its own attribute with a fixed
        /// default, which replaces any value ReadCommon drew from the counter.
        /// </summary>
        RadioDefinitionAttribute ReadRadio(ParseState state, XmlNode node) {
            RadioDefinitionAttribute field = ClientContext.DeleteAction(NodeEventArgs.DeleteAction(532), NodeEventArgs.DeleteAction(536), null, null, NodeEventArgs.DeleteAction(540) != 0, NodeEventArgs.DeleteAction(544), NodeEventArgs.DeleteAction(548) != 0, NodeEventArgs.DeleteAction(552), NodeEventArgs.DeleteAction(556) != 0, null, NodeEventArgs.DeleteAction(560));
            ReadCommon(state, node, field);
            field.groupIndex = ReadInt(node, SymbolSerializer.DeleteAction(651), NodeEventArgs.DeleteAction(564));
            return field;
        }
        /// <summary>
        /// Builds a number definition with its bounds, decimals, unit and unit target. When min,
        /// max or decimals is missing, the value falls back to a conversion of Defs.Null.
        /// </summary>
        NumberDefinitionAttribute ReadNumber(ParseState state, XmlNode node) {
            NumberDefinitionAttribute field = BuilderSet.DeleteAction(NodeEventArgs.DeleteAction(568), NodeEventArgs.DeleteAction(572), NodeEventArgs.DeleteAction(576), NodeEventArgs.dn(580), NodeEventArgs.dn(588), NodeEventArgs.DeleteAction(596), null, null, NodeEventArgs.DeleteAction(600) != 0, NodeEventArgs.DeleteAction(604), NodeEventArgs.DeleteAction(608) != 0, NodeEventArgs.DeleteAction(612), NodeEventArgs.DeleteAction(616) != 0, null, null, NodeEventArgs.DeleteAction(620), NodeEventArgs.DeleteAction(624) != 0);
            ReadCommon(state, node, field);
            field.min = ReadDouble(node, SymbolSerializer.DeleteAction(672), StreamOptions.DeleteAction(Defs.Null));
            field.max = ReadDouble(node, SymbolSerializer.DeleteAction(679), StreamOptions.DeleteAction(Defs.Null));
            field.decimals = ReadInt(node, SymbolSerializer.DeleteAction(686), PcitureSerializer.DeleteAction(Defs.Null));
            UnitType unit = ReadUnit(node, SymbolSerializer.DeleteAction(703));
            field.unitType = unit;
            // The target text is lower-cased and matched against two words, one per ShowUnitTarget
            // value. An unmatched text leaves the constructor's unitTarget in place.
            string target = ReadString(node, SymbolSerializer.DeleteAction(720));
            if (target != null) {
                string lowered = DriveHelper.DeleteAction(target);
                if (ConnectionDesigner.DeleteAction(lowered, SymbolSerializer.DeleteAction(737))) {
                    field.unitTarget = (ShowUnitTarget)NodeEventArgs.DeleteAction(628);
                } else if (ConnectionDesigner.DeleteAction(lowered, SymbolSerializer.DeleteAction(748))) {
                    field.unitTarget = (ShowUnitTarget)NodeEventArgs.DeleteAction(632);
                }
                // A measure unit is filled in only when a non-default target is set. ResetUnits
                // relies on this when it chooses which fields to refresh.
                if (field.unitTarget != default(ShowUnitTarget)) {
                    field.measureUnit = GetMeasureUnit((UnitType)field.unitType);
                }
            }
            return field;
        }
        /// <summary>
        /// Builds a color definition. Only the shared properties are read.
        /// </summary>
        ColorDefinitionAttribute ReadColor(ParseState state, XmlNode node) {
            ColorDefinitionAttribute field = AssistantContext.DeleteAction(NodeEventArgs.DeleteAction(636), NodeEventArgs.DeleteAction(640), NodeEventArgs.DeleteAction(644), null, null, NodeEventArgs.DeleteAction(648) != 0, NodeEventArgs.DeleteAction(652), NodeEventArgs.DeleteAction(656) != 0, NodeEventArgs.DeleteAction(660), NodeEventArgs.DeleteAction(664) != 0, null, NodeEventArgs.DeleteAction(668), NodeEventArgs.DeleteAction(672) != 0);
            ReadCommon(state, node, field);
            return field;
        }
        /// <summary>
        /// Builds a select definition. Its constructor takes a string read from the node before
        /// ReadCommon runs, and the empty-entry text and the edit flag come afterwards.
        /// </summary>
        SelectDefinitionAttribute ReadSelect(ParseState state, XmlNode node) {
            SelectDefinitionAttribute field = FunctionService.DeleteAction(ReadString(node, SymbolSerializer.DeleteAction(759)), NodeEventArgs.DeleteAction(676), NodeEventArgs.DeleteAction(680), NodeEventArgs.DeleteAction(684), null, null, NodeEventArgs.DeleteAction(688) != 0, NodeEventArgs.DeleteAction(692), NodeEventArgs.DeleteAction(696) != 0, NodeEventArgs.DeleteAction(700), NodeEventArgs.DeleteAction(704) != 0, null, NodeEventArgs.DeleteAction(708), null, NodeEventArgs.DeleteAction(712) != 0, DockingPaneProvider.urlCollection);
            ReadCommon(state, node, field);
            field.emptyString = ReadString(node, SymbolSerializer.DeleteAction(780));
            field.editEnable = ReadBool(node, SymbolSerializer.DeleteAction(803), NodeEventArgs.DeleteAction(716) != 0);
            return field;
        }
        /// <summary>
        /// Builds a caption definition. The labelSize that ReadCommon set is replaced by the sum of
        /// the label size, edit size and size attributes, so the caption spans those widths
        /// together. For example, 100, 50 and 0 give 150.
        /// </summary>
        CaptionDefinitionAttribute ReadCaption(ParseState state, XmlNode node) {
            CaptionDefinitionAttribute field = ServerTree.DeleteAction(NodeEventArgs.DeleteAction(720), NodeEventArgs.DeleteAction(724), NodeEventArgs.DeleteAction(728), null, null, NodeEventArgs.DeleteAction(732) != 0, NodeEventArgs.DeleteAction(736), NodeEventArgs.DeleteAction(740) != 0, NodeEventArgs.DeleteAction(744), NodeEventArgs.DeleteAction(748) != 0, null, NodeEventArgs.DeleteAction(752), NodeEventArgs.DeleteAction(756), NodeEventArgs.DeleteAction(760) != 0);
            ReadCommon(state, node, field);
            field.labelSize = ReadInt(node, SymbolSerializer.DeleteAction(536), NodeEventArgs.DeleteAction(764)) + ReadInt(node, SymbolSerializer.DeleteAction(555), NodeEventArgs.DeleteAction(768)) + ReadInt(node, SymbolSerializer.DeleteAction(375), NodeEventArgs.DeleteAction(772));
            field.mini = ReadBool(node, SymbolSerializer.DeleteAction(824), NodeEventArgs.DeleteAction(776) != 0);
            field.bold = ReadBool(node, SymbolSerializer.DeleteAction(833), NodeEventArgs.DeleteAction(780) != 0);
            // mini is read first because it chooses the default for fontScale.
            field.fontScale = ReadDouble(node, SymbolSerializer.DeleteAction(842), field.mini ? NodeEventArgs.dn(792) : NodeEventArgs.dn(784));
            // The alignment text is lower-cased and matched against three words, one per
            // StringAlignment value. Empty or unmatched text keeps the constructor's alignment.
            string align = ReadString(node, SymbolSerializer.DeleteAction(853));
            if (!PathService.DeleteAction(align)) {
                string lowered = DriveHelper.DeleteAction(align);
                if (ConnectionDesigner.DeleteAction(lowered, SymbolSerializer.DeleteAction(864))) {
                    field.alignment = (StringAlignment)NodeEventArgs.DeleteAction(800);
                } else if (ConnectionDesigner.DeleteAction(lowered, SymbolSerializer.DeleteAction(873))) {
                    field.alignment = (StringAlignment)NodeEventArgs.DeleteAction(804);
                } else if (ConnectionDesigner.DeleteAction(lowered, SymbolSerializer.DeleteAction(886))) {
                    field.alignment = (StringAlignment)NodeEventArgs.DeleteAction(808);
                }
            }
            return field;
        }
        /// <summary>
        /// Builds a dummy definition. It uses the same summed labelSize as a caption and overwrites
        /// the isDummy value ReadCommon derived from the name.
        /// </summary>
        DummyDefinitionAttribute ReadDummy(ParseState state, XmlNode node) {
            DummyDefinitionAttribute field = Pciture.DeleteAction(NodeEventArgs.DeleteAction(812), NodeEventArgs.DeleteAction(816), NodeEventArgs.DeleteAction(820), null, null, NodeEventArgs.DeleteAction(824) != 0, NodeEventArgs.DeleteAction(828), NodeEventArgs.DeleteAction(832) != 0, NodeEventArgs.DeleteAction(836), NodeEventArgs.DeleteAction(840) != 0, null, NodeEventArgs.DeleteAction(844), NodeEventArgs.DeleteAction(848), NodeEventArgs.DeleteAction(852) != 0);
            ReadCommon(state, node, field);
            field.labelSize = ReadInt(node, SymbolSerializer.DeleteAction(536), NodeEventArgs.DeleteAction(856)) + ReadInt(node, SymbolSerializer.DeleteAction(555), NodeEventArgs.DeleteAction(860)) + ReadInt(node, SymbolSerializer.DeleteAction(375), NodeEventArgs.DeleteAction(864));
            field.isDummy = NodeEventArgs.DeleteAction(868) != 0;
            return field;
        }
        /// <summary>
        /// Builds a separator definition. Only the shared properties are read, and isDummy is then
        /// overwritten with a fixed value.
        /// </summary>
        SeparatorDefinitionAttribute ReadSeparator(ParseState state, XmlNode node) {
            SeparatorDefinitionAttribute field = WindowConverter.DeleteAction(NodeEventArgs.DeleteAction(872), NodeEventArgs.DeleteAction(876), NodeEventArgs.DeleteAction(880), null, null, NodeEventArgs.DeleteAction(884) != 0, NodeEventArgs.DeleteAction(888), NodeEventArgs.DeleteAction(892) != 0, NodeEventArgs.DeleteAction(896), NodeEventArgs.DeleteAction(900) != 0, null, NodeEventArgs.DeleteAction(904), NodeEventArgs.DeleteAction(908), NodeEventArgs.DeleteAction(912) != 0);
            ReadCommon(state, node, field);
            field.isDummy = NodeEventArgs.DeleteAction(916) != 0;
            return field;
        }
        /// <summary>
        /// Builds a custom definition. Besides the shared properties, only the combo flag is read.
        /// </summary>
        CustomDefinitionAttribute ReadCustom(ParseState state, XmlNode node) {
            CustomDefinitionAttribute field = ContextEditor.DeleteAction(NodeEventArgs.DeleteAction(920), NodeEventArgs.DeleteAction(924), NodeEventArgs.DeleteAction(928), NodeEventArgs.dn(932), NodeEventArgs.dn(940), NodeEventArgs.DeleteAction(948), null, null, NodeEventArgs.DeleteAction(952) != 0, NodeEventArgs.DeleteAction(956), NodeEventArgs.DeleteAction(960) != 0, NodeEventArgs.DeleteAction(964), NodeEventArgs.DeleteAction(968) != 0, null, null, NodeEventArgs.DeleteAction(972), NodeEventArgs.DeleteAction(976) != 0);
            ReadCommon(state, node, field);
            field.isCombo = ReadBool(node, SymbolSerializer.DeleteAction(897), NodeEventArgs.DeleteAction(980) != 0);
            return field;
        }
        /// <summary>
        /// Builds a list definition with its add and delete flags. ReadNode reads the list's item
        /// fields afterwards, using the list's key as their prefix.
        /// </summary>
        ListDefinitionAttribute ReadList(ParseState state, XmlNode node, string name) {
            ListDefinitionAttribute field = BuilderList.DeleteAction(NodeEventArgs.DeleteAction(984), NodeEventArgs.DeleteAction(988), NodeEventArgs.DeleteAction(992), NodeEventArgs.dn(996), NodeEventArgs.dn(1004), NodeEventArgs.DeleteAction(1012), null, null, NodeEventArgs.DeleteAction(1016) != 0, NodeEventArgs.DeleteAction(1020), NodeEventArgs.DeleteAction(1024) != 0, NodeEventArgs.DeleteAction(1028), NodeEventArgs.DeleteAction(1032) != 0, null, null, NodeEventArgs.DeleteAction(1036), NodeEventArgs.DeleteAction(1040) != 0);
            ReadCommon(state, node, field);
            field.canAdd = ReadBool(node, SymbolSerializer.DeleteAction(912), NodeEventArgs.DeleteAction(1044) != 0);
            field.canDelete = ReadBool(node, SymbolSerializer.DeleteAction(925), NodeEventArgs.DeleteAction(1048) != 0);
            return field;
        }
        /// <summary>
        /// A unit table entry. GetMeasureUnit turns its subType into the measure unit name, and
        /// UpdateScales passes the whole table on together with the scales.
        /// </summary>
        public interface IUnit {
            UnitType type {
                get;
            }
            UnitSubType subType {
                get;
            }
            double scale {
                get;
            }
        }
    }
}
