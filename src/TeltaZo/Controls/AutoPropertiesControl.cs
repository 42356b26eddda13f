/*
 * Builds a DevExpress property grid's rows from definitions attached to the members of the
 * selected objects, or looked up by key in dictionaries supplied through OnInit, and writes edits
 * back to those objects. Reset copies the configuration and the selection. BuildRows then clears
 * all state, and ParseFields walks the objects recursively, making one Field with its own editor
 * for each visible definition and collecting the fields into FieldGroups that become category and
 * editor rows. Field.LoadValue shows the value all targets share, scaled for display, and
 * Field.SaveValue unscales it and stores it. SaveData commits the active editor, reloads every
 * field and calls RaiseChange, while noChangeEvent blocks re-entry.
 */
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using TeltaZo;
using TeltaZo.AutoFieldsControl;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tools;

namespace TeltaZo.Controls {
	using Tools = global::Tools;

	public partial class AutoPropertiesControl : PropertyGridControl, ISupportInitialize {
		static string staticText;
		static BindingFlags memberFlags;
		/// <summary>
		/// Fallback group class for fields parsed while PeekSecure finds nothing on classStack.
		/// GetGroup reads its size, so every field reaches GetGroup with a non-null class
		/// definition.
		/// </summary>
		static readonly ClassDefinitionAttribute defaultClassDefinition = Tools.PcitureAttribute.DeleteAction(null, null, Tools.NodeEventArgs.DeleteAction(2212), Tools.NodeEventArgs.DeleteAction(2216) != 0, Tools.NodeEventArgs.DeleteAction(2220), Tools.NodeEventArgs.DeleteAction(2224) != 0, Tools.NodeEventArgs.DeleteAction(2228) != 0, Tools.NodeEventArgs.DeleteAction(2232) != 0, Tools.NodeEventArgs.DeleteAction(2236) != 0);
		/// <summary>
		/// Shared by all instances. RaiseCustomDrawRowHeaderCell loads it on the first paint of a
		/// list item header and then draws it into that row's button area.
		/// </summary>
		static Bitmap headerImage;
		/// <summary>
		/// Holds every Field made by the last BuildRows, in creation order. List item fields are
		/// included, because each parse branch adds to this list. OnCustomPropertyDescriptors makes
		/// one descriptor per entry, and SaveData reloads all of them after a save.
		/// </summary>
		private List<Field> fields = new List<Field>();
		/// <summary>
		/// Scale map passed to the last BuildRows. Renew without an argument, OnResize, SaveData,
		/// SetCellValueCore and list row deletion reuse it, and Field.SaveValue writes its own
		/// argument back here.
		/// </summary>
		Dictionary<object, double> scales;
		/// <summary>
		/// Copied from OnInitArgs.vFields by both Reset overloads. In key mode it supplies each
		/// key's definition. In member mode, when non-null, it decides through ProjectList which
		/// named fields are kept, and it can replace a member's definition of the same kind.
		/// </summary>
		private Dictionary<string, DataDefinitionAttribute> fieldDefinitions;
		/// <summary>
		/// Copied from OnInitArgs.vClasses. Looked up by key in key mode and by composed class name
		/// in both modes; a hit under the composed name replaces the class definition used for
		/// nesting.
		/// </summary>
		Dictionary<string, ClassDefinitionAttribute> classDefinitions;
		/// <summary>
		/// When non-null, ParseFields builds fields from these keys and returns without scanning
		/// the type's members.
		/// </summary>
		List<string> attributeKeys;
		/// <summary>
		/// Set while code rather than the user changes editors or raises notifications.
		/// OnEditorChanging, OnEditorValueChanged, SaveData and RaiseChange return early while it
		/// is set. SaveValue saves and restores the previous value, whereas LoadValue,
		/// OnEditorChanging, SaveData and RaiseChange assign a fixed value in their finally blocks.
		/// </summary>
		internal bool noChangeEvent;
		private HashSet<string> acceptedNames;
		private HashSet<string> rejectedNames;
		/// <summary>
		/// Prefix joined in front of class and field names. The list node factory in ParseFields
		/// swaps it for the list's name while an item is parsed and restores it in finally.
		/// </summary>
		private string prefix;
		private bool ignoreClassName;
		static int defaultModifiedTime;
		/// <summary>
		/// Starts from StreamScope and is read and written through minModifiedTime; the static
		/// defaultModifiedTime is kept separately.
		/// </summary>
		private int modifiedTime = Tools.StreamScope.DeleteAction();
		private Dictionary<string, Field> fieldsByName = new Dictionary<string, Field>();
		private bool delayInitValue;
		/// <summary>
		/// Maps Field.name to the editor row made by AddFieldRow. FieldEnable and FieldShow find
		/// rows only through this map, so a name that never became a row is silently ignored by
		/// them.
		/// </summary>
		private Dictionary<string, EditorRow> rowsByName = new Dictionary<string, EditorRow>();
		/// <summary>
		/// Filled by OnInit handlers in Reset() or passed directly to Reset(args). obj takes
		/// precedence over objs. The v-prefixed members become the control's definition
		/// dictionaries, key list, name filters and scale map.
		/// </summary>
		public class OnInitArgs : EventArgs {
			public object obj;
			public List<object> objs;
			public string prefix;
			public List<string> vAttributeKeys;
			public Dictionary<object, double> vScale;
			public Dictionary<string, DataDefinitionAttribute> vFields;
			public Dictionary<string, ClassDefinitionAttribute> vClasses;
			public HashSet<string> vAccept;
			public HashSet<string> vReject;
			public bool ignoreClassName;
		}
		public delegate void OnInitEvent(object sender, AutoPropertiesControl.OnInitArgs e);
		private OnInitEvent onInit;
		private EventHandler onChange;
		public OnChangeFieldEvent _onChangeField;
		private OnPopulateSelectEvent onPopulateSelect;
		private OnDefaultValueEvent onDefaultValue;
		public class OnDefaultValueArgs : EventArgs {
			public string name;
			public object value;
		}
		public delegate void OnDefaultValueEvent(object sender, AutoPropertiesControl.OnDefaultValueArgs e);
		private OnCustomClickEvent onCustomClick;
		private List<object> selectedObjectsList = new List<object>();
		private Type currentType;
		private Timer changeTimer;
		private DateTime lastChangeTime;
		private Control activeEditor;
		public class OnCustomClickArgs : EventArgs {
			public string name;
			public string fullName;
			public List<object> objs;
			public List<object> values;
		}
		public delegate void OnCustomClickEvent(object sender, AutoPropertiesControl.OnCustomClickArgs e);

		/// <summary>
		/// Each event's add and remove go through LineTree and PathTable on the private delegate
		/// field. The handlers are invoked later through helper calls in Reset, ParseFields,
		/// OnEditDefaultValue and RaiseChange.
		/// </summary>
		public event OnInitEvent OnInit {
			add {
				onInit = (OnInitEvent)Tools.LineTree.DeleteAction(onInit, value);
			}
			remove {
				onInit = (OnInitEvent)Tools.PathTable.DeleteAction(onInit, value);
			}
		}
		public event EventHandler OnChange {
			add {
				// OnChange also passes the combined delegate through SymbolInfo before storing it.
				onChange = Tools.SymbolInfo.DeleteAction(Tools.LineTree.DeleteAction(onChange, value));
			}
			remove {
				onChange = Tools.SymbolInfo.DeleteAction(Tools.PathTable.DeleteAction(onChange, value));
			}
		}
		public event OnChangeFieldEvent OnChangeField {
			add {
				_onChangeField = (OnChangeFieldEvent)Tools.LineTree.DeleteAction(_onChangeField, value);
			}
			remove {
				_onChangeField = (OnChangeFieldEvent)Tools.PathTable.DeleteAction(_onChangeField, value);
			}
		}
		public event OnPopulateSelectEvent OnPopulateSelect {
			add {
				onPopulateSelect = (OnPopulateSelectEvent)Tools.LineTree.DeleteAction(onPopulateSelect, value);
			}
			remove {
				onPopulateSelect = (OnPopulateSelectEvent)Tools.PathTable.DeleteAction(onPopulateSelect, value);
			}
		}
		public event OnDefaultValueEvent OnDefaultValue {
			add {
				onDefaultValue = (OnDefaultValueEvent)Tools.LineTree.DeleteAction(onDefaultValue, value);
			}
			remove {
				onDefaultValue = (OnDefaultValueEvent)Tools.PathTable.DeleteAction(onDefaultValue, value);
			}
		}
		public event OnCustomClickEvent OnCustomClick {
			add {
				onCustomClick = (OnCustomClickEvent)Tools.LineTree.DeleteAction(onCustomClick, value);
			}
			remove {
				onCustomClick = (OnCustomClickEvent)Tools.PathTable.DeleteAction(onCustomClick, value);
			}
		}

		/// <summary>
		/// The objects being edited. Both Reset overloads replace the list with a fresh one from
		/// Stub before adding obj or objs. BuildRows parses this list and finally hands a copy of
		/// it to the grid's SelectedObjects.
		/// </summary>
		public List<object> selectedObjects {
			get {
				return selectedObjectsList;
			}
			private set {
				selectedObjectsList = value;
			}
		}

		/// <summary>
		/// Collects the fields that share a group label. BuildRows sorts the groups with CompareTo.
		/// AddGroupRows places a group's fields under a category row when its label is non-empty,
		/// and at the top level otherwise.
		/// </summary>
		internal class FieldGroup : IComparable<FieldGroup> {
			internal int index;
			internal string label;
			internal int size;
			internal ClassDefinitionAttribute classDefinition;
			internal List<Field> fields = new List<Field>();
			/// <summary>
			/// For an empty label (PathService true) the result comes from a constant. Otherwise it
			/// depends on whether PackageEventArgs matches the label against
			/// SymbolSerializer(1907).
			/// </summary>
			internal bool IsSpecialLabel {
				get {
					if (!Tools.PathService.DeleteAction(label)) {
						return (Tools.PackageEventArgs.DeleteAction(label, Tools.SymbolSerializer.DeleteAction(1907)) ? 1 : 0) == Tools.NodeEventArgs.DeleteAction(2388);
					}
					return Tools.NodeEventArgs.DeleteAction(2392) != 0;
				}
			}
			/// <summary>
			/// A null other or an equal index short-circuits to a fixed NodeEventArgs result, so
			/// only groups with differing indexes reach DomainTree.
			/// </summary>
			public int CompareTo(FieldGroup other) {
				if (other == null || index == other.index) {
					return Tools.NodeEventArgs.DeleteAction(2396);
				}
				return Tools.DomainTree.DeleteAction(ref index, other.index);
			}
		}

		/// <summary>
		/// Binds one member (fi) on a list of targets to one editor and, after AddFieldRow, to one
		/// grid row. The definition, label, index and flags come from ParseFields. listNodes is set
		/// only for list fields, and isListItem marks fields created for a list item.
		/// </summary>
		protected internal class Field {
			private AutoPropertiesControl owner;
			internal string name;
			internal List<object> targets;
			public System.Reflection.MemberInfo fi;
			internal int index;
			internal string label;
			internal BaseEdit editor;
			internal bool separatorBefore;
			internal object unitType;
			internal int decimals = Tools.NodeEventArgs.DeleteAction(2504);
			internal bool enabled = Tools.NodeEventArgs.DeleteAction(2508) != 0;
			internal bool visible = Tools.NodeEventArgs.DeleteAction(2512) != 0;
			internal bool readOnly;
			internal DataDefinitionAttribute definition;
			internal bool isListItem;
			internal List<ListNode> listNodes;
			internal EditorRow row;

			internal Field(AutoPropertiesControl owner) {
				this.owner = owner;
			}
			/// <summary>
			/// Reads the editor, converts its value according to the member type and writes it to
			/// every target; only the first type test that matches picks the branch. Afterwards the
			/// owner is passed to DatabaseTable, and each target that yields an IFieldChanged is
			/// notified, even when no branch matched.
			/// </summary>
			internal void SaveValue(Dictionary<object, double> scales) {
				double? scale = null;
				// The default scale comes first. It is replaced through a MethodSerializer lookup
				// only when the field has a unitType and a scale map was passed; LoadValue uses
				// the same lookup, so a save undoes the load's scaling.
				Tools.ProcessOptions.DeleteAction(ref scale, Tools.NodeEventArgs.dn(2400));
				if (unitType != null) {
					if (scales != null) {
						Tools.ProcessOptions.DeleteAction(ref scale, Tools.PluginTree.DeleteAction(Tools.MethodSerializer.DeleteAction(Tools.NodeEventArgs.dn(2408), unitType, scales, Tools.NodeEventArgs.DeleteAction(2416) != 0)));
					}
				}
				if (editor != null) {
					// The editor is passed to Client before its value is read; SaveData does the
					// same for a TextEdit before it reaches this method.
					Tools.Client.DeleteAction(editor);
				}
				Type memberType = Tools.DirectoryManager.DeleteAction(fi);
				double number = Tools.StreamOptions.DeleteAction(TeltaZo.Defs.Null);
				// Only the numeric member types read a number from the editor. Every other type
				// keeps the default number.
				if (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.SolutionToken.DeleteAction())) || (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.PluginSerializer.DeleteAction()))) || (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.FunctionResolver.DeleteAction()))) || (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.BitmapLoader.DeleteAction()))) || (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.XmlFileStack.DeleteAction()))) || (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.TextFileSettings.DeleteAction())))) {
					number = Tools.AssistantInvoker.DeleteAction(Tools.SelectionSerializer.DeleteAction(editor), Tools.NodeEventArgs.dn(2420));
				}
				// When EmulatorScope rejects the number, neither the scale nor validation touches
				// it. Otherwise, with a usable scale, the number is divided: an editor showing 250
				// with scale 1000 yields 0.25, the reverse of LoadValue. OnValidateValue then sees
				// the value in member units and may replace it through ref.
				if (!Tools.EmulatorScope.DeleteAction(number)) {
					if (Tools.ActionHelper.DeleteAction(ref scale)) {
						number /= Tools.ConditionDesigner.DeleteAction(ref scale);
					}
					this.owner.OnValidateValue(this, ref number);
				}
				bool savedNoChangeEvent;
				List<object>.Enumerator enumerator;
				// For this type, an editor for which SelectionSerializer yields null is first
				// given a value through ActivityProvider, with change events suppressed and the
				// earlier flag restored. Each target then receives DiskList's form of the editor
				// value.
				if (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.DeploymentTable.DeleteAction()))) {
					if (Tools.SelectionSerializer.DeleteAction(editor) == null) {
						savedNoChangeEvent = this.owner.noChangeEvent;
						this.owner.noChangeEvent = Tools.NodeEventArgs.DeleteAction(2428) != 0;
						try {
							Tools.ActivityProvider.DeleteAction(editor, (Tools.NodeEventArgs.DeleteAction(2432) != 0));
						} finally {
							this.owner.noChangeEvent = savedNoChangeEvent;
						}
					}
					enumerator = Tools.DiskFactory.DeleteAction(targets);
					try {
						while (Tools.DatabaseSerializer.DeleteAction(ref enumerator)) {
							object target = Tools.MethodInfo.DeleteAction(ref enumerator);
							Tools.ResourceSite.DeleteAction(fi, target, Tools.DiskList.DeleteAction(Tools.SelectionSerializer.DeleteAction(editor)));
						}
					} finally {
						enumerator.Dispose();
					}
				} else if (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.SolutionToken.DeleteAction()))) {
					enumerator = Tools.DiskFactory.DeleteAction(targets);
					try {
						while (Tools.DatabaseSerializer.DeleteAction(ref enumerator)) {
							object target = Tools.MethodInfo.DeleteAction(ref enumerator);
							// This branch converts the editor's value through ConfigLoader for
							// each target.
							Tools.ResourceSite.DeleteAction(fi, target, Tools.ConfigLoader.DeleteAction(Tools.SelectionSerializer.DeleteAction(editor)));
						}
					} finally {
						enumerator.Dispose();
					}
				} else if (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.BitmapLoader.DeleteAction()))) {
					enumerator = Tools.DiskFactory.DeleteAction(targets);
					try {
						while (Tools.DatabaseSerializer.DeleteAction(ref enumerator)) {
							object target = Tools.MethodInfo.DeleteAction(ref enumerator);
							// The three numeric branches below write the scaled and validated
							// number: as a double, as a float, and through ProcessList.
							Tools.ResourceSite.DeleteAction(fi, target, number);
						}
					} finally {
						enumerator.Dispose();
					}
				} else if (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.FunctionResolver.DeleteAction()))) {
					enumerator = Tools.DiskFactory.DeleteAction(targets);
					try {
						while (Tools.DatabaseSerializer.DeleteAction(ref enumerator)) {
							object target = Tools.MethodInfo.DeleteAction(ref enumerator);
							Tools.ResourceSite.DeleteAction(fi, target, (float)number);
						}
					} finally {
						enumerator.Dispose();
					}
				} else if (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.XmlFileStack.DeleteAction()))) {
					enumerator = Tools.DiskFactory.DeleteAction(targets);
					try {
						while (Tools.DatabaseSerializer.DeleteAction(ref enumerator)) {
							object target = Tools.MethodInfo.DeleteAction(ref enumerator);
							Tools.ResourceSite.DeleteAction(fi, target, Tools.ProcessList.DeleteAction(number));
						}
					} finally {
						enumerator.Dispose();
					}
				} else if (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.TextFileSettings.DeleteAction()))) {
					enumerator = Tools.DiskFactory.DeleteAction(targets);
					try {
						while (Tools.DatabaseSerializer.DeleteAction(ref enumerator)) {
							object target = Tools.MethodInfo.DeleteAction(ref enumerator);
							// Instead of writing a new value to fi, this branch reads the member's
							// current value on each target through RegistryLoader and passes it,
							// through BuilderScope, to ComponentFactory together with the number.
							Tools.ComponentFactory.DeleteAction(Tools.BuilderScope.DeleteAction(Tools.RegistryLoader.DeleteAction(fi, target)), number);
						}
					} finally {
						enumerator.Dispose();
					}
				} else if (Tools.DatabaseManager.DeleteAction(memberType)) {
					// Enum members: the editor's text is compared with each enum name through
					// ConnectionDesigner, and the first match is converted to the enum value.
					string text = Tools.ReferenceToken.DeleteAction(Tools.SelectionSerializer.DeleteAction(editor) ?? "");
					string[] names = Tools.GroupProvider.DeleteAction(Tools.DirectoryManager.DeleteAction(fi));
					Enum enumValue = GroupCollection.urlCollection;
					int i = Tools.NodeEventArgs.DeleteAction(2436);
					while (i < Tools.GroupContext.DeleteAction(names)) {
						string enumName = names[i];
						if (Tools.ConnectionDesigner.DeleteAction(enumName, text)) {
							enumValue = Tools.DockingPaneTree.DeleteAction(Tools.StubDictionary.DeleteAction(Tools.DirectoryManager.DeleteAction(fi), enumName));
							break;
						}
						i += Tools.NodeEventArgs.DeleteAction(2440);
					}
					// When no name matched, enumValue keeps GroupCollection.urlCollection, and the
					// targets are written only if that value is non-null.
					if (enumValue != null) {
						enumerator = Tools.DiskFactory.DeleteAction(targets);
						try {
							while (Tools.DatabaseSerializer.DeleteAction(ref enumerator)) {
								object target = Tools.MethodInfo.DeleteAction(ref enumerator);
								Tools.ResourceSite.DeleteAction(fi, target, enumValue);
							}
						} finally {
							enumerator.Dispose();
						}
					}
				} else if (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.EmulatorOptions.DeleteAction()))) {
					// Text comes from the EditDefault's ReferenceLoader when the editor is one,
					// otherwise from the editor's value. A null or empty text becomes
					// DockingPaneProvider.urlCollection before it is written to every target.
					string text = Tools.DockingPaneProvider.urlCollection;
					EditDefault editDefault = Tools.BookmarkType.DeleteAction(editor);
					if (editDefault != null) {
						text = Tools.ReferenceLoader.DeleteAction(editDefault) == null || Tools.PathService.DeleteAction(Tools.ReferenceToken.DeleteAction(Tools.ReferenceLoader.DeleteAction(editDefault))) ? Tools.DockingPaneProvider.urlCollection : Tools.ReferenceToken.DeleteAction(Tools.ReferenceLoader.DeleteAction(editDefault));
					} else {
						text = Tools.SelectionSerializer.DeleteAction(editor) == null || Tools.PathService.DeleteAction(Tools.ReferenceToken.DeleteAction(Tools.SelectionSerializer.DeleteAction(editor))) ? Tools.DockingPaneProvider.urlCollection : Tools.ReferenceToken.DeleteAction(Tools.SelectionSerializer.DeleteAction(editor));
					}
					enumerator = Tools.DiskFactory.DeleteAction(targets);
					try {
						while (Tools.DatabaseSerializer.DeleteAction(ref enumerator)) {
							object target = Tools.MethodInfo.DeleteAction(ref enumerator);
							Tools.ResourceSite.DeleteAction(fi, target, text);
						}
					} finally {
						enumerator.Dispose();
					}
				}
				// The owner keeps the scale map this save used, so later reloads and rebuilds use
				// the same scaling.
				this.owner.scales = scales;
				Tools.DatabaseTable.DeleteAction(this.owner);
				enumerator = Tools.DiskFactory.DeleteAction(targets);
				try {
					while (Tools.DatabaseSerializer.DeleteAction(ref enumerator)) {
						IFieldChanged fieldChanged = Tools.MemoryQueue.DeleteAction(Tools.MethodInfo.DeleteAction(ref enumerator));
						if (fieldChanged != null) {
							Tools.ReferenceList.DeleteAction(fieldChanged);
						}
					}
				} finally {
					enumerator.Dispose();
				}
			}
			/// <summary>
			/// Computes the value shared by all targets and pushes it into the editor with change
			/// events suppressed, scaling numbers for display. When onlyIfDifferent is true, the
			/// final write is skipped if the editor already shows the same text.
			/// </summary>
			internal void LoadValue(Dictionary<object, double> scales, bool onlyIfDifferent = false) {
				double? scale = null;
				int? digits = null;
				object merged = Tools.WindowDictionary.urlCollection;
				ListBase list;
				object editorValue;
				Type memberType;
				// The merge stops at the first null target value, or at the first value
				// PartitionOptions rejects against the seed, and leaves the reset value. Targets
				// holding 3, 3 and 3 end with 3; holding 3 and 4 they end with the reset value.
				List<object>.Enumerator enumerator = Tools.DiskFactory.DeleteAction(targets);
				try {
					while (Tools.DatabaseSerializer.DeleteAction(ref enumerator)) {
						object target = Tools.MethodInfo.DeleteAction(ref enumerator);
						object value = Tools.RegistryLoader.DeleteAction(fi, target);
						if (value == null) {
							merged = Tools.WindowDictionary.urlCollection;
							break;
						}
						if (merged == null) {
							merged = value;
						} else if (!Tools.PartitionOptions.DeleteAction(merged, value)) {
							merged = Tools.WindowDictionary.urlCollection;
							break;
						}
					}
				} finally {
					enumerator.Dispose();
				}
				// List fields show the list through PaneManager and return before any scaling. A
				// list value that is not a ListBase falls through to the general handling.
				if (definition is ListDefinitionAttribute) {
					list = merged as ListBase;
					if (list != null) {
						this.owner.noChangeEvent = Tools.NodeEventArgs.DeleteAction(2444) != 0;
						try {
							Tools.ActivityProvider.DeleteAction(editor, Tools.PaneManager.DeleteAction(list));
						} finally {
							this.owner.noChangeEvent = Tools.NodeEventArgs.DeleteAction(2448) != 0;
						}
						return;
					}
				}
				// scale gets its default and digits is reset before the unit lookup. digits is
				// derived from decimals and the scale only when NodeProvider rejects decimals; it
				// is used by the TextFileSettings branch below.
				Tools.ProcessOptions.DeleteAction(ref scale, Tools.NodeEventArgs.dn(2452));
				Tools.ImageCollection.DeleteAction(ref digits);
				if (unitType != null && scales != null) {
					Tools.ProcessOptions.DeleteAction(ref scale, Tools.PluginTree.DeleteAction(Tools.MethodSerializer.DeleteAction(Tools.NodeEventArgs.dn(2460), unitType, scales, Tools.NodeEventArgs.DeleteAction(2468) != 0)));
				}
				if (!Tools.NodeProvider.DeleteAction(decimals)) {
					Tools.SolutionList.DeleteAction(ref digits, Tools.PageConverter.DeleteAction(decimals, Tools.ConditionDesigner.DeleteAction(ref scale), Tools.NodeEventArgs.DeleteAction(2472) != 0));
				}
				editorValue = Tools.WindowDictionary.urlCollection;
				memberType = Tools.DirectoryManager.DeleteAction(fi);
				// Every editor write below happens with change events suppressed. The finally
				// assigns a fixed value rather than the earlier one.
				this.owner.noChangeEvent = Tools.NodeEventArgs.DeleteAction(2476) != 0;
				try {
					// Mixed or null target values: a CheckEdit gets a fixed CheckState and an
					// option set through ToolboxService, and other editors get DBNull, so the
					// editor does not show one target's value as if all agreed.
					if (merged == null) {
						CheckEdit checkEdit = Tools.ToolboxProvider.DeleteAction(editor);
						if (checkEdit != null) {
							Tools.ToolboxService.DeleteAction(Tools.MenuItem.DeleteAction(checkEdit), Tools.NodeEventArgs.DeleteAction(2480) != 0);
							Tools.EditorSerializer.DeleteAction(checkEdit, (System.Windows.Forms.CheckState)Tools.NodeEventArgs.DeleteAction(2484));
						} else {
							Tools.ActivityProvider.DeleteAction(editor, System.DBNull.Value);
						}
					} else if (Tools.PageSettings.DeleteAction(merged) != null) {
						// When PageSettings accepts merged, AssemblyDesigner's bool goes straight
						// into the check editor and editorValue stays null, so the final write is
						// skipped.
						bool isChecked = Tools.AssemblyDesigner.DeleteAction(merged);
						Tools.ActivityProvider.DeleteAction(editor, isChecked);
						Tools.ToolboxService.DeleteAction(Tools.MenuItem.DeleteAction(Tools.ToolboxProvider.DeleteAction(editor)), Tools.NodeEventArgs.DeleteAction(2488) != 0);
					} else if (Tools.TemplateConverter.DeleteAction(merged) != null) {
						editorValue = Tools.IconInfo.DeleteAction(merged);
					} else if (Tools.StubResolver.DeleteAction(merged) != null) {
						// Float and double values are multiplied by the scale before display: a
						// stored 0.25 with scale 1000 is shown as 250, and SaveValue divides it
						// back.
						float number = Tools.ProjectService.DeleteAction(merged);
						if (Tools.ActionHelper.DeleteAction(ref scale)) {
							number = (float)(number * Tools.ConditionDesigner.DeleteAction(ref scale));
						}
						Tools.ActivityProvider.DeleteAction(editor, number);
					} else if (Tools.AssemblyInvoker.DeleteAction(merged) != null) {
						double number = Tools.PluginTree.DeleteAction(merged);
						if (Tools.ActionHelper.DeleteAction(ref scale)) {
							number *= Tools.ConditionDesigner.DeleteAction(ref scale);
						}
						Tools.ActivityProvider.DeleteAction(editor, number);
					} else if (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.XmlFileStack.DeleteAction()))) {
						// For this member type the value is converted through PluginQueue and
						// DiskStream and then scaled; the suppression flag is assigned again
						// before the direct write.
						double number = Tools.DiskStream.DeleteAction(Tools.PluginQueue.DeleteAction(merged));
						if (Tools.ActionHelper.DeleteAction(ref scale)) {
							number *= Tools.ConditionDesigner.DeleteAction(ref scale);
						}
						this.owner.noChangeEvent = Tools.NodeEventArgs.DeleteAction(2492) != 0;
						Tools.ActivityProvider.DeleteAction(editor, number);
					} else if (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.TextFileSettings.DeleteAction()))) {
						// The value is scaled and, when BuilderDesigner accepts digits, passed
						// with that digit count to BitmapQueue. The result goes through the final
						// write, so onlyIfDifferent applies to it.
						double number = Tools.AssemblyEditor.DeleteAction(Tools.BuilderScope.DeleteAction(merged));
						if (Tools.ActionHelper.DeleteAction(ref scale)) {
							number *= Tools.ConditionDesigner.DeleteAction(ref scale);
						}
						if (!Tools.BuilderDesigner.DeleteAction(ref digits)) {
							editorValue = number;
						} else {
							editorValue = Tools.BitmapQueue.DeleteAction(number, Tools.TemplateAttribute.DeleteAction(ref digits), Tools.NodeEventArgs.DeleteAction(2496) != 0);
						}
					} else if (Tools.DeploymentSet.DeleteAction(memberType, Tools.ReferenceEventArgs.DeleteAction(Tools.EmulatorOptions.DeleteAction()))) {
						editorValue = merged;
						if (editorValue == null) {
							if (Tools.SelectionSerializer.DeleteAction(editor) != null) {
								Tools.ActivityProvider.DeleteAction(editor, Tools.WindowDictionary.urlCollection);
							}
						}
					}
					// Only branches that set editorValue reach this write. With onlyIfDifferent,
					// the editor is updated when it holds no value or when ActivityStack reports
					// that the two ReferenceToken texts differ.
					if (editorValue != null) {
						if (!onlyIfDifferent || (Tools.SelectionSerializer.DeleteAction(editor) == null || Tools.ActivityStack.DeleteAction(Tools.ReferenceToken.DeleteAction(editorValue), Tools.ReferenceToken.DeleteAction(Tools.SelectionSerializer.DeleteAction(editor))))) {
							Tools.ActivityProvider.DeleteAction(editor, editorValue);
						}
					}
				} finally {
					this.owner.noChangeEvent = Tools.NodeEventArgs.DeleteAction(2500) != 0;
				}
			}

		}

		/// <summary>
		/// Implemented by a selected object that wants to be told of changes. RaiseChange checks
		/// the selection object that ToolboxConverter picks.
		/// </summary>
		public interface IChangeReceiver {
			void OnChange(object sender);
		}
		/// <summary>
		/// Like IChangeReceiver but with the field name; RaiseChange does not call it when the name
		/// is empty.
		/// </summary>
		public interface IChangeFieldReceiver {
			void OnChange(AutoPropertiesControl sender, string fieldName);
		}
		#region Стандартные функции Control
		/// <summary>
		/// Sets two options at construction. When ComponentAttribute returns true, it returns
		/// before subscribing OnCustomPropertyDescriptors.
		/// </summary>
		public AutoPropertiesControl() {
			Tools.PathDesigner.DeleteAction(this, Tools.NodeEventArgs.DeleteAction(2204) != 0);
			Tools.MemoryEventArgs.DeleteAction(Tools.DialogFactory.DeleteAction(this), Tools.NodeEventArgs.DeleteAction(2208) != 0);
			if (Tools.ComponentAttribute.DeleteAction()) {
				return;
			}
			Tools.ClientSite.DeleteAction(this, new CustomPropertyDescriptorsEventHandler(OnCustomPropertyDescriptors));
		}
		static AutoPropertiesControl() {
			// Shared by all instances; DefaultModifiedTime reads and replaces it.
			defaultModifiedTime = Tools.NodeEventArgs.DeleteAction(2240);
		}
		protected override void OnLoaded() {
			base.OnLoaded();
			Tools.ComponentAttribute.DeleteAction();
		}
		/// <summary>
		/// Every resize rebuilds all rows and fields with the last scales, unless QueueResolver
		/// returns true for the control. Editors and Field objects from the previous build are
		/// discarded.
		/// </summary>
		protected override void OnResize(EventArgs e) {
			base.OnResize(e);
			if (Tools.QueueResolver.DeleteAction(this)) {
				return;
			}
			BuildRows(scales);
		}
		static public int DefaultModifiedTime {
			get {
				return defaultModifiedTime;
			}
			set {
				defaultModifiedTime = value;
			}
		}
		public int minModifiedTime {
			get {
				return modifiedTime;
			}
			set {
				modifiedTime = value;
			}
		}
		#endregion
		#region Функции Init
		/// <summary>
		/// Reset() calls this right after the OnInit handlers, so an override can adjust args
		/// before they are copied into the control; Reset(args) does not call it.
		/// </summary>
		protected virtual void AfterOnInit(OnInitArgs args) {
		}
		/// <summary>
		/// Field.SaveValue calls this with the number already divided by the scale. An override can
		/// replace the value through ref before the numeric branches store it.
		/// </summary>
		protected virtual void OnValidateValue(Field field, ref double value) {
		}
		/// <summary>
		/// Rebuilds from scratch. It clears the selection, the grid rows, fields and fieldsByName,
		/// asks OnInit handlers for a new configuration through fresh args, lets AfterOnInit adjust
		/// it, copies it into the control and builds rows with args.vScale.
		/// </summary>
		public void Reset() {
			selectedObjects = Tools.Stub.DeleteAction();
			Tools.CommandQueue.DeleteAction(Tools.ConditionInvoker.DeleteAction(this));
			Tools.DriveSerializer.DeleteAction(fields);
			Tools.ContextProvider.DeleteAction(fieldsByName);
			// Without OnInit handlers the method stops after clearing, so the rows stay empty and
			// the previous configuration stays in place.
			if (onInit == null) {
				return;
			}
			OnInitArgs args = Tools.AddinLoader.DeleteAction();
			Tools.PcitureScope.DeleteAction(onInit, this, args);
			AfterOnInit(args);
			fieldDefinitions = args.vFields;
			classDefinitions = args.vClasses;
			attributeKeys = args.vAttributeKeys;
			acceptedNames = args.vAccept;
			rejectedNames = args.vReject;
			prefix = args.prefix;
			ignoreClassName = args.ignoreClassName;
			// The selection is replaced again after the handlers ran, so anything they put into
			// the old list is dropped; only args.obj or args.objs is used.
			selectedObjects = Tools.Stub.DeleteAction();
			// obj wins over objs. When both are null the selection stays empty, and BuildRows
			// produces no fields.
			if (args.obj != null) {
				Tools.Plugin.DeleteAction(Tools.EmulatorSettings.DeleteAction(this), args.obj);
			} else if (args.objs != null) {
				Tools.NodeSettings.DeleteAction(Tools.EmulatorSettings.DeleteAction(this), args.objs);
			}
			BuildRows(args.vScale);
		}
		/// <summary>
		/// Applies the given args without raising OnInit or calling AfterOnInit. fields and
		/// fieldsByName are left for BuildRows to clear.
		/// </summary>
		public void Reset(OnInitArgs args) {
			Tools.CommandQueue.DeleteAction(Tools.ConditionInvoker.DeleteAction(this));
			selectedObjects = Tools.Stub.DeleteAction();
			fieldDefinitions = args.vFields;
			classDefinitions = args.vClasses;
			attributeKeys = args.vAttributeKeys;
			acceptedNames = args.vAccept;
			rejectedNames = args.vReject;
			prefix = args.prefix;
			ignoreClassName = args.ignoreClassName;
			if (args.obj != null) {
				Tools.Plugin.DeleteAction(Tools.EmulatorSettings.DeleteAction(this), args.obj);
			} else if (args.objs != null) {
				Tools.NodeSettings.DeleteAction(Tools.EmulatorSettings.DeleteAction(this), args.objs);
			}
			BuildRows(args.vScale);
		}

		/// <summary>
		/// Rebuilds rows with the current configuration, using vScale or else the last scales.
		/// Nothing happens when EmulatorSettings gives null for this control or its count exceeds a
		/// fixed threshold.
		/// </summary>
		public void Renew(Dictionary<object, double> vScale = null) {
			if (Tools.EmulatorSettings.DeleteAction(this) == null || Tools.DriveTable.DeleteAction(Tools.EmulatorSettings.DeleteAction(this)) > Tools.NodeEventArgs.DeleteAction(1100)) {
				return;
			}
			BuildRows(vScale ?? scales);
		}
		/// <summary>
		/// Keeps the scales, parses the selection into groups, and rebuilds the rows group by group
		/// in index order before binding the grid to the selection.
		/// </summary>
		private void BuildRows(Dictionary<object, double> vScale) {
			// The four clears ensure that no row, Field or name entry from the previous build
			// survives. rowsByName is refilled by AddFieldRow.
			scales = vScale;
			Rows.Clear();
			fields.Clear();
			fieldsByName.Clear();
			rowsByName.Clear();
			// Groups are keyed by label. The separator and break flags start false at the top
			// level and are then carried by ref through the whole recursive parse.
			DictionaryList<string, FieldGroup> groups = new DictionaryList<string, FieldGroup>();
			bool breakBefore = false;
			bool separatorBefore = false;
			ParseFields(selectedObjects, groups, new Stack<ClassDefinitionAttribute>(), new Stack<string>(), ref breakBefore, ref separatorBefore);
			// OrderBy uses FieldGroup.CompareTo, which compares groups by index only.
			foreach (FieldGroup group in groups.Values.OrderBy(group => group)) {
				AddGroupRows(Controls, group, false);
			}
			// OnCustomPropertyDescriptors builds descriptors from fields, so fields is complete
			// before the selection is handed to the grid.
			SelectedObjects = selectedObjects.ToArray();
		}
		#endregion
		#region Инициализация fields
		public override void BeginInit() {
		}
		public override void EndInit() {
			// Does nothing when ComponentAttribute or FormConverter returns true; otherwise the
			// control is passed to MethodDictionary. BeginInit is left empty.
			if (Tools.ComponentAttribute.DeleteAction() || Tools.FormConverter.DeleteAction(this)) {
				return;
			}
			Tools.MethodDictionary.DeleteAction(this);
		}
		[DefaultValue(false)]
		public bool delayInit {
			get {
				return delayInitValue;
			}
			set {
				delayInitValue = value;
			}
		}
		#endregion
		#region Разбор атрибутов информации о полях и заполнение fields
		/// <summary>
		/// Returns null for an empty label. Otherwise the label goes through StubToken with two
		/// fixed flags. A number definition with a measure unit and a unitTarget equal to a fixed
		/// value gets ConfigManager's combination of the label, two SymbolSerializer strings and
		/// the unit.
		/// </summary>
		private string GetLabel(DataDefinitionAttribute definition) {
			if (Tools.PathService.DeleteAction(definition.label)) {
				return null;
			}
			string label = Tools.StubToken.DeleteAction(definition.label, Tools.NodeEventArgs.DeleteAction(1216) != 0, Tools.NodeEventArgs.DeleteAction(1220) != 0);
			NumberDefinitionAttribute numberDefinition = definition as NumberDefinitionAttribute;
			if (numberDefinition != null) {
				if (!Tools.PathService.DeleteAction(numberDefinition.measureUnit) && (int)numberDefinition.unitTarget == Tools.NodeEventArgs.DeleteAction(1224)) {
					label = Tools.ConfigManager.DeleteAction(label, Tools.SymbolSerializer.DeleteAction(1869), numberDefinition.measureUnit, Tools.SymbolSerializer.DeleteAction(1874));
				}
			}
			return label;
		}

		/// <summary>
		/// A name passes only if TreeNodeHelper finds it in acceptedNames when that set exists, and
		/// does not find it in rejectedNames when that set exists. With both sets null every name
		/// passes; a name found in both sets is rejected.
		/// </summary>
		private bool IsAccepted(string name) {
			if (acceptedNames != null && !Tools.TreeNodeHelper.DeleteAction(acceptedNames, name)) {
				return false;
			}
			return rejectedNames == null || !Tools.TreeNodeHelper.DeleteAction(rejectedNames, name);
		}

		/// <summary>
		/// When XmlFileTree finds the label, the stored group is returned unchanged, so the first
		/// field to reach a label fixes that group's index, class definition and size. A new
		/// group's label goes through StubToken with the caller's flags. classDefinition must be
		/// non-null because its size is read.
		/// </summary>
		private static FieldGroup GetGroup(DictionaryList<string, FieldGroup> groups, string groupLabel, ClassDefinitionAttribute classDefinition, int groupIndex, bool labelOption1, bool labelOption2) {
			if (Tools.XmlFileTree.DeleteAction(groups, groupLabel)) {
				return Tools.ConnectionStack.DeleteAction(groups, groupLabel);
			}
			FieldGroup group = new FieldGroup { classDefinition = classDefinition };
			group.index = groupIndex;
			group.label = Tools.StubToken.DeleteAction(groupLabel, labelOption1, labelOption2);
			group.size = classDefinition.size;
			Tools.StoreQueue.DeleteAction(groups, groupLabel, group);
			return group;
		}

		/// <summary>
		/// Turns the definitions found for objects into Fields inside groups. A visible class
		/// definition pushes a definition combining it with the enclosing one onto classStack,
		/// optionally pushes its name onto prefixStack, recurses into the member values and pops
		/// both. The flags travel by ref, so a separator set by a class or definition is copied
		/// into the next field created, even inside a recursive call. forcedGroup collects every
		/// field into one group instead of GetGroup's.
		/// </summary>
		private void ParseFields(List<object> objects, DictionaryList<string, FieldGroup> groups, Stack<ClassDefinitionAttribute> classStack, Stack<string> prefixStack, ref bool breakBefore, ref bool separatorBefore, FieldGroup forcedGroup = null) {
			// An empty object list yields no fields and no groups.
			if (Tools.DriveTable.DeleteAction(objects) == 0) {
				return;
			}
			// The type comes from the object ToolboxConverter picks. In key mode member names are
			// resolved on it; in member mode its members are scanned.
			Type type = Tools.AssemblyEventArgs.DeleteAction(Tools.ToolboxConverter.DeleteAction(objects, Tools.NodeEventArgs.DeleteAction(1228)));
			// Key mode handles every key here and returns; the member scan below runs only when
			// attributeKeys is null.
			if (attributeKeys != null) {
				string keyPrefix = prefix;
				// keyPrefix starts as the control prefix. Inside a nested class that pushed a
				// name, the value OutlineAttribute takes from prefixStack is put in front through
				// ConditionQueue.
				if (Tools.SolutionManager.DeleteAction(prefixStack) > Tools.NodeEventArgs.DeleteAction(1232)) {
					keyPrefix = Tools.ConditionQueue.DeleteAction(Tools.OutlineAttribute.DeleteAction(prefixStack), Tools.SymbolSerializer.DeleteAction(292), keyPrefix);
				}
				// Only keys that PackageEventArgs matches against keyPrefix are used; when
				// keyPrefix is null, a constant decides for all keys.
				foreach (string key in attributeKeys.Where(k => keyPrefix != null ? Tools.PackageEventArgs.DeleteAction(k, keyPrefix) : Tools.NodeEventArgs.DeleteAction(2556) != 0)) {
					// The member name is the key itself when keyPrefix is empty, otherwise what
					// StreamSet leaves of the key given the prefix's ReferenceResolver form. A
					// member that ServerToken matches against DatabaseDesigner.urlCollection is
					// skipped.
					string memberName = Tools.PathService.DeleteAction(keyPrefix) ? key : Tools.StreamSet.DeleteAction(key, Tools.ReferenceResolver.DeleteAction(keyPrefix));
					MemberInfo member = Tools.VectorProvider.DeleteAction(type, memberName, (BindingFlags)Tools.NodeEventArgs.DeleteAction(1236));
					if (Tools.ServerToken.DeleteAction(member, Tools.DatabaseDesigner.urlCollection)) {
						continue;
					}
					// In key mode values receives every object's value, nulls included. These
					// values are what nested classes recurse into and what custom click handlers
					// receive.
					List<object> values = Tools.Stub.DeleteAction();
					Type valueType = Tools.ContextScope.urlCollection;
					foreach (object target in objects) {
						object value = Tools.RegistryLoader.DeleteAction(member, target);
						Tools.Plugin.DeleteAction(values, value);
						if (value != null) {
							if (Tools.DeploymentSet.DeleteAction(valueType, Tools.ContextScope.urlCollection)) {
								valueType = Tools.AssemblyEventArgs.DeleteAction(value);
							} else if (Tools.DialogInfo.DeleteAction(valueType, Tools.AssemblyEventArgs.DeleteAction(value))) {
								valueType = Tools.ContextScope.urlCollection;
								break;
							}
						}
					}
					// Objects whose values differ in type leave valueType at
					// ContextScope.urlCollection, and the key is skipped; so is a key where every
					// value is null, because valueType then never leaves its starting value.
					if (Tools.DeploymentSet.DeleteAction(valueType, Tools.ContextScope.urlCollection)) {
						continue;
					}
					// When the object count exceeds a fixed threshold and VectorFactory accepts
					// the common type, the key is skipped as well.
					if (Tools.DialogInfo.DeleteAction(valueType, Tools.ContextScope.urlCollection) && Tools.DriveTable.DeleteAction(objects) > Tools.NodeEventArgs.DeleteAction(1240) && Tools.VectorFactory.DeleteAction(valueType)) {
						continue;
					}
					// A key found in classDefinitions is treated as a nested class when that
					// definition is visible. A hidden one falls through to the field definitions
					// for the same key.
					ClassDefinitionAttribute classDefinition = Tools.NetworkEventArgs.DeleteAction(classDefinitions, key) ? Tools.ActivatorContext.DeleteAction(classDefinitions, key) : null;
					if (classDefinition != null && classDefinition.visible) {
						string className = classDefinition.name;
						if (!Tools.PathService.DeleteAction(className)) {
							if (!Tools.PathService.DeleteAction(prefix)) {
								className = Tools.ConditionQueue.DeleteAction(prefix, Tools.SymbolSerializer.DeleteAction(292), className);
							}
						}
						if (Tools.SolutionManager.DeleteAction(prefixStack) > Tools.NodeEventArgs.DeleteAction(1244)) {
							className = Tools.ConditionQueue.DeleteAction(Tools.OutlineAttribute.DeleteAction(prefixStack), Tools.SymbolSerializer.DeleteAction(292), className);
						}
						// Only an accepted class name is entered, and the loop moves to the next
						// key either way. A classDefinitions entry under the composed name
						// replaces the one found by key.
						if (IsAccepted(className)) {
							if (!Tools.PathService.DeleteAction(className) && classDefinitions != null) {
								if (Tools.NetworkEventArgs.DeleteAction(classDefinitions, className)) {
									classDefinition = Tools.ActivatorContext.DeleteAction(classDefinitions, className);
								}
							}
							// current comes from the enclosing definition on classStack, or from
							// PcitureAttribute with fixed arguments when the stack is below a
							// threshold. It always takes the new index, takes groupLabel and size
							// only when they are set, and has enabled and visible only ever
							// cleared, never set.
							ClassDefinitionAttribute current = Tools.MenuItemManager.DeleteAction(classStack) > Tools.NodeEventArgs.DeleteAction(1248) ? Tools.DialogProvider.DeleteAction(Tools.StubStream.DeleteAction(classStack)) : Tools.PcitureAttribute.DeleteAction(null, null, Tools.NodeEventArgs.DeleteAction(1252), Tools.NodeEventArgs.DeleteAction(1256) != 0, Tools.NodeEventArgs.DeleteAction(1260), Tools.NodeEventArgs.DeleteAction(1264) != 0, Tools.NodeEventArgs.DeleteAction(1268) != 0, Tools.NodeEventArgs.DeleteAction(1272) != 0, Tools.NodeEventArgs.DeleteAction(1276) != 0);
							if (Tools.FormList.DeleteAction(classDefinition)) {
								breakBefore = Tools.NodeEventArgs.DeleteAction(1280) != 0;
							}
							if (classDefinition.separator) {
								separatorBefore = Tools.NodeEventArgs.DeleteAction(1284) != 0;
							}
							if (!classDefinition.enabled) {
								current.enabled = Tools.NodeEventArgs.DeleteAction(1288) != 0;
							}
							if (!Tools.PathService.DeleteAction(classDefinition.groupLabel)) {
								current.groupLabel = classDefinition.groupLabel;
							}
							current.index = classDefinition.index;
							if (!classDefinition.visible) {
								current.visible = classDefinition.visible;
							}
							if (classDefinition.size > Tools.NodeEventArgs.DeleteAction(1292)) {
								current.size = classDefinition.size;
							}
							// The pushes happen before the recursion and the pops after it in
							// reverse order, so nested fields see this class as the top of
							// classStack and, with useAsNamePrefix, its name on prefixStack.
							Tools.StreamSite.DeleteAction(classStack, current);
							if (classDefinition.useAsNamePrefix) {
								Tools.DirectoryConverter.DeleteAction(prefixStack, className);
							}
							ParseFields(values, groups, classStack, prefixStack, ref breakBefore, ref separatorBefore);
							if (classDefinition.useAsNamePrefix) {
								Tools.PcitureLayout.DeleteAction(prefixStack);
							}
							Tools.ClientTree.DeleteAction(classStack);
						}
						continue;
					}
					// ActivatorTree looks up the field definition by the full key. Each definition
					// kind below is tried in turn; a branch runs only for a visible definition and
					// an accepted key.
					DataDefinitionAttribute definition = Tools.ActivatorTree.DeleteAction(fieldDefinitions, key);

					StringDefinitionAttribute stringDefinition = definition as StringDefinitionAttribute;
					if (stringDefinition != null && stringDefinition.visible) {
						if (!IsAccepted(key)) {
							continue;
						}
						// Group choice: the definition's groupLabel, else the class's, else empty.
						// An empty label uses a fixed NodeEventArgs index, any other label uses
						// the definition's groupIndex. A forcedGroup set for list items bypasses
						// GetGroup.
						ClassDefinitionAttribute groupClass = TeltaZo.DaltaraUti.PeekSecure<ClassDefinitionAttribute>(classStack) ?? defaultClassDefinition;
						string groupLabel = stringDefinition.groupLabel ?? groupClass.groupLabel ?? string.Empty;
						FieldGroup group = forcedGroup ?? GetGroup(groups, groupLabel, groupClass, Tools.PathService.DeleteAction(groupLabel) ? Tools.NodeEventArgs.DeleteAction(1296) : stringDefinition.groupIndex, Tools.NodeEventArgs.DeleteAction(1300) != 0, Tools.NodeEventArgs.DeleteAction(1304) != 0);
						// A separatorSize above the threshold sets separatorBefore, which this
						// field copies. Both flags are then assigned fixed values, so a request
						// affects the next created field only.
						if (stringDefinition.separatorSize > Tools.NodeEventArgs.DeleteAction(1308)) {
							separatorBefore = Tools.NodeEventArgs.DeleteAction(1312) != 0;
						}
						Field field = Tools.DomainDictionary.DeleteAction(this);
						field.targets = objects;
						field.fi = member;
						field.name = key;
						field.definition = definition;
						EditDefault textEdit = Tools.MemoryFactory.DeleteAction();
						Tools.PluginProvider.DeleteAction(textEdit, field);
						Tools.ViewTable.DeleteAction(fieldsByName, key, field);
						Tools.DeploymentAttribute.DeleteAction(textEdit, new EditDefault.DefaultValueHandler(OnEditDefaultValue));
						Tools.StreamStream.DeleteAction(textEdit, (DevExpress.Utils.DefaultBoolean)Tools.NodeEventArgs.DeleteAction(1316));
						if (stringDefinition.maxLength > Tools.NodeEventArgs.DeleteAction(1320)) {
							Tools.PartitionSet.DeleteAction(Tools.OptionsInfo.DeleteAction(textEdit), stringDefinition.maxLength);
						}
						Tools.ResourceInvoker.DeleteAction(textEdit, stringDefinition.enabled);
						Tools.ActivityInfo.DeleteAction(textEdit, new ChangingEventHandler(OnEditorChanging));
						Tools.QueueEditor.DeleteAction(textEdit, new EventHandler(OnEditorLeave));
						Tools.ToolbarLayout.DeleteAction(textEdit, new KeyEventHandler(OnEditorKey));
						Tools.ViewTable.DeleteAction(fieldsByName, key, field);
						field.editor = textEdit;
						field.index = stringDefinition.index;
						field.separatorBefore = separatorBefore;
						field.enabled = stringDefinition.enabled;
						field.readOnly = stringDefinition.readOnly;
						breakBefore = Tools.NodeEventArgs.DeleteAction(1324) != 0;
						separatorBefore = Tools.NodeEventArgs.DeleteAction(1328) != 0;
						field.label = GetLabel(stringDefinition);
						// The editor is filled from the targets here, before any row exists for
						// it. Key-mode fields are appended to their group in parse order.
						field.LoadValue(scales, Tools.NodeEventArgs.DeleteAction(1344) != 0);
						Tools.NetworkScope.DeleteAction(fields, field);
						Tools.NetworkScope.DeleteAction(group.fields, field);
					}

					NumberDefinitionAttribute numberDefinition = definition as NumberDefinitionAttribute;
					if (numberDefinition != null && numberDefinition.visible) {
						if (!IsAccepted(key)) {
							continue;
						}
						ClassDefinitionAttribute groupClass = TeltaZo.DaltaraUti.PeekSecure<ClassDefinitionAttribute>(classStack) ?? defaultClassDefinition;
						string groupLabel = numberDefinition.groupLabel ?? groupClass.groupLabel ?? string.Empty;
						FieldGroup group = forcedGroup ?? GetGroup(groups, groupLabel, groupClass, Tools.PathService.DeleteAction(groupLabel) ? Tools.NodeEventArgs.DeleteAction(1348) : numberDefinition.groupIndex, Tools.NodeEventArgs.DeleteAction(1352) != 0, Tools.NodeEventArgs.DeleteAction(1356) != 0);
						if (numberDefinition.separatorSize > Tools.NodeEventArgs.DeleteAction(1360)) {
							separatorBefore = Tools.NodeEventArgs.DeleteAction(1364) != 0;
						}
						Field field = Tools.DomainDictionary.DeleteAction(this);
						field.targets = objects;
						field.fi = member;
						field.name = key;
						field.definition = definition;
						CustomSpinEdit spinEdit = new CustomSpinEdit(scales, field, key);
						Tools.PluginProvider.DeleteAction(spinEdit, field);
						Tools.StreamStream.DeleteAction(spinEdit, (DevExpress.Utils.DefaultBoolean)Tools.NodeEventArgs.DeleteAction(1368));
						// The spin editor works in display units. The scale comes from unitType
						// through FunctionEditor and the scale map, or from the definition. min
						// and max are multiplied by it, so min 0.1 with scale 1000 sets a minimum
						// of 100 in ProcessList form. decimals is stored on the field for
						// LoadValue.
						double scale = numberDefinition.unitType != null ? Tools.FunctionEditor.DeleteAction(numberDefinition.unitType, scales) : numberDefinition.scale;
						int decimals = Tools.PageConverter.DeleteAction(Tools.NodeProvider.DeleteAction(numberDefinition.decimals) ? Tools.NodeEventArgs.DeleteAction(1372) : numberDefinition.decimals, scale, Tools.NodeEventArgs.DeleteAction(1376) != 0);
						Tools.XmlFileTable.DeleteAction(spinEdit.Properties, Tools.ProcessList.DeleteAction(Tools.MemorySerializer.DeleteAction(Tools.NodeEventArgs.dn(1380), -decimals)));
						Tools.TreeNodeLoader.DeleteAction(spinEdit.Properties, decimals > Tools.NodeEventArgs.DeleteAction(1388));
						if (!Tools.EmulatorScope.DeleteAction(numberDefinition.min)) {
							Tools.DiskSet.DeleteAction(spinEdit.Properties, Tools.ProcessList.DeleteAction(numberDefinition.min * scale));
						}
						if (!Tools.EmulatorScope.DeleteAction(numberDefinition.max)) {
							Tools.DockingPaneInfo.DeleteAction(spinEdit.Properties, Tools.ProcessList.DeleteAction(numberDefinition.max * scale));
						}
						// The edit mask starts from SymbolSerializer(1877). With decimals above
						// the threshold, ReferenceInfo's result for a fixed character and the
						// decimals count is joined on. A measure unit aimed at the editor
						// (unitTarget match) is appended through TextFileToken.
						string mask = Tools.SymbolSerializer.DeleteAction(1877);
						if (decimals > Tools.NodeEventArgs.DeleteAction(1392)) {
							mask = Tools.ConditionQueue.DeleteAction(mask, Tools.SymbolSerializer.DeleteAction(292), Tools.ReferenceInfo.DeleteAction((char)Tools.NodeEventArgs.DeleteAction(1396), decimals));
						}
						if (!Tools.PathService.DeleteAction(numberDefinition.measureUnit) && (int)numberDefinition.unitTarget == Tools.NodeEventArgs.DeleteAction(1400)) {
							mask = Tools.ConditionQueue.DeleteAction(mask, Tools.SymbolSerializer.DeleteAction(1904), Tools.TextFileToken.DeleteAction(numberDefinition));
						}
						Tools.ReferenceConverter.DeleteAction(Tools.SymbolType.DeleteAction(Tools.ProjectContext.DeleteAction(spinEdit.Properties)), (DevExpress.Utils.HorzAlignment)Tools.NodeEventArgs.DeleteAction(1404));
						Tools.FunctionSerializer.DeleteAction(Tools.ToolboxScope.DeleteAction(spinEdit.Properties), mask);
						Tools.ProcessStream.DeleteAction(Tools.ToolboxScope.DeleteAction(spinEdit.Properties), Tools.NodeEventArgs.DeleteAction(1408) != 0);
						Tools.ResourceInvoker.DeleteAction(spinEdit, numberDefinition.enabled);
						Tools.ResourceAttribute.DeleteAction(spinEdit.Properties, (numberDefinition.enabled ? 1 : 0) == Tools.NodeEventArgs.DeleteAction(1412));
						Tools.ViewTable.DeleteAction(fieldsByName, key, field);
						Tools.ActivityInfo.DeleteAction(spinEdit, new ChangingEventHandler(OnEditorChanging));
						Tools.QueueEditor.DeleteAction(spinEdit, new EventHandler(OnEditorLeave));
						Tools.ToolbarLayout.DeleteAction(spinEdit, new KeyEventHandler(OnEditorKey));
						field.editor = spinEdit;
						field.index = numberDefinition.index;
						field.separatorBefore = separatorBefore;
						field.enabled = numberDefinition.enabled;
						field.readOnly = numberDefinition.readOnly;
						field.unitType = numberDefinition.unitType;
						field.decimals = decimals;
						breakBefore = Tools.NodeEventArgs.DeleteAction(1416) != 0;
						separatorBefore = Tools.NodeEventArgs.DeleteAction(1420) != 0;
						field.label = GetLabel(numberDefinition);
						field.LoadValue(scales, Tools.NodeEventArgs.DeleteAction(1436) != 0);
						Tools.NetworkScope.DeleteAction(fields, field);
						Tools.NetworkScope.DeleteAction(group.fields, field);
					}

					SelectDefinitionAttribute selectDefinition = definition as SelectDefinitionAttribute;
					if (selectDefinition != null && selectDefinition.visible) {
						if (!IsAccepted(key)) {
							continue;
						}
						ClassDefinitionAttribute groupClass = TeltaZo.DaltaraUti.PeekSecure<ClassDefinitionAttribute>(classStack) ?? defaultClassDefinition;
						string groupLabel = selectDefinition.groupLabel ?? groupClass.groupLabel ?? string.Empty;
						FieldGroup group = forcedGroup ?? GetGroup(groups, groupLabel, groupClass, Tools.PathService.DeleteAction(groupLabel) ? Tools.NodeEventArgs.DeleteAction(1440) : selectDefinition.groupIndex, Tools.NodeEventArgs.DeleteAction(1444) != 0, Tools.NodeEventArgs.DeleteAction(1448) != 0);
						if (selectDefinition.separatorSize > Tools.NodeEventArgs.DeleteAction(1452)) {
							separatorBefore = Tools.NodeEventArgs.DeleteAction(1456) != 0;
						}
						Field field = Tools.DomainDictionary.DeleteAction(this);
						field.targets = objects;
						field.fi = member;
						field.name = key;
						field.index = selectDefinition.index;
						field.separatorBefore = separatorBefore;
						field.enabled = selectDefinition.enabled;
						field.readOnly = selectDefinition.readOnly;
						field.definition = definition;
						breakBefore = Tools.NodeEventArgs.DeleteAction(1460) != 0;
						separatorBefore = Tools.NodeEventArgs.DeleteAction(1464) != 0;
						field.label = GetLabel(selectDefinition);
						ImageComboBoxEdit combo = Tools.ConnectionType.DeleteAction();
						Tools.PartitionEventArgs.DeleteAction(Tools.PathEditor.DeleteAction(combo), (ShowDropDown)Tools.NodeEventArgs.DeleteAction(1468));
						Tools.ViewContext.DeleteAction(Tools.PathEditor.DeleteAction(combo), (TextEditStyles)Tools.NodeEventArgs.DeleteAction(1472));
						Tools.StreamStream.DeleteAction(combo, (DevExpress.Utils.DefaultBoolean)Tools.NodeEventArgs.DeleteAction(1476));
						Tools.ResourceInvoker.DeleteAction(combo, selectDefinition.enabled);
						Tools.DeploymentInvoker.DeleteAction(Tools.PathEditor.DeleteAction(combo), (DevExpress.Utils.DefaultBoolean)(Tools.PathService.DeleteAction(selectDefinition.emptyString) ? Tools.NodeEventArgs.DeleteAction(1484) : Tools.NodeEventArgs.DeleteAction(1480)));
						Tools.BuilderStack.DeleteAction(Tools.PathEditor.DeleteAction(combo), Tools.StubToken.DeleteAction(selectDefinition.emptyString, Tools.NodeEventArgs.DeleteAction(1488) != 0, Tools.NodeEventArgs.DeleteAction(1492) != 0));
						Tools.ToolbarLayout.DeleteAction(combo, new KeyEventHandler(OnComboKey));
						Tools.ActionList.DeleteAction(combo, new EventHandler(OnEditorValueChanged));
						Tools.PluginProvider.DeleteAction(combo, field);
						Tools.XmlFileEventArgs.DeleteAction(Tools.PathEditor.DeleteAction(combo), field);
						Tools.ViewTable.DeleteAction(fieldsByName, key, field);
						field.editor = combo;
						// Enum members fill the combo here, and onPopulateSelect is not raised.
						// Each item gets DiskLayout of the enum value through PartitionSettings
						// and the enum name through MenuQueue.
						if (Tools.DatabaseManager.DeleteAction(Tools.DirectoryManager.DeleteAction(member))) {
							Tools.CommandQueue.DeleteAction(Tools.NetworkCollection.DeleteAction(Tools.PathEditor.DeleteAction(combo)));
							string[] enumNames = Tools.GroupProvider.DeleteAction(Tools.DirectoryManager.DeleteAction(member));
							for (int i = Tools.NodeEventArgs.DeleteAction(1496); i < Tools.GroupContext.DeleteAction(enumNames); i += Tools.NodeEventArgs.DeleteAction(1500)) {
								string enumName = enumNames[i];
								Enum enumValue = Tools.DockingPaneTree.DeleteAction(Tools.StubDictionary.DeleteAction(Tools.DirectoryManager.DeleteAction(member), enumName));
								ImageComboBoxItem item = Tools.SymbolList.DeleteAction();
								Tools.PartitionSettings.DeleteAction(item, Tools.DiskLayout.DeleteAction(enumValue));
								Tools.MenuQueue.DeleteAction(item, enumName);
								Tools.OutlineInvoker.DeleteAction(Tools.NetworkCollection.DeleteAction(Tools.PathEditor.DeleteAction(combo)), item);
							}
							// Null target values are passed over. The first non-null text seeds
							// currentName only while it is null, and a later text that
							// ActivityStack reports as different resets it, so the combo gets a
							// value only when all targets agree.
							string currentName = Tools.DockingPaneProvider.urlCollection;
							foreach (object target in objects) {
								object value = Tools.RegistryLoader.DeleteAction(member, target);
								if (value != null) {
									if (currentName == null) {
										currentName = Tools.ReferenceToken.DeleteAction(value);
									} else if (Tools.ActivityStack.DeleteAction(currentName, Tools.ReferenceToken.DeleteAction(value))) {
										currentName = Tools.DockingPaneProvider.urlCollection;
										break;
									}
								}
							}
							// Setting the combo happens with change events suppressed, so filling
							// it is not treated as a user edit.
							if (currentName != null) {
								noChangeEvent = Tools.NodeEventArgs.DeleteAction(1504) != 0;
								try {
									Tools.ActivityProvider.DeleteAction(combo, currentName);
								} finally {
									noChangeEvent = Tools.NodeEventArgs.DeleteAction(1508) != 0;
								}
							}
						} else if (onPopulateSelect != null) {
							OnPopulateSelectArgs populateArgs = Tools.RegistryInfo.DeleteAction();
							populateArgs.name = selectDefinition.selectName;
							populateArgs.select = combo;
							Tools.AspectHelper.DeleteAction(onPopulateSelect, this, populateArgs);
							field.LoadValue(scales, Tools.NodeEventArgs.DeleteAction(1512) != 0);
							if (!Tools.PathService.DeleteAction(selectDefinition.emptyString)) {
								ImageComboBoxItem emptyItem = Tools.SymbolList.DeleteAction();
								Tools.PartitionSettings.DeleteAction(emptyItem, Tools.StubToken.DeleteAction(selectDefinition.emptyString, Tools.NodeEventArgs.DeleteAction(1516) != 0, Tools.NodeEventArgs.DeleteAction(1520) != 0));
								Tools.MenuQueue.DeleteAction(emptyItem, System.DBNull.Value);
								Tools.DockingPaneEventArgs.DeleteAction(Tools.NetworkCollection.DeleteAction(Tools.PathEditor.DeleteAction(combo)), Tools.NodeEventArgs.DeleteAction(1524), emptyItem);
							}
						}
						Tools.NetworkScope.DeleteAction(fields, field);
						Tools.NetworkScope.DeleteAction(group.fields, field);
					}

					CheckDefinitionAttribute checkDefinition = definition as CheckDefinitionAttribute;
					if (checkDefinition != null && checkDefinition.visible) {
						if (!IsAccepted(key)) {
							continue;
						}
						ClassDefinitionAttribute groupClass = TeltaZo.DaltaraUti.PeekSecure<ClassDefinitionAttribute>(classStack) ?? defaultClassDefinition;
						string groupLabel = checkDefinition.groupLabel ?? groupClass.groupLabel ?? string.Empty;
						FieldGroup group = forcedGroup ?? GetGroup(groups, groupLabel, groupClass, Tools.PathService.DeleteAction(groupLabel) ? Tools.NodeEventArgs.DeleteAction(1540) : checkDefinition.groupIndex, Tools.NodeEventArgs.DeleteAction(1544) != 0, Tools.NodeEventArgs.DeleteAction(1548) != 0);
						if (checkDefinition.separatorSize > Tools.NodeEventArgs.DeleteAction(1552)) {
							separatorBefore = Tools.NodeEventArgs.DeleteAction(1556) != 0;
						}
						Field field = Tools.DomainDictionary.DeleteAction(this);
						field.targets = objects;
						field.fi = member;
						field.name = key;
						field.definition = definition;
						CheckEdit checkEdit = Tools.PackageOptions.DeleteAction();
						Tools.PluginProvider.DeleteAction(checkEdit, field);
						Tools.StreamStream.DeleteAction(checkEdit, (DevExpress.Utils.DefaultBoolean)Tools.NodeEventArgs.DeleteAction(1560));
						Tools.Toolbar.DeleteAction(checkEdit, string.Empty);
						Tools.ResourceInvoker.DeleteAction(checkEdit, checkDefinition.enabled);
						Tools.ResourceAttribute.DeleteAction(Tools.MenuItem.DeleteAction(checkEdit), (checkDefinition.enabled ? 1 : 0) == Tools.NodeEventArgs.DeleteAction(1564));
						Tools.ViewTable.DeleteAction(fieldsByName, key, field);
						Tools.ActionList.DeleteAction(checkEdit, new EventHandler(OnEditorValueChanged));
						field.editor = checkEdit;
						field.index = checkDefinition.index;
						field.separatorBefore = separatorBefore;
						field.enabled = checkDefinition.enabled;
						field.readOnly = checkDefinition.readOnly;
						breakBefore = Tools.NodeEventArgs.DeleteAction(1568) != 0;
						separatorBefore = Tools.NodeEventArgs.DeleteAction(1572) != 0;
						field.label = GetLabel(checkDefinition);
						field.LoadValue(scales, Tools.NodeEventArgs.DeleteAction(1588) != 0);
						Tools.NetworkScope.DeleteAction(fields, field);
						Tools.NetworkScope.DeleteAction(group.fields, field);
					}

					CustomDefinitionAttribute customDefinition = definition as CustomDefinitionAttribute;
					if (customDefinition != null && customDefinition.visible) {
						if (!IsAccepted(key)) {
							continue;
						}
						ClassDefinitionAttribute groupClass = TeltaZo.DaltaraUti.PeekSecure<ClassDefinitionAttribute>(classStack) ?? defaultClassDefinition;
						string groupLabel = customDefinition.groupLabel ?? groupClass.groupLabel ?? string.Empty;
						FieldGroup group = forcedGroup ?? GetGroup(groups, groupLabel, groupClass, Tools.PathService.DeleteAction(groupLabel) ? Tools.NodeEventArgs.DeleteAction(1592) : customDefinition.groupIndex, Tools.NodeEventArgs.DeleteAction(1596) != 0, Tools.NodeEventArgs.DeleteAction(1600) != 0);
						if (customDefinition.separatorSize > Tools.NodeEventArgs.DeleteAction(1604)) {
							separatorBefore = Tools.NodeEventArgs.DeleteAction(1608) != 0;
						}
						Field field = Tools.DomainDictionary.DeleteAction(this);
						field.targets = objects;
						field.fi = member;
						field.name = key;
						field.definition = definition;
						BaseEdit customEdit;
						// A combo editor comes from StoreManager. Otherwise a ButtonEdit is used
						// whose button click raises OnCustomClick.
						if (customDefinition.isCombo) {
							customEdit = Tools.StoreManager.DeleteAction();
						} else {
							ButtonEdit buttonEdit = Tools.ServerCollection.DeleteAction();
							Tools.ViewContext.DeleteAction(Tools.MemoryOptions.DeleteAction(buttonEdit), (TextEditStyles)Tools.NodeEventArgs.DeleteAction(1612));
							// The handler reads onCustomClick at click time, so subscriptions made
							// after parsing still count. It passes the member name from
							// ToolbarContext, the full key, and the objects and values captured
							// during this parse.
							Tools.ProcessEditor.DeleteAction(buttonEdit, new ButtonPressedEventHandler((sender, buttonArgs) => {
								OnCustomClickEvent handler = onCustomClick;
								if (handler == null) {
									return;
								}
								OnCustomClickArgs clickArgs = Tools.EmulatorLayout.DeleteAction();
								clickArgs.name = Tools.ToolbarContext.DeleteAction(member, null, Tools.NodeEventArgs.DeleteAction(2560) != 0, Tools.NodeEventArgs.DeleteAction(2564) != 0);
								clickArgs.fullName = key;
								clickArgs.objs = objects;
								clickArgs.values = values;
								Tools.MemorySettings.DeleteAction(handler, this, clickArgs);
							}));
							customEdit = buttonEdit;
						}
						Tools.PluginProvider.DeleteAction(customEdit, field);
						Tools.ViewTable.DeleteAction(fieldsByName, key, field);
						Tools.StreamStream.DeleteAction(customEdit, (DevExpress.Utils.DefaultBoolean)Tools.NodeEventArgs.DeleteAction(1616));
						Tools.ResourceInvoker.DeleteAction(customEdit, customDefinition.enabled);
						Tools.ResourceAttribute.DeleteAction(Tools.DiskHelper.DeleteAction(customEdit), Tools.NodeEventArgs.DeleteAction(1620) != 0);
						Tools.FunctionInfo.DeleteAction(customEdit, (BorderStyles)Tools.NodeEventArgs.DeleteAction(1624));
						Tools.ViewTable.DeleteAction(fieldsByName, key, field);
						field.editor = customEdit;
						field.index = customDefinition.index;
						field.separatorBefore = separatorBefore;
						field.enabled = customDefinition.enabled;
						field.readOnly = customDefinition.readOnly;
						breakBefore = Tools.NodeEventArgs.DeleteAction(1628) != 0;
						separatorBefore = Tools.NodeEventArgs.DeleteAction(1632) != 0;
						field.label = GetLabel(customDefinition);
						field.LoadValue(scales, Tools.NodeEventArgs.DeleteAction(1648) != 0);
						Tools.NetworkScope.DeleteAction(fields, field);
						Tools.NetworkScope.DeleteAction(group.fields, field);
					}

					// List fields are built only when the object count equals a fixed value. Their
					// object and value are the ones ToolboxConverter picks at fixed positions.
					// listTarget is kept so the list can be read again from the member later.
					if (Tools.DriveTable.DeleteAction(objects) == Tools.NodeEventArgs.DeleteAction(1652)) {
						object listTarget = Tools.ToolboxConverter.DeleteAction(objects, Tools.NodeEventArgs.DeleteAction(1656));
						object listValue = Tools.ToolboxConverter.DeleteAction(values, Tools.NodeEventArgs.DeleteAction(1660));
						ListDefinitionAttribute listDefinition = definition as ListDefinitionAttribute;
						if (listDefinition != null && listDefinition.visible && IsAccepted(key)) {
							ClassDefinitionAttribute groupClass = TeltaZo.DaltaraUti.PeekSecure<ClassDefinitionAttribute>(classStack) ?? defaultClassDefinition;
							string groupLabel = listDefinition.groupLabel ?? groupClass.groupLabel ?? string.Empty;
							FieldGroup group = forcedGroup ?? GetGroup(groups, groupLabel, groupClass, Tools.PathService.DeleteAction(groupLabel) ? Tools.NodeEventArgs.DeleteAction(1664) : listDefinition.groupIndex, Tools.NodeEventArgs.DeleteAction(1668) != 0, Tools.NodeEventArgs.DeleteAction(1672) != 0);
							if (listDefinition.separatorSize > Tools.NodeEventArgs.DeleteAction(1676)) {
								separatorBefore = Tools.NodeEventArgs.DeleteAction(1680) != 0;
							}
							Field listField = Tools.DomainDictionary.DeleteAction(this);
							listField.targets = objects;
							listField.fi = member;
							listField.name = key;
							listField.definition = definition;
							// The editor, its buttons and the item nodes exist only when the value
							// is a ListBase.
							ListBase list = listValue as ListBase;
							if (list != null) {
								ButtonEdit listEdit = Tools.ServerCollection.DeleteAction();
								Tools.CommandQueue.DeleteAction(Tools.DeviceCollection.DeleteAction(Tools.MemoryOptions.DeleteAction(listEdit)));
								int addButtonIndex;
								// The add button exists only when the definition allows adding and
								// QueueSerializer accepts the list; otherwise addButtonIndex holds
								// a fixed value. The toggle button is always added. Both indexes
								// come from EditorOptions as the buttons are inserted, and the
								// click handler compares against them.
								if (listDefinition.canAdd && Tools.QueueSerializer.DeleteAction(list)) {
									EditorButtonCollection addButtons = Tools.DeviceCollection.DeleteAction(Tools.MemoryOptions.DeleteAction(listEdit));
									EditorButton addButton = Tools.ProcessLoader.DeleteAction();
									Tools.RegistryManager.DeleteAction(addButton, (ButtonPredefines)Tools.NodeEventArgs.DeleteAction(1688));
									addButtonIndex = Tools.EditorOptions.DeleteAction(addButtons, addButton);
								} else {
									addButtonIndex = Tools.NodeEventArgs.DeleteAction(1684);
								}
								EditorButtonCollection toggleButtons = Tools.DeviceCollection.DeleteAction(Tools.MemoryOptions.DeleteAction(listEdit));
								EditorButton toggleButton = Tools.ProcessLoader.DeleteAction();
								Tools.RegistryManager.DeleteAction(toggleButton, (ButtonPredefines)Tools.NodeEventArgs.DeleteAction(1692));
								int toggleButtonIndex = Tools.EditorOptions.DeleteAction(toggleButtons, toggleButton);
								Tools.ViewContext.DeleteAction(Tools.MemoryOptions.DeleteAction(listEdit), (TextEditStyles)Tools.NodeEventArgs.DeleteAction(1696));

								// Each list item is parsed as its own object into a private
								// FieldGroup. The prefix is switched to the list name for the
								// duration and is restored in finally, even if parsing throws.
								// The buttons create nodes after ParseFields has popped the nesting, so the
								// items are parsed with the prefixes of the time the list was parsed.
								Stack<string> itemPrefixes = new Stack<string>(prefixStack.Reverse());
								// itemPrefixes is built through Reverse, because enumerating a
								// Stack yields the top first; the copy therefore keeps the same
								// top as prefixStack. Each call appends its node to
								// listField.listNodes, which has to exist before the first call.
								Func<ListItem, ListNode> createNode = listItem => {
									string savedPrefix = prefix;
									prefix = Tools.DeploymentProvider.DeleteAction(listDefinition.name, Tools.SymbolSerializer.DeleteAction(292));
									try {
										FieldGroup itemGroup = new FieldGroup();
										bool itemBreak = Tools.NodeEventArgs.DeleteAction(2568) != 0;
										bool itemSeparator = Tools.NodeEventArgs.DeleteAction(2572) != 0;
										List<object> itemObjects = Tools.Stub.DeleteAction();
										Tools.Plugin.DeleteAction(itemObjects, Tools.MemoryScope.DeleteAction(listItem));
										// Recursion with the item group as forcedGroup puts every
										// field of the item into that one group, whatever labels
										// its definitions carry.
										ParseFields(itemObjects, groups, classStack, itemPrefixes, ref itemBreak, ref itemSeparator, itemGroup);
										ListNode node = new ListNode();
										node.item = listItem;
										// The item's fields are marked as list item fields and
										// moved into the node. ParseFields has already added them
										// to fields and fieldsByName as well.
										foreach (Field itemField in itemGroup.fields) {
											itemField.isListItem = Tools.NodeEventArgs.DeleteAction(2576) != 0;
											Tools.NetworkScope.DeleteAction(node.fields, itemField);
										}
										Tools.NetworkConverter.DeleteAction(listField.listNodes, node);
										return node;
									} finally {
										prefix = savedPrefix;
									}
								};

								// The pressed button's index picks the action. For the toggle
								// button, the list row and a flag derived from SelectionHelper's
								// current result go to PcitureContext. For the add button,
								// DirectorySet is asked for a new item.
								Tools.ProcessEditor.DeleteAction(listEdit, new ButtonPressedEventHandler((sender, buttonArgs) => {
									if (Tools.BuilderInvoker.DeleteAction(Tools.RegistryProvider.DeleteAction(buttonArgs)) == toggleButtonIndex) {
										Tools.PcitureContext.DeleteAction(listField.row, (Tools.SelectionHelper.DeleteAction(listField.row) ? 1 : 0) == Tools.NodeEventArgs.DeleteAction(2580));
										return;
									}
									if (Tools.BuilderInvoker.DeleteAction(Tools.RegistryProvider.DeleteAction(buttonArgs)) == addButtonIndex) {
										ListItem addedItem = Tools.DirectorySet.DeleteAction(list);
										// A null item makes the handler rebuild every node: the
										// list row's child rows are cleared, the list is read
										// again from the member on listTarget, listNodes is
										// cleared, and createNode runs for each current item.
										if (addedItem == null) {
											Tools.CommandQueue.DeleteAction(Tools.ConfigSite.DeleteAction(listField.row));
											// list is a captured local, so reassigning it here
											// changes what later clicks and the title update use.
											list = Tools.RegistryLoader.DeleteAction(member, listTarget) as ListBase;
											Tools.PathStack.DeleteAction(listField.listNodes);
											foreach (ListItem reloadedItem in Tools.ContextDictionary.DeleteAction(list)) {
												AddListNodeRows(Tools.ConfigSite.DeleteAction(listField.row), createNode(reloadedItem));
											}
											Tools.Toolbar.DeleteAction(listEdit, Tools.PaneManager.DeleteAction(list));
											return;
										}
										Tools.Toolbar.DeleteAction(listEdit, Tools.PaneManager.DeleteAction(list));
										AddListNodeRows(Tools.ConfigSite.DeleteAction(listField.row), createNode(addedItem));
									}
								}));
								Tools.PluginProvider.DeleteAction(listEdit, listField);
								Tools.ViewTable.DeleteAction(fieldsByName, key, listField);
								Tools.StreamStream.DeleteAction(listEdit, (DevExpress.Utils.DefaultBoolean)Tools.NodeEventArgs.DeleteAction(1700));
								Tools.ResourceInvoker.DeleteAction(listEdit, listDefinition.enabled);
								Tools.ResourceAttribute.DeleteAction(Tools.MemoryOptions.DeleteAction(listEdit), Tools.NodeEventArgs.DeleteAction(1704) != 0);
								Tools.FunctionInfo.DeleteAction(listEdit, (BorderStyles)Tools.NodeEventArgs.DeleteAction(1708));
								Tools.ViewTable.DeleteAction(fieldsByName, key, listField);
								listField.editor = listEdit;
								listField.index = listDefinition.index;
								listField.separatorBefore = separatorBefore;
								listField.enabled = listDefinition.enabled;
								listField.readOnly = listDefinition.readOnly;
								listField.label = GetLabel(listDefinition);
								listField.LoadValue(scales, Tools.NodeEventArgs.DeleteAction(1724) != 0);
								Tools.NetworkScope.DeleteAction(fields, listField);
								Tools.NetworkScope.DeleteAction(group.fields, listField);
								// Assigned after the field is stored and loaded and before the
								// loop, because createNode appends to it. These nodes get their
								// rows later, in AddFieldRow.
								listField.listNodes = Tools.SolutionSerializer.DeleteAction();
								foreach (ListItem listItem in Tools.ContextDictionary.DeleteAction(list)) {
									createNode(listItem);
								}
							}
						}
					}
				}
				return;
			}
			// Member mode: each member ToolbarList returns for the type is read on every object.
			// values keeps only non-null results, and a member whose objects hold values of
			// differing types is skipped.
			foreach (MemberInfo member in Tools.ToolbarList.DeleteAction(type, (BindingFlags)Tools.NodeEventArgs.DeleteAction(1728), Tools.NodeEventArgs.DeleteAction(1732) != 0)) {
				List<object> values = Tools.Stub.DeleteAction();
				Type valueType = Tools.ContextScope.urlCollection;
				foreach (object target in objects) {
					object value = Tools.RegistryLoader.DeleteAction(member, target);
					if (value != null) {
						if (Tools.DeploymentSet.DeleteAction(valueType, Tools.ContextScope.urlCollection)) {
							valueType = Tools.AssemblyEventArgs.DeleteAction(value);
						} else if (Tools.DialogInfo.DeleteAction(valueType, Tools.AssemblyEventArgs.DeleteAction(value))) {
							valueType = Tools.ContextScope.urlCollection;
							break;
						}
						Tools.Plugin.DeleteAction(values, value);
					}
				}
				if (Tools.DeploymentSet.DeleteAction(valueType, Tools.ContextScope.urlCollection)) {
					continue;
				}
				// When the object count exceeds a fixed threshold and VectorFactory accepts the
				// common type, the member is skipped.
				if (Tools.DialogInfo.DeleteAction(valueType, Tools.ContextScope.urlCollection) && Tools.DriveTable.DeleteAction(objects) > Tools.NodeEventArgs.DeleteAction(1736) && Tools.VectorFactory.DeleteAction(valueType)) {
					continue;
				}
				// Nested classes are entered only when the object count equals a fixed value,
				// through the value ToolboxConverter picks. There is no continue after the
				// recursion, so the same member is still checked for field definitions below.
				if (Tools.DriveTable.DeleteAction(objects) == Tools.NodeEventArgs.DeleteAction(1740)) {
					object nestedValue = Tools.ToolboxConverter.DeleteAction(values, Tools.NodeEventArgs.DeleteAction(1748));
					ClassDefinitionAttribute classDefinition = TeltaZo.ReflectUti.Attribute<ClassDefinitionAttribute>(member);
					if (classDefinition != null && classDefinition.visible) {
						string className = classDefinition.name;
						if (!Tools.PathService.DeleteAction(className)) {
							if (!Tools.PathService.DeleteAction(prefix)) {
								className = Tools.ConditionQueue.DeleteAction(prefix, Tools.SymbolSerializer.DeleteAction(292), className);
							}
						}
						if (Tools.SolutionManager.DeleteAction(prefixStack) > Tools.NodeEventArgs.DeleteAction(1752)) {
							className = Tools.ConditionQueue.DeleteAction(Tools.OutlineAttribute.DeleteAction(prefixStack), Tools.SymbolSerializer.DeleteAction(292), className);
						}
						// A class name rejected by IsAccepted skips the whole member, its field
						// definitions included.
						if (!IsAccepted(className)) {
							continue;
						}
						if (!Tools.PathService.DeleteAction(className) && classDefinitions != null) {
							if (Tools.NetworkEventArgs.DeleteAction(classDefinitions, className)) {
								classDefinition = Tools.ActivatorContext.DeleteAction(classDefinitions, className);
							}
						}
						ClassDefinitionAttribute current = Tools.MenuItemManager.DeleteAction(classStack) > Tools.NodeEventArgs.DeleteAction(1756) ? Tools.DialogProvider.DeleteAction(Tools.StubStream.DeleteAction(classStack)) : Tools.PcitureAttribute.DeleteAction(null, null, Tools.NodeEventArgs.DeleteAction(1760), Tools.NodeEventArgs.DeleteAction(1764) != 0, Tools.NodeEventArgs.DeleteAction(1768), Tools.NodeEventArgs.DeleteAction(1772) != 0, Tools.NodeEventArgs.DeleteAction(1776) != 0, Tools.NodeEventArgs.DeleteAction(1780) != 0, Tools.NodeEventArgs.DeleteAction(1784) != 0);
						if (Tools.FormList.DeleteAction(classDefinition)) {
							breakBefore = Tools.NodeEventArgs.DeleteAction(1788) != 0;
						}
						if (classDefinition.separator) {
							separatorBefore = Tools.NodeEventArgs.DeleteAction(1792) != 0;
						}
						if (!classDefinition.enabled) {
							current.enabled = Tools.NodeEventArgs.DeleteAction(1796) != 0;
						}
						if (!Tools.PathService.DeleteAction(classDefinition.groupLabel)) {
							current.groupLabel = classDefinition.groupLabel;
						}
						current.index = classDefinition.index;
						if (!classDefinition.visible) {
							current.visible = classDefinition.visible;
						}
						if (classDefinition.size > Tools.NodeEventArgs.DeleteAction(1800)) {
							current.size = classDefinition.size;
						}
						Tools.StreamSite.DeleteAction(classStack, current);
						if (classDefinition.useAsNamePrefix) {
							Tools.DirectoryConverter.DeleteAction(prefixStack, className);
						}
						List<object> nestedObjects = Tools.Stub.DeleteAction();
						Tools.Plugin.DeleteAction(nestedObjects, nestedValue);
						ParseFields(nestedObjects, groups, classStack, prefixStack, ref breakBefore, ref separatorBefore);
						if (classDefinition.useAsNamePrefix) {
							Tools.PcitureLayout.DeleteAction(prefixStack);
						}
						Tools.ClientTree.DeleteAction(classStack);
					}
				}

				// A string field's name is the definition's name passed through ConditionQueue
				// with prefix, and then with the value OutlineAttribute takes from prefixStack
				// unless noPrefixName is set. The stack part is always applied outermost, and an
				// empty name skips only the first step.
				StringDefinitionAttribute stringDefinition = TeltaZo.ReflectUti.Attribute<StringDefinitionAttribute>(member);
				if (stringDefinition != null && stringDefinition.visible) {
					string fieldName = stringDefinition.name;
					if (!Tools.PathService.DeleteAction(fieldName)) {
						if (!Tools.PathService.DeleteAction(prefix)) {
							fieldName = Tools.ConditionQueue.DeleteAction(prefix, Tools.SymbolSerializer.DeleteAction(292), fieldName);
						}
					}
					if (Tools.SolutionManager.DeleteAction(prefixStack) > Tools.NodeEventArgs.DeleteAction(1804) && !stringDefinition.noPrefixName) {
						fieldName = Tools.ConditionQueue.DeleteAction(Tools.OutlineAttribute.DeleteAction(prefixStack), Tools.SymbolSerializer.DeleteAction(292), fieldName);
					}
					if (!IsAccepted(fieldName)) {
						continue;
					}
					// When fieldDefinitions is set and the name is non-empty, a name that
					// ProjectList does not accept skips the member. A stored definition of the
					// same kind replaces the member's own, and visible is checked again below, so
					// an override can hide the field.
					if (!Tools.PathService.DeleteAction(fieldName) && fieldDefinitions != null) {
						if (!Tools.ProjectList.DeleteAction(fieldDefinitions, fieldName)) {
							continue;
						}
						StringDefinitionAttribute overrideDefinition = Tools.ActivatorTree.DeleteAction(fieldDefinitions, fieldName) as StringDefinitionAttribute;
						if (overrideDefinition != null) {
							stringDefinition = overrideDefinition;
						}
					}
					ClassDefinitionAttribute groupClass = TeltaZo.DaltaraUti.PeekSecure<ClassDefinitionAttribute>(classStack) ?? defaultClassDefinition;
					if (!stringDefinition.visible) {
						continue;
					}
					string groupLabel = stringDefinition.groupLabel ?? groupClass.groupLabel ?? string.Empty;
					FieldGroup group = forcedGroup ?? GetGroup(groups, groupLabel, groupClass, Tools.PathService.DeleteAction(groupLabel) ? Tools.NodeEventArgs.DeleteAction(1808) : stringDefinition.groupIndex, Tools.NodeEventArgs.DeleteAction(1812) != 0, Tools.NodeEventArgs.DeleteAction(1816) != 0);
					if (stringDefinition.separatorSize > Tools.NodeEventArgs.DeleteAction(1820)) {
						separatorBefore = Tools.NodeEventArgs.DeleteAction(1824) != 0;
					}
					Field field = Tools.DomainDictionary.DeleteAction(this);
					field.targets = objects;
					field.fi = member;
					field.name = fieldName;
					field.definition = stringDefinition;
					EditDefault textEdit = Tools.MemoryFactory.DeleteAction();
					Tools.PluginProvider.DeleteAction(textEdit, field);
					Tools.ViewTable.DeleteAction(fieldsByName, fieldName, field);
					Tools.DeploymentAttribute.DeleteAction(textEdit, new EditDefault.DefaultValueHandler(OnEditDefaultValue));
					Tools.StreamStream.DeleteAction(textEdit, (DevExpress.Utils.DefaultBoolean)Tools.NodeEventArgs.DeleteAction(1828));
					if (stringDefinition.maxLength > Tools.NodeEventArgs.DeleteAction(1832)) {
						Tools.PartitionSet.DeleteAction(Tools.OptionsInfo.DeleteAction(textEdit), stringDefinition.maxLength);
					}
					Tools.ResourceInvoker.DeleteAction(textEdit, stringDefinition.enabled);
					Tools.ActivityInfo.DeleteAction(textEdit, new ChangingEventHandler(OnEditorChanging));
					Tools.QueueEditor.DeleteAction(textEdit, new EventHandler(OnEditorLeave));
					Tools.ToolbarLayout.DeleteAction(textEdit, new KeyEventHandler(OnEditorKey));
					Tools.ViewTable.DeleteAction(fieldsByName, fieldName, field);
					field.editor = textEdit;
					field.index = stringDefinition.index;
					field.separatorBefore = separatorBefore;
					field.enabled = stringDefinition.enabled;
					field.readOnly = stringDefinition.readOnly;
					breakBefore = Tools.NodeEventArgs.DeleteAction(1836) != 0;
					separatorBefore = Tools.NodeEventArgs.DeleteAction(1840) != 0;
					field.label = GetLabel(stringDefinition);
					// The scan stops at the first group field whose index is greater than this
					// definition's, and the field is inserted there. A field with an equal index
					// does not stop the scan.
					int insertIndex = Tools.NodeEventArgs.DeleteAction(1848);
					while (insertIndex < Tools.TreeNodeAttribute.DeleteAction(group.fields)) {
						if (stringDefinition.index < Tools.NodeLoader.DeleteAction(group.fields, insertIndex).index) {
							break;
						}
						insertIndex += Tools.NodeEventArgs.DeleteAction(1852);
					}
					field.LoadValue(scales, Tools.NodeEventArgs.DeleteAction(1856) != 0);
					Tools.NetworkScope.DeleteAction(fields, field);
					Tools.ImageScope.DeleteAction(group.fields, insertIndex, field);
				}

				NumberDefinitionAttribute numberDefinition = TeltaZo.ReflectUti.Attribute<NumberDefinitionAttribute>(member);
				if (numberDefinition != null && numberDefinition.visible) {
					string fieldName = numberDefinition.name;
					if (!Tools.PathService.DeleteAction(fieldName)) {
						if (!Tools.PathService.DeleteAction(prefix)) {
							fieldName = Tools.ConditionQueue.DeleteAction(prefix, Tools.SymbolSerializer.DeleteAction(292), fieldName);
						}
					}
					if (Tools.SolutionManager.DeleteAction(prefixStack) > Tools.NodeEventArgs.DeleteAction(1860) && !numberDefinition.noPrefixName) {
						fieldName = Tools.ConditionQueue.DeleteAction(Tools.OutlineAttribute.DeleteAction(prefixStack), Tools.SymbolSerializer.DeleteAction(292), fieldName);
					}
					if (!IsAccepted(fieldName)) {
						continue;
					}
					if (!Tools.PathService.DeleteAction(fieldName) && fieldDefinitions != null) {
						if (!Tools.ProjectList.DeleteAction(fieldDefinitions, fieldName)) {
							continue;
						}
						NumberDefinitionAttribute overrideDefinition = Tools.ActivatorTree.DeleteAction(fieldDefinitions, fieldName) as NumberDefinitionAttribute;
						if (overrideDefinition != null) {
							numberDefinition = overrideDefinition;
						}
					}
					ClassDefinitionAttribute groupClass = TeltaZo.DaltaraUti.PeekSecure<ClassDefinitionAttribute>(classStack) ?? defaultClassDefinition;
					if (!numberDefinition.visible) {
						continue;
					}
					string groupLabel = numberDefinition.groupLabel ?? groupClass.groupLabel ?? string.Empty;
					FieldGroup group = forcedGroup ?? GetGroup(groups, groupLabel, groupClass, Tools.PathService.DeleteAction(groupLabel) ? Tools.NodeEventArgs.DeleteAction(1864) : numberDefinition.groupIndex, Tools.NodeEventArgs.DeleteAction(1868) != 0, Tools.NodeEventArgs.DeleteAction(1872) != 0);
					if (numberDefinition.separatorSize > Tools.NodeEventArgs.DeleteAction(1876)) {
						separatorBefore = Tools.NodeEventArgs.DeleteAction(1880) != 0;
					}
					Field field = Tools.DomainDictionary.DeleteAction(this);
					field.targets = objects;
					field.fi = member;
					field.name = fieldName;
					field.definition = numberDefinition;
					CustomSpinEdit spinEdit = new CustomSpinEdit(scales, field, fieldName);
					Tools.PluginProvider.DeleteAction(spinEdit, field);
					Tools.StreamStream.DeleteAction(spinEdit, (DevExpress.Utils.DefaultBoolean)Tools.NodeEventArgs.DeleteAction(1884));
					// The same scale, decimals and limit handling as in key mode, so what the spin
					// editor shows matches LoadValue and SaveValue.
					double scale = numberDefinition.unitType != null ? Tools.FunctionEditor.DeleteAction(numberDefinition.unitType, scales) : numberDefinition.scale;
					int decimals = Tools.PageConverter.DeleteAction(Tools.NodeProvider.DeleteAction(numberDefinition.decimals) ? Tools.NodeEventArgs.DeleteAction(1888) : numberDefinition.decimals, scale, Tools.NodeEventArgs.DeleteAction(1892) != 0);
					Tools.XmlFileTable.DeleteAction(spinEdit.Properties, Tools.ProcessList.DeleteAction(Tools.MemorySerializer.DeleteAction(Tools.NodeEventArgs.dn(1896), -decimals)));
					Tools.TreeNodeLoader.DeleteAction(spinEdit.Properties, decimals > Tools.NodeEventArgs.DeleteAction(1904));
					if (!Tools.EmulatorScope.DeleteAction(numberDefinition.min)) {
						Tools.DiskSet.DeleteAction(spinEdit.Properties, Tools.ProcessList.DeleteAction(numberDefinition.min * scale));
					}
					if (!Tools.EmulatorScope.DeleteAction(numberDefinition.max)) {
						Tools.DockingPaneInfo.DeleteAction(spinEdit.Properties, Tools.ProcessList.DeleteAction(numberDefinition.max * scale));
					}
					string mask = Tools.SymbolSerializer.DeleteAction(1877);
					if (decimals > Tools.NodeEventArgs.DeleteAction(1908)) {
						mask = Tools.ConditionQueue.DeleteAction(mask, Tools.SymbolSerializer.DeleteAction(292), Tools.ReferenceInfo.DeleteAction((char)Tools.NodeEventArgs.DeleteAction(1912), decimals));
					}
					if (!Tools.PathService.DeleteAction(numberDefinition.measureUnit) && (int)numberDefinition.unitTarget == Tools.NodeEventArgs.DeleteAction(1916)) {
						mask = Tools.ConditionQueue.DeleteAction(mask, Tools.SymbolSerializer.DeleteAction(1904), Tools.TextFileToken.DeleteAction(numberDefinition));
					}
					Tools.ReferenceConverter.DeleteAction(Tools.SymbolType.DeleteAction(Tools.ProjectContext.DeleteAction(spinEdit.Properties)), (DevExpress.Utils.HorzAlignment)Tools.NodeEventArgs.DeleteAction(1920));
					Tools.FunctionSerializer.DeleteAction(Tools.ToolboxScope.DeleteAction(spinEdit.Properties), mask);
					Tools.ProcessStream.DeleteAction(Tools.ToolboxScope.DeleteAction(spinEdit.Properties), Tools.NodeEventArgs.DeleteAction(1924) != 0);
					Tools.ResourceInvoker.DeleteAction(spinEdit, numberDefinition.enabled);
					Tools.ViewTable.DeleteAction(fieldsByName, fieldName, field);
					Tools.ActivityInfo.DeleteAction(spinEdit, new ChangingEventHandler(OnEditorChanging));
					Tools.QueueEditor.DeleteAction(spinEdit, new EventHandler(OnEditorLeave));
					Tools.ToolbarLayout.DeleteAction(spinEdit, new KeyEventHandler(OnEditorKey));
					field.editor = spinEdit;
					field.index = numberDefinition.index;
					field.separatorBefore = separatorBefore;
					field.enabled = numberDefinition.enabled;
					field.readOnly = numberDefinition.readOnly;
					field.unitType = numberDefinition.unitType;
					field.decimals = decimals;
					breakBefore = Tools.NodeEventArgs.DeleteAction(1928) != 0;
					separatorBefore = Tools.NodeEventArgs.DeleteAction(1932) != 0;
					field.label = GetLabel(numberDefinition);
					int insertIndex = Tools.NodeEventArgs.DeleteAction(1940);
					while (insertIndex < Tools.TreeNodeAttribute.DeleteAction(group.fields)) {
						if (numberDefinition.index < Tools.NodeLoader.DeleteAction(group.fields, insertIndex).index) {
							break;
						}
						insertIndex += Tools.NodeEventArgs.DeleteAction(1944);
					}
					field.LoadValue(scales, Tools.NodeEventArgs.DeleteAction(1948) != 0);
					Tools.NetworkScope.DeleteAction(fields, field);
					Tools.ImageScope.DeleteAction(group.fields, insertIndex, field);
				}

				SelectDefinitionAttribute selectDefinition = TeltaZo.ReflectUti.Attribute<SelectDefinitionAttribute>(member);
				if (selectDefinition != null && selectDefinition.visible) {
					string fieldName = selectDefinition.name;
					if (!Tools.PathService.DeleteAction(fieldName)) {
						if (!Tools.PathService.DeleteAction(prefix)) {
							fieldName = Tools.ConditionQueue.DeleteAction(prefix, Tools.SymbolSerializer.DeleteAction(292), fieldName);
						}
					}
					if (Tools.SolutionManager.DeleteAction(prefixStack) > Tools.NodeEventArgs.DeleteAction(1952) && !selectDefinition.noPrefixName) {
						fieldName = Tools.ConditionQueue.DeleteAction(Tools.OutlineAttribute.DeleteAction(prefixStack), Tools.SymbolSerializer.DeleteAction(292), fieldName);
					}
					if (!IsAccepted(fieldName)) {
						continue;
					}
					if (!Tools.PathService.DeleteAction(fieldName) && fieldDefinitions != null) {
						if (!Tools.ProjectList.DeleteAction(fieldDefinitions, fieldName)) {
							continue;
						}
						SelectDefinitionAttribute overrideDefinition = Tools.ActivatorTree.DeleteAction(fieldDefinitions, fieldName) as SelectDefinitionAttribute;
						if (overrideDefinition != null) {
							// selectName from the member's own attribute is written onto the
							// override before it replaces it. The write changes the object stored
							// in fieldDefinitions, so the change stays for later parses.
							overrideDefinition.selectName = selectDefinition.selectName;
							selectDefinition = overrideDefinition;
						}
					}
					ClassDefinitionAttribute groupClass = TeltaZo.DaltaraUti.PeekSecure<ClassDefinitionAttribute>(classStack) ?? defaultClassDefinition;
					if (!selectDefinition.visible) {
						continue;
					}
					string groupLabel = selectDefinition.groupLabel ?? groupClass.groupLabel ?? string.Empty;
					FieldGroup group = forcedGroup ?? GetGroup(groups, groupLabel, groupClass, Tools.PathService.DeleteAction(groupLabel) ? Tools.NodeEventArgs.DeleteAction(1956) : selectDefinition.groupIndex, Tools.NodeEventArgs.DeleteAction(1960) != 0, Tools.NodeEventArgs.DeleteAction(1964) != 0);
					if (selectDefinition.separatorSize > Tools.NodeEventArgs.DeleteAction(1968)) {
						separatorBefore = Tools.NodeEventArgs.DeleteAction(1972) != 0;
					}
					Field field = Tools.DomainDictionary.DeleteAction(this);
					field.targets = objects;
					field.fi = member;
					field.name = fieldName;
					field.index = selectDefinition.index;
					field.separatorBefore = separatorBefore;
					field.enabled = selectDefinition.enabled;
					field.readOnly = selectDefinition.readOnly;
					field.definition = selectDefinition;
					breakBefore = Tools.NodeEventArgs.DeleteAction(1976) != 0;
					separatorBefore = Tools.NodeEventArgs.DeleteAction(1980) != 0;
					field.label = GetLabel(selectDefinition);
					ImageComboBoxEdit combo = Tools.ConnectionType.DeleteAction();
					Tools.PartitionEventArgs.DeleteAction(Tools.PathEditor.DeleteAction(combo), (ShowDropDown)Tools.NodeEventArgs.DeleteAction(1984));
					Tools.ViewContext.DeleteAction(Tools.PathEditor.DeleteAction(combo), (TextEditStyles)Tools.NodeEventArgs.DeleteAction(1988));
					Tools.StreamStream.DeleteAction(combo, (DevExpress.Utils.DefaultBoolean)Tools.NodeEventArgs.DeleteAction(1992));
					Tools.ResourceInvoker.DeleteAction(combo, selectDefinition.enabled);
					Tools.DeploymentInvoker.DeleteAction(Tools.PathEditor.DeleteAction(combo), (DevExpress.Utils.DefaultBoolean)(Tools.PathService.DeleteAction(selectDefinition.emptyString) ? Tools.NodeEventArgs.DeleteAction(2000) : Tools.NodeEventArgs.DeleteAction(1996)));
					Tools.BuilderStack.DeleteAction(Tools.PathEditor.DeleteAction(combo), Tools.StubToken.DeleteAction(selectDefinition.emptyString, Tools.NodeEventArgs.DeleteAction(2004) != 0, Tools.NodeEventArgs.DeleteAction(2008) != 0));
					Tools.ToolbarLayout.DeleteAction(combo, new KeyEventHandler(OnComboKey));
					Tools.ActionList.DeleteAction(combo, new EventHandler(OnEditorValueChanged));
					Tools.PluginProvider.DeleteAction(combo, field);
					Tools.XmlFileEventArgs.DeleteAction(Tools.PathEditor.DeleteAction(combo), field);
					Tools.ViewTable.DeleteAction(fieldsByName, fieldName, field);
					field.editor = combo;
					if (Tools.DatabaseManager.DeleteAction(Tools.DirectoryManager.DeleteAction(member))) {
						Tools.CommandQueue.DeleteAction(Tools.NetworkCollection.DeleteAction(Tools.PathEditor.DeleteAction(combo)));
						string[] enumNames = Tools.GroupProvider.DeleteAction(Tools.DirectoryManager.DeleteAction(member));
						for (int i = Tools.NodeEventArgs.DeleteAction(2012); i < Tools.GroupContext.DeleteAction(enumNames); i += Tools.NodeEventArgs.DeleteAction(2016)) {
							string enumName = enumNames[i];
							Enum enumValue = Tools.DockingPaneTree.DeleteAction(Tools.StubDictionary.DeleteAction(Tools.DirectoryManager.DeleteAction(member), enumName));
							ImageComboBoxItem item = Tools.SymbolList.DeleteAction();
							Tools.PartitionSettings.DeleteAction(item, Tools.DiskLayout.DeleteAction(enumValue));
							Tools.MenuQueue.DeleteAction(item, enumName);
							Tools.OutlineInvoker.DeleteAction(Tools.NetworkCollection.DeleteAction(Tools.PathEditor.DeleteAction(combo)), item);
						}
						string currentName = Tools.DockingPaneProvider.urlCollection;
						foreach (object target in objects) {
							object value = Tools.RegistryLoader.DeleteAction(member, target);
							if (value != null) {
								if (currentName == null) {
									currentName = Tools.ReferenceToken.DeleteAction(value);
								} else if (Tools.ActivityStack.DeleteAction(currentName, Tools.ReferenceToken.DeleteAction(value))) {
									currentName = Tools.DockingPaneProvider.urlCollection;
									break;
								}
							}
						}
						if (currentName != null) {
							noChangeEvent = Tools.NodeEventArgs.DeleteAction(2020) != 0;
							try {
								Tools.ActivityProvider.DeleteAction(combo, currentName);
							} finally {
								noChangeEvent = Tools.NodeEventArgs.DeleteAction(2024) != 0;
							}
						}
					} else if (onPopulateSelect != null) {
						OnPopulateSelectArgs populateArgs = Tools.RegistryInfo.DeleteAction();
						populateArgs.name = selectDefinition.selectName;
						populateArgs.select = combo;
						Tools.AspectHelper.DeleteAction(onPopulateSelect, this, populateArgs);
						field.LoadValue(scales, Tools.NodeEventArgs.DeleteAction(2028) != 0);
						if (!Tools.PathService.DeleteAction(selectDefinition.emptyString)) {
							ImageComboBoxItem emptyItem = Tools.SymbolList.DeleteAction();
							Tools.PartitionSettings.DeleteAction(emptyItem, Tools.StubToken.DeleteAction(selectDefinition.emptyString, Tools.NodeEventArgs.DeleteAction(2032) != 0, Tools.NodeEventArgs.DeleteAction(2036) != 0));
							Tools.MenuQueue.DeleteAction(emptyItem, System.DBNull.Value);
							Tools.DockingPaneEventArgs.DeleteAction(Tools.NetworkCollection.DeleteAction(Tools.PathEditor.DeleteAction(combo)), Tools.NodeEventArgs.DeleteAction(2040), emptyItem);
						}
					}
					int insertIndex = Tools.NodeEventArgs.DeleteAction(2048);
					while (insertIndex < Tools.TreeNodeAttribute.DeleteAction(group.fields)) {
						if (selectDefinition.index < Tools.NodeLoader.DeleteAction(group.fields, insertIndex).index) {
							break;
						}
						insertIndex += Tools.NodeEventArgs.DeleteAction(2052);
					}
					Tools.NetworkScope.DeleteAction(fields, field);
					Tools.ImageScope.DeleteAction(group.fields, insertIndex, field);
				}

				// Check definitions in member mode are not looked up in fieldDefinitions and are
				// appended to their group rather than inserted by index.
				CheckDefinitionAttribute checkDefinition = TeltaZo.ReflectUti.Attribute<CheckDefinitionAttribute>(member);
				if (checkDefinition != null && checkDefinition.visible) {
					string fieldName = checkDefinition.name;
					if (!Tools.PathService.DeleteAction(fieldName)) {
						if (!Tools.PathService.DeleteAction(prefix)) {
							fieldName = Tools.ConditionQueue.DeleteAction(prefix, Tools.SymbolSerializer.DeleteAction(292), fieldName);
						}
					}
					if (Tools.SolutionManager.DeleteAction(prefixStack) > Tools.NodeEventArgs.DeleteAction(2056) && !checkDefinition.noPrefixName) {
						fieldName = Tools.ConditionQueue.DeleteAction(Tools.OutlineAttribute.DeleteAction(prefixStack), Tools.SymbolSerializer.DeleteAction(292), fieldName);
					}
					if (IsAccepted(fieldName)) {
						ClassDefinitionAttribute groupClass = TeltaZo.DaltaraUti.PeekSecure<ClassDefinitionAttribute>(classStack) ?? defaultClassDefinition;
						string groupLabel = checkDefinition.groupLabel ?? groupClass.groupLabel ?? string.Empty;
						FieldGroup group = forcedGroup ?? GetGroup(groups, groupLabel, groupClass, Tools.PathService.DeleteAction(groupLabel) ? Tools.NodeEventArgs.DeleteAction(2060) : checkDefinition.groupIndex, Tools.NodeEventArgs.DeleteAction(2064) != 0, Tools.NodeEventArgs.DeleteAction(2068) != 0);
						if (checkDefinition.separatorSize > Tools.NodeEventArgs.DeleteAction(2072)) {
							separatorBefore = Tools.NodeEventArgs.DeleteAction(2076) != 0;
						}
						Field field = Tools.DomainDictionary.DeleteAction(this);
						field.targets = objects;
						field.fi = member;
						field.name = fieldName;
						field.definition = checkDefinition;
						CheckEdit checkEdit = Tools.PackageOptions.DeleteAction();
						Tools.PluginProvider.DeleteAction(checkEdit, field);
						Tools.StreamStream.DeleteAction(checkEdit, (DevExpress.Utils.DefaultBoolean)Tools.NodeEventArgs.DeleteAction(2080));
						Tools.Toolbar.DeleteAction(checkEdit, string.Empty);
						Tools.ResourceInvoker.DeleteAction(checkEdit, checkDefinition.enabled);
						Tools.ResourceAttribute.DeleteAction(Tools.MenuItem.DeleteAction(checkEdit), (checkDefinition.enabled ? 1 : 0) == Tools.NodeEventArgs.DeleteAction(2084));
						Tools.ViewTable.DeleteAction(fieldsByName, fieldName, field);
						Tools.ActionList.DeleteAction(checkEdit, new EventHandler(OnEditorValueChanged));
						field.editor = checkEdit;
						field.index = checkDefinition.index;
						field.separatorBefore = separatorBefore;
						field.enabled = checkDefinition.enabled;
						field.readOnly = checkDefinition.readOnly;
						breakBefore = Tools.NodeEventArgs.DeleteAction(2088) != 0;
						separatorBefore = Tools.NodeEventArgs.DeleteAction(2092) != 0;
						field.label = GetLabel(checkDefinition);
						field.LoadValue(scales, Tools.NodeEventArgs.DeleteAction(2108) != 0);
						Tools.NetworkScope.DeleteAction(fields, field);
						Tools.NetworkScope.DeleteAction(group.fields, field);
					}
				}
			}
		}
		#endregion
		#region Элементы поля
		/// <summary>
		/// Category row for one list item. It stores the button rectangle from its last header
		/// paint so OnMouseDown can hit-test it.
		/// </summary>
		private class ListItemCategoryRow : CategoryRow {
			internal ListItem listItem;
			internal Rectangle buttonBounds;
			public ListItemCategoryRow(string caption, ListItem listItem) : base(caption) {
				this.listItem = listItem;
			}
		}
		/// <summary>
		/// A click inside the button area stored by the last paint removes that list item when
		/// EditorType accepts it. The owning field is reloaded, the row is removed from its
		/// parent's rows, the matching node is dropped, and every remaining node row is
		/// re-captioned from its item.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e) {
			base.OnMouseDown(e);
			VGridHitInfo hitInfo = Tools.ContextStack.DeleteAction(this, Tools.StubAttribute.DeleteAction(e));
			if (hitInfo.Row != null) {
				BaseRow row = hitInfo.Row;
				ListItemCategoryRow categoryRow = row as ListItemCategoryRow;
				if (categoryRow != null) {
					if (Tools.RegistrySettings.DeleteAction(ref categoryRow.buttonBounds, Tools.StubAttribute.DeleteAction(e))) {
						if (!Tools.EditorType.DeleteAction(categoryRow.listItem)) {
							return;
						}
						// The Field comes from PackageConverter on the row that DiskContext
						// returns for the clicked row.
						Field field = Tools.PackageConverter.DeleteAction(Tools.DiskContext.DeleteAction(categoryRow)) as Field;
						field.LoadValue(scales, Tools.NodeEventArgs.DeleteAction(1104) != 0);
						Tools.DockingPaneQueue.DeleteAction(Tools.ConfigSite.DeleteAction(Tools.DiskContext.DeleteAction(categoryRow)), categoryRow);
						// The predicate matches the node whose row is this very category row
						// object, and ActivityService removes it from listNodes.
						Tools.ActivityService.DeleteAction(field.listNodes, Tools.MethodManager.DeleteAction(field.listNodes, new Predicate<ListNode>(node => node.row == categoryRow)));
						List<ListNode>.Enumerator enumerator = Tools.ControlStack.DeleteAction(field.listNodes);
						try {
							while (Tools.ConnectionResolver.DeleteAction(ref enumerator)) {
								ListNode listNode = Tools.ActivatorTable.DeleteAction(ref enumerator);
								Tools.XmlFileConverter.DeleteAction(Tools.ControlProvider.DeleteAction(listNode.row), Tools.TextFileDesigner.DeleteAction(listNode.item));
							}
						} finally {
							enumerator.Dispose();
						}
					}
				}
			}
		}
		/// <summary>
		/// Only ListItemCategoryRow headers are painted here; other rows go to the base. side comes
		/// from the cell size, and the caption keeps the width that remains after dn(1108) times
		/// side. The button sits to the right of the caption, inset by fixed offsets.
		/// </summary>
		protected override void RaiseCustomDrawRowHeaderCell(CustomDrawRowHeaderCellEventArgs e) {
			ListItemCategoryRow row = Tools.MenuEventArgs.DeleteAction(e) as ListItemCategoryRow;
			if (row == null) {
				base.RaiseCustomDrawRowHeaderCell(e);
				return;
			}
			if (headerImage == null) {
				headerImage = Tools.ClientOptions.DeleteAction(Tools.SymbolSerializer.DeleteAction(1074));
			}
			int side;
			int captionWidth;
			Rectangle captionBounds = default(Rectangle);
			Rectangle bounds = Tools.FunctionHelper.DeleteAction(e);
			Size size = Tools.PaneInvoker.DeleteAction(ref bounds);
			side = Tools.BitmapList.DeleteAction(ref size);
			bounds = Tools.FunctionHelper.DeleteAction(e);
			captionWidth = Tools.PartitionInfo.DeleteAction(ref bounds) - (int)(Tools.NodeEventArgs.dn(1108) * side);
			bounds = Tools.FunctionHelper.DeleteAction(e);
			Tools.ConnectionCollection.DeleteAction(ref captionBounds, Tools.PathProvider.DeleteAction(ref bounds), new Size(captionWidth, side));
			// Stored on the row so OnMouseDown tests the button where it was last drawn; a row
			// that has not been painted yet keeps the default rectangle.
			row.buttonBounds = new Rectangle(captionWidth + Tools.NodeEventArgs.DeleteAction(1116), Tools.ImageSite.DeleteAction(ref bounds) + Tools.NodeEventArgs.DeleteAction(1120), side - Tools.NodeEventArgs.DeleteAction(1124), side - Tools.NodeEventArgs.DeleteAction(1128));
			Font font = Tools.ReferenceDictionary.DeleteAction(Tools.TextFileProvider.DeleteAction(Tools.VectorLoader.DeleteAction(e)), (System.Drawing.FontStyle)Tools.NodeEventArgs.DeleteAction(1132));
			// The derived font is made on each paint and released in finally, even when drawing
			// throws.
			try {
				Tools.PluginInfo.DeleteAction(Tools.ReferenceSettings.DeleteAction(e), Tools.SelectionTable.DeleteAction(e), font, Tools.PackageFactory.DeleteAction(Tools.VectorLoader.DeleteAction(e), Tools.ReferenceSettings.DeleteAction(e)), captionBounds, Tools.ActivityToken.DeleteAction(Tools.VectorLoader.DeleteAction(e)));
			} finally {
				if (font != null) {
					Tools.PartitionLoader.DeleteAction(font);
				}
			}
			e.Graphics.DrawImage(headerImage, row.buttonBounds);
			Tools.StreamType.DeleteAction(e, Tools.NodeEventArgs.DeleteAction(1136) != 0);
		}
		#region Заполнение VerticalGrid
		/// <summary>
		/// Creates the editor row for a field. Its name is built from the member exactly as
		/// OnCustomPropertyDescriptors builds the descriptor name, so the row and its descriptor
		/// share one string. The row is recorded in field.row and rowsByName before it is added.
		/// </summary>
		private void AddFieldRow(VGridRows rows, Field field) {
			EditorRow row = Tools.FormSerializer.DeleteAction(Tools.DeploymentProvider.DeleteAction(Tools.DeploymentFactory.DeleteAction(field.fi), Tools.SymbolSerializer.DeleteAction(1852)));
			Tools.AspectType.DeleteAction(Tools.ControlProvider.DeleteAction(row), Tools.DiskHelper.DeleteAction(field.editor));
			Tools.XmlFileConverter.DeleteAction(Tools.ControlProvider.DeleteAction(row), field.label);
			Tools.TreeNodeToken.DeleteAction(Tools.ControlProvider.DeleteAction(row), new bool?(field.readOnly));
			Tools.AddinOptions.DeleteAction(row, field.enabled);
			Tools.Outline.DeleteAction(row, Tools.FileDesigner.DeleteAction(field.editor));
			Tools.PcitureContext.DeleteAction(row, Tools.NodeEventArgs.DeleteAction(1188) != 0);
			field.row = row;
			Tools.AssistantCollection.DeleteAction(rowsByName, field.name, row);
			Tools.MenuInfo.DeleteAction(rows, row);
			// A list field's nodes become category rows under its own row, each holding rows for
			// the node's fields. AddFieldRow recurses for those fields, so lists nested in list
			// items get the same treatment.
			if (field.listNodes != null) {
				List<ListNode>.Enumerator enumerator = Tools.ControlStack.DeleteAction(field.listNodes);
				try {
					while (Tools.ConnectionResolver.DeleteAction(ref enumerator)) {
						ListNode node = Tools.ActivatorTable.DeleteAction(ref enumerator);
						CategoryRow nodeRow = node.CreateRow();
						Tools.SelectionEventArgs.DeleteAction(Tools.TemplateTree.DeleteAction(nodeRow), Tools.NodeEventArgs.DeleteAction(1192) != 0);
						Tools.PcitureContext.DeleteAction(nodeRow, Tools.NodeEventArgs.DeleteAction(1196) != 0);
						Tools.MenuInfo.DeleteAction(Tools.ConfigSite.DeleteAction(row), nodeRow);
						List<Field>.Enumerator fieldEnumerator = Tools.DatabaseLoader.DeleteAction(node.fields);
						try {
							while (Tools.StoreLayout.DeleteAction(ref fieldEnumerator)) {
								Field nodeField = Tools.ClientInfo.DeleteAction(ref fieldEnumerator);
								AddFieldRow(Tools.ConfigSite.DeleteAction(nodeRow), nodeField);
							}
						} finally {
							fieldEnumerator.Dispose();
						}
					}
				} finally {
					enumerator.Dispose();
				}
			}
		}
		/// <summary>
		/// Used by the add button handler to attach one new node, with the same steps as the node
		/// loop in AddFieldRow; a null node is ignored.
		/// </summary>
		private void AddListNodeRows(VGridRows rows, ListNode node) {
			if (node == null) {
				return;
			}
			CategoryRow row = node.CreateRow();
			Tools.SelectionEventArgs.DeleteAction(Tools.TemplateTree.DeleteAction(row), Tools.NodeEventArgs.DeleteAction(1200) != 0);
			Tools.PcitureContext.DeleteAction(row, Tools.NodeEventArgs.DeleteAction(1204) != 0);
			Tools.MenuInfo.DeleteAction(rows, row);
			List<Field>.Enumerator enumerator = Tools.DatabaseLoader.DeleteAction(node.fields);
			try {
				while (Tools.StoreLayout.DeleteAction(ref enumerator)) {
					Field field = Tools.ClientInfo.DeleteAction(ref enumerator);
					AddFieldRow(Tools.ConfigSite.DeleteAction(row), field);
				}
			} finally {
				enumerator.Dispose();
			}
		}
		/// <summary>
		/// A group with a non-empty label gets a category row, and its fields go under it. Fields
		/// of an unlabeled group are added at the grid's top level.
		/// </summary>
		private void AddGroupRows(ControlCollection controls, FieldGroup group, bool flag) {
			VGridRows rows = Tools.ConditionInvoker.DeleteAction(this);
			CategoryRow row;
			if (!Tools.PathService.DeleteAction(group.label)) {
				row = Tools.IconTable.DeleteAction(group.label);
				Tools.SelectionEventArgs.DeleteAction(Tools.TemplateTree.DeleteAction(row), Tools.NodeEventArgs.DeleteAction(1208) != 0);
				Tools.PcitureContext.DeleteAction(row, Tools.NodeEventArgs.DeleteAction(1212) != 0);
				Tools.MenuInfo.DeleteAction(rows, row);
				rows = Tools.ConfigSite.DeleteAction(row);
			}
			List<Field>.Enumerator enumerator = Tools.DatabaseLoader.DeleteAction(group.fields);
			try {
				while (Tools.StoreLayout.DeleteAction(ref enumerator)) {
					Field field = Tools.ClientInfo.DeleteAction(ref enumerator);
					AddFieldRow(rows, field);
				}
			} finally {
				enumerator.Dispose();
			}
		}
		/// <summary>
		/// Supplies the grid with one UnboundRow per entry in fields, named like the rows in
		/// AddFieldRow and typed by the member type, instead of the selection's own descriptors.
		/// </summary>
		private void OnCustomPropertyDescriptors(object sender, CustomPropertyDescriptorsEventArgs args) {
			List<PropertyDescriptor> descriptors = Tools.AspectScope.DeleteAction();
			List<Field>.Enumerator enumerator = Tools.DatabaseLoader.DeleteAction(fields);
			try {
				while (Tools.StoreLayout.DeleteAction(ref enumerator)) {
					Field field = Tools.ClientInfo.DeleteAction(ref enumerator);
					UnboundRow descriptor = Tools.QueueHelper.DeleteAction(
						field,
						Tools.DeploymentProvider.DeleteAction(Tools.DeploymentFactory.DeleteAction(field.fi), Tools.SymbolSerializer.DeleteAction(1852)),
						Tools.DirectoryManager.DeleteAction(field.fi));
					Tools.PackageInfo.DeleteAction(descriptors, descriptor);
				}
			} finally {
				enumerator.Dispose();
			}
			Tools.CommandCollection.DeleteAction(args, Tools.ConfigStack.DeleteAction(Tools.PluginEditor.DeleteAction(descriptors)));
		}
		#endregion

		#region Элементы UserControl
		/// <summary>
		/// Answers an EditDefault's request by raising OnDefaultValue with the field's name and
		/// copying back whatever value the handler set. args is left untouched when there is no
		/// handler, the sender is not an EditDefault, or no named Field is attached.
		/// </summary>
		private void OnEditDefaultValue(object sender, EditDefault.DefaultValueArgs args) {
			if (onDefaultValue == null) {
				return;
			}
			EditDefault editor = Tools.BookmarkType.DeleteAction(sender);
			if (editor == null) {
				return;
			}
			Field field = Tools.FileDesigner.DeleteAction(editor) as Field;
			if (field == null || Tools.PathService.DeleteAction(field.name)) {
				return;
			}
			OnDefaultValueArgs defaultArgs = Tools.ControlCollection.DeleteAction();
			defaultArgs.name = field.name;
			Tools.WindowProvider.DeleteAction(onDefaultValue, this, defaultArgs);
			args.value = defaultArgs.value;
		}

		/// <summary>
		/// For the key selected by NodeEventArgs(2112), ActivityAttribute is called, but only when
		/// this editor is the active one.
		/// </summary>
		private void OnEditorKey(object sender, KeyEventArgs args) {
			Control editor = Tools.ComponentTree.DeleteAction(sender);
			if (editor == null) {
				return;
			}
			if (Tools.MethodOptions.DeleteAction(args) == Tools.NodeEventArgs.DeleteAction(2112)) {
				bool lockTaken = Tools.NodeEventArgs.DeleteAction(2116) != 0;
				try {
					// Method receives lockTaken by ref, and ProjectManager runs in finally only
					// when the flag is true afterwards. The handlers below, SaveData and
					// RaiseChange use the same pairing.
					Tools.Method.DeleteAction(this, ref lockTaken);
					if (editor == activeEditor) {
						Tools.ActivityAttribute.DeleteAction(this);
					}
				} finally {
					if (lockTaken) {
						Tools.ProjectManager.DeleteAction(this);
					}
				}
			}
		}
		/// <summary>
		/// For the key selected by NodeEventArgs(2120), the combo is given
		/// WindowDictionary.urlCollection when MenuScope reports 0 for its properties.
		/// </summary>
		private void OnComboKey(object sender, KeyEventArgs args) {
			ImageComboBoxEdit combo = Tools.AspectToken.DeleteAction(sender);
			if (combo == null) {
				return;
			}
			if (Tools.MethodOptions.DeleteAction(args) == Tools.NodeEventArgs.DeleteAction(2120)) {
				if (Tools.MenuScope.DeleteAction(Tools.PathEditor.DeleteAction(combo)) == 0) {
					Tools.ActivityProvider.DeleteAction(combo, Tools.WindowDictionary.urlCollection);
				}
			}
		}
		/// <summary>
		/// Each change records the active editor, pushes the new value into it, stamps
		/// lastChangeTime and makes sure changeTimer exists and is running, so the tick handler can
		/// act after a pause. noChangeEvent is set for the duration, so the value push does not
		/// re-enter.
		/// </summary>
		private void OnEditorChanging(object sender, ChangingEventArgs args) {
			if (noChangeEvent) {
				return;
			}
			Control editor = Tools.ComponentTree.DeleteAction(sender);
			if (editor == null) {
				return;
			}
			Tools.FileStack.DeleteAction(this);
			try {
				noChangeEvent = Tools.NodeEventArgs.DeleteAction(2124) != 0;
				BaseRow focusedRow = Tools.FileStack.DeleteAction(this);
				// The field comes from the focused row's tag when a row is focused; otherwise, or
				// when that tag is null, it comes from the sender's tag.
				Field field = ((focusedRow == null ? null : Tools.PackageConverter.BatchBuildAspect(focusedRow)) ?? Tools.FileDesigner.DeleteAction(editor)) as Field;
				if (field != null) {
					activeEditor = field.editor;
					Tools.ActivityProvider.DeleteAction(field.editor, Tools.LineConverter.DeleteAction(args));
				}
				bool lockTaken = Tools.NodeEventArgs.DeleteAction(2128) != 0;
				try {
					Tools.Method.DeleteAction(this, ref lockTaken);
					lastChangeTime = Tools.FileContext.DeleteAction();
					// The timer is created once per control with a fixed interval and reused. It
					// is started only when ToolbarEventArgs returns false for it.
					if (changeTimer == null) {
						Timer timer = Tools.BuilderType.DeleteAction();
						Tools.PathToken.DeleteAction(timer, Tools.NodeEventArgs.DeleteAction(2132));
						changeTimer = timer;
						Tools.ContextInfo.DeleteAction(changeTimer, new EventHandler(OnChangeTimerTick));
					}
					if (!Tools.ToolbarEventArgs.DeleteAction(changeTimer)) {
						Tools.SymbolSettings.DeleteAction(changeTimer, Tools.NodeEventArgs.DeleteAction(2136) != 0);
					}
					return;
				} finally {
					if (lockTaken) {
						Tools.ProjectManager.DeleteAction(this);
					}
				}
			} finally {
				noChangeEvent = Tools.NodeEventArgs.DeleteAction(2140) != 0;
			}
		}
		/// <summary>
		/// Measures the time since lastChangeTime and calls ActivityAttribute once that time
		/// exceeds the value OutlineTable gives for this control. SaveData stops the timer.
		/// </summary>
		private void OnChangeTimerTick(object sender, EventArgs args) {
			bool lockTaken = Tools.NodeEventArgs.DeleteAction(2144) != 0;
			try {
				Tools.Method.DeleteAction(this, ref lockTaken);
				TimeSpan idle = Tools.TemplateLoader.DeleteAction(Tools.FileContext.DeleteAction(), lastChangeTime);
				if (Tools.ConfigResolver.DeleteAction(ref idle) > Tools.OutlineTable.DeleteAction(this)) {
					Tools.ActivityAttribute.DeleteAction(this);
				}
			} finally {
				if (lockTaken) {
					Tools.ProjectManager.DeleteAction(this);
				}
			}
		}

		/// <summary>
		/// ActivityAttribute is called only when the editor being left is the active one, so
		/// leaving an untouched editor does nothing.
		/// </summary>
		private void OnEditorLeave(object sender, EventArgs args) {
			Control editor = Tools.ComponentTree.DeleteAction(sender);
			if (editor == null) {
				return;
			}
			bool lockTaken = Tools.NodeEventArgs.DeleteAction(2148) != 0;
			try {
				Tools.Method.DeleteAction(this, ref lockTaken);
				if (activeEditor == editor) {
					Tools.ActivityAttribute.DeleteAction(this);
				}
			} finally {
				if (lockTaken) {
					Tools.ProjectManager.DeleteAction(this);
				}
			}
		}

		/// <summary>
		/// Combo and check editors report here. When the focused row has a repository item, its
		/// editor is given the sender's value; the sender then becomes the active editor and
		/// ActivityAttribute is called. Changes made while noChangeEvent is set are ignored.
		/// </summary>
		private void OnEditorValueChanged(object sender, EventArgs args) {
			if (noChangeEvent) {
				return;
			}
			Control editor = Tools.ComponentTree.DeleteAction(sender);
			if (editor == null) {
				return;
			}
			bool lockTaken = Tools.NodeEventArgs.DeleteAction(2152) != 0;
			try {
				Tools.Method.DeleteAction(this, ref lockTaken);
				if (Tools.FileStack.DeleteAction(this) != null) {
					if (Tools.ProjectCollection.DeleteAction(Tools.ControlProvider.DeleteAction(Tools.FileStack.DeleteAction(this))) != null) {
						Tools.ActivityProvider.DeleteAction(Tools.MenuItemToken.DeleteAction(Tools.ProjectCollection.DeleteAction(Tools.ControlProvider.DeleteAction(Tools.FileStack.DeleteAction(this)))), Tools.SelectionSerializer.DeleteAction(Tools.IconResolver.DeleteAction(editor)));
					}
				}
				activeEditor = editor;
				Tools.ActivityAttribute.DeleteAction(this);
			} finally {
				if (lockTaken) {
					Tools.ProjectManager.DeleteAction(this);
				}
			}
		}

		/// <summary>
		/// Writes the active editor's value to its targets, reloads every field so that dependent
		/// values refresh, stops the timer and raises the change. The call does nothing when no
		/// edit is pending or the control is already suppressing events.
		/// </summary>
		public void SaveData() {
			bool lockTaken = Tools.NodeEventArgs.DeleteAction(2156) != 0;
			try {
				Tools.Method.DeleteAction(this, ref lockTaken);
				if (noChangeEvent || activeEditor == null) {
					return;
				}
				string fieldName = Tools.DockingPaneProvider.urlCollection;
				try {
					noChangeEvent = Tools.NodeEventArgs.DeleteAction(2160) != 0;
					// A TextEdit is passed to Client before anything is read from it.
					TextEdit textEdit = Tools.NetworkHelper.DeleteAction(activeEditor);
					if (textEdit != null) {
						Tools.Client.DeleteAction(textEdit);
					}
					// When activeEditor's tag is not a Field, the Field is looked up through
					// ProjectSet, MethodList and ReferenceManager.
					Field field = Tools.FileDesigner.DeleteAction(activeEditor) as Field;
					if (field == null) {
						if (Tools.ProjectSet.DeleteAction(Tools.FileDesigner.DeleteAction(activeEditor)) != null) {
							field = Tools.ReferenceManager.DeleteAction(Tools.MethodList.DeleteAction(Tools.FileDesigner.DeleteAction(activeEditor))) as Field;
						}
					}
					if (field != null) {
						// field.editor is pointed at the editor that was actually changed, so
						// SaveValue reads that editor's value.
						field.editor = Tools.PageDictionary.DeleteAction(activeEditor);
						field.SaveValue(scales);
						// The reload runs while the outer suppression is on, but LoadValue assigns
						// noChangeEvent a fixed value in its own finally. After the loop the flag
						// holds that value until the outer finally assigns it again.
						List<Field>.Enumerator enumerator = Tools.DatabaseLoader.DeleteAction(fields);
						try {
							while (Tools.StoreLayout.DeleteAction(ref enumerator)) {
								Tools.ClientInfo.DeleteAction(ref enumerator).LoadValue(scales, Tools.NodeEventArgs.DeleteAction(2164) != 0);
							}
						} finally {
							enumerator.Dispose();
						}
					}
					if (field != null) {
						fieldName = field.name;
					}
					if (changeTimer != null) {
						Tools.SymbolSettings.DeleteAction(changeTimer, Tools.NodeEventArgs.DeleteAction(2168) != 0);
					}
					activeEditor = Tools.ToolbarConverter.urlCollection;
				} finally {
					noChangeEvent = Tools.NodeEventArgs.DeleteAction(2172) != 0;
				}
				// RaiseChange checks noChangeEvent itself, so it is called only after the finally
				// has assigned the flag. A failed lookup passes DockingPaneProvider.urlCollection
				// as the name.
				RaiseChange(fieldName);
			} finally {
				if (lockTaken) {
					Tools.ProjectManager.DeleteAction(this);
				}
			}
		}

		/// <summary>
		/// Notifies, in order: an IChangeReceiver and an IChangeFieldReceiver taken from the grid's
		/// selection, the OnChangeField subscribers, and the OnChange subscribers. noChangeEvent is
		/// set throughout, so handlers that edit values cause no nested notification. An empty
		/// fieldName skips only the field receiver.
		/// </summary>
		private void RaiseChange(string fieldName) {
			bool lockTaken = Tools.NodeEventArgs.DeleteAction(2176) != 0;
			try {
				Tools.Method.DeleteAction(this, ref lockTaken);
				if (noChangeEvent) {
					return;
				}
				try {
					noChangeEvent = Tools.NodeEventArgs.DeleteAction(2180) != 0;
					if (Tools.DriveTable.DeleteAction(Tools.EmulatorSettings.DeleteAction(this)) > Tools.NodeEventArgs.DeleteAction(2184)) {
						IChangeReceiver receiver = Tools.ToolboxConverter.DeleteAction(Tools.EmulatorSettings.DeleteAction(this), Tools.NodeEventArgs.DeleteAction(2188)) as IChangeReceiver;
						if (receiver != null) {
							Tools.ReferenceFactory.DeleteAction(receiver, this);
						}
					}
					if (Tools.DriveTable.DeleteAction(Tools.EmulatorSettings.DeleteAction(this)) > Tools.NodeEventArgs.DeleteAction(2192)) {
						IChangeFieldReceiver fieldReceiver = Tools.ToolboxConverter.DeleteAction(Tools.EmulatorSettings.DeleteAction(this), Tools.NodeEventArgs.DeleteAction(2196)) as IChangeFieldReceiver;
						if (fieldReceiver != null) {
							if (!Tools.PathService.DeleteAction(fieldName)) {
								Tools.FileService.DeleteAction(fieldReceiver, this, fieldName);
							}
						}
					}
					if (_onChangeField != null) {
						TeltaZo.AutoFieldsControl.OnChangeFieldArgs args = Tools.Deployment.DeleteAction();
						args.fieldName = fieldName;
						Tools.ServerLoader.DeleteAction(_onChangeField, this, args);
					}
					EventHandler handler = onChange;
					if (handler == null) {
						return;
					}
					Tools.DialogQueue.DeleteAction(handler, this, EventArgs.Empty);
					return;
				} finally {
					noChangeEvent = Tools.NodeEventArgs.DeleteAction(2200) != 0;
				}
			} finally {
				if (lockTaken) {
					Tools.ProjectManager.DeleteAction(this);
				}
			}
		}

		#region Переопределенные элементы PropertyGridControl
		///<summary>
		///Устанавливает новое значение Property
		///</summary>
		protected override void SetCellValueCore(RowProperties props, int recordIndex, object value, bool endCurrentEdit) {
			// Replaces the grid's own write. The Field tagged on the row stores its editor's value
			// with the current scales, and a change is raised for its name. The value argument is
			// not read, and base is not called.
			BaseRow row = Tools.IconToken.DeleteAction(props);
			Field field = row == null ? null : Tools.PackageConverter.BatchBuildAspect(row) as Field;
			if (field != null) {
				field.SaveValue(scales);
				RaiseChange(field.name);
			}
		}
		#endregion
		#endregion
		#endregion

		#region Инструменты управления
		/// <summary>
		/// Unknown names and unchanged states return early. The new state is stored on the Field
		/// and applied through ResourceInvoker to the editor reached from the row's properties.
		/// </summary>
		public void FieldEnable(string fieldName, bool enable) {
			if (!Tools.PcitureEventArgs.DeleteAction(rowsByName, fieldName)) {
				return;
			}
			EditorRow row = Tools.NetworkEditor.DeleteAction(rowsByName, fieldName);
			Field field = Tools.PackageConverter.DeleteAction(row) as Field;
			if (field.enabled == enable) {
				return;
			}
			field.enabled = enable;
			Tools.ResourceInvoker.DeleteAction(Tools.MenuItemToken.DeleteAction(Tools.ProjectCollection.DeleteAction(Tools.ControlProvider.DeleteAction(row))), enable);
		}
		/// <summary>
		/// Unknown names and unchanged states return early. Otherwise the new state is stored on
		/// the Field and passed with the row to QueueType.
		/// </summary>
		public void FieldShow(string fieldName, bool show) {
			if (!Tools.PcitureEventArgs.DeleteAction(rowsByName, fieldName)) {
				return;
			}
			EditorRow row = Tools.NetworkEditor.DeleteAction(rowsByName, fieldName);
			Field field = Tools.PackageConverter.DeleteAction(row) as Field;
			if (field.visible == show) {
				return;
			}
			field.visible = show;
			Tools.QueueType.DeleteAction(row, show);
		}
		#endregion

		/// <summary>
		/// Base type for list values. ParseFields and the add button handler build list editors and
		/// nodes only for values of this type.
		/// </summary>
		public abstract class ListBase {
			public abstract string title { get; }
			public abstract int count { get; }
			public virtual bool canAdd {
				get {
					return Tools.NodeEventArgs.DeleteAction(2540) != 0;
				}
			}
			public virtual bool canDelete {
				get {
					return Tools.NodeEventArgs.DeleteAction(2544) != 0;
				}
			}
			public abstract System.Collections.Generic.IEnumerable<AutoPropertiesControl.ListItem> items { get; }

			/// <summary>
			/// Returns null unless overridden.
			/// </summary>
			public virtual AutoPropertiesControl.ListItem Add() {
				return null;
			}
		}
		/// <summary>
		/// One entry of a list. title falls back to SymbolSerializer(1966) when MemoryScope gives
		/// null for the item, and otherwise is the ReferenceToken of that value. canDelete and
		/// Delete return fixed results unless overridden.
		/// </summary>
		public abstract class ListItem {
			public abstract object item { get; }
			public virtual bool canDelete {
				get {
					return Tools.NodeEventArgs.DeleteAction(2548) != 0;
				}
			}
			public virtual string title {
				get {
					return Tools.MemoryScope.DeleteAction(this) == null ? Tools.SymbolSerializer.DeleteAction(1966) : Tools.ReferenceToken.DeleteAction(Tools.MemoryScope.DeleteAction(this));
				}
			}
			public virtual bool Delete() {
				return Tools.NodeEventArgs.DeleteAction(2552) != 0;
			}
		}

		/// <summary>
		/// Repository settings for CustomSpinEdit that carry the field, its name and the scale map.
		/// The static constructor registers the editor before first use, and CustomSpinEdit's
		/// static constructor calls the same registration.
		/// </summary>
		[UserRepositoryItem("RegisterCustomSpinEdit")]
		private class RepositoryItemCustomSpinEdit : RepositoryItemSpinEdit {
			internal string fieldName;
			internal Field field;
			internal Dictionary<object, double> scales;
			public static string EditorName;
			static RepositoryItemCustomSpinEdit() {
				RegisterCustomSpinEdit();
			}
			public RepositoryItemCustomSpinEdit() {
			}
			public override string EditorTypeName {
				get {
					return Tools.SymbolSerializer.DeleteAction(1910);
				}
			}
			public static void RegisterCustomSpinEdit() {
				Image image = Tools.ComponentService.urlCollection;
				Tools.SymbolConverter.DeleteAction(Tools.MethodQueue.DeleteAction(Tools.AssistantSettings.DeleteAction()), Tools.EmulatorManager.DeleteAction(Tools.SymbolSerializer.DeleteAction(1910), Tools.ReferenceEventArgs.DeleteAction(typeof(CustomSpinEdit).TypeHandle), Tools.ReferenceEventArgs.DeleteAction(typeof(RepositoryItemCustomSpinEdit).TypeHandle), Tools.ReferenceEventArgs.DeleteAction(Tools.NodeTree.DeleteAction()), Tools.Condition.DeleteAction(), Tools.NodeEventArgs.DeleteAction(2516) != 0, image));
			}
			/// <summary>
			/// Copies fieldName and field after the base copy when the source is of this type.
			/// ProjectType and QueueConverter bracket the work in try/finally, so the closing call
			/// runs even when base.Assign throws or the source is of another type.
			/// </summary>
			public override void Assign(RepositoryItem item) {
				Tools.ProjectType.DeleteAction(this);
				try {
					base.Assign(item);
					RepositoryItemCustomSpinEdit source = item as RepositoryItemCustomSpinEdit;
					if (source == null) {
						return;
					}
					fieldName = source.fieldName;
					field = source.field;
				} finally {
					Tools.QueueConverter.DeleteAction(this);
				}
			}
		}

		/// <summary>
		/// Spin editor whose Properties carry the scale map, Field and field name; ParseFields
		/// creates one through the internal constructor for every number field.
		/// </summary>
		private class CustomSpinEdit : TeltaZo.SpinEdit {
			static CustomSpinEdit() {
				RepositoryItemCustomSpinEdit.RegisterCustomSpinEdit();
			}
			public CustomSpinEdit() {
			}
			/// <summary>
			/// The values are stored on Properties, which the getter casts from ViewService's
			/// result.
			/// </summary>
			internal CustomSpinEdit(Dictionary<object, double> scales, Field field, string fieldName) {
				this.Properties.scales = scales;
				this.Properties.field = field;
				this.Properties.fieldName = fieldName;
			}
			public override string EditorTypeName {
				get {
					return Tools.SymbolSerializer.DeleteAction(1910);
				}
			}
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
			public new RepositoryItemCustomSpinEdit Properties {
				get {
					return Tools.ViewService.DeleteAction(this) as RepositoryItemCustomSpinEdit;
				}
			}
			private Dictionary<object, double> ScaleMap {
				get {
					return Properties.scales;
				}
			}
			private Field EditField {
				get {
					return Properties.field;
				}
			}
			private string FieldName {
				get {
					return Properties.fieldName;
				}
			}
			/// <summary>
			/// Values for which MemoryService gives null are passed to the base as they are. Others
			/// are converted through XmlFileInfo and OutlineContext with a fixed dn value first.
			/// </summary>
			public override object EditValue {
				get {
					return base.EditValue;
				}
				set {
					object editValue;
					if (Tools.MemoryService.DeleteAction(value) == null) {
						editValue = value;
					} else {
						editValue = Tools.OutlineContext.DeleteAction(Tools.XmlFileInfo.DeleteAction(value), Tools.NodeEventArgs.dn(2520));
					}
					base.EditValue = editValue;
				}
			}
		}

		/// <summary>
		/// Descriptor that the grid uses for one Field. The description is the definition's
		/// tooltip, and the property and component types are both the member type.
		/// </summary>
		public class UnboundRow : PropertyDescriptor {
			private Field field;
			private readonly Type type;
			internal UnboundRow(Field field, string name, Type type) : base(name, Tools.DiskLoader.urlCollection) {
				this.field = field;
				this.type = type;
			}
			protected UnboundRow(string name, Attribute[] attrs) : base(name, attrs) {
			}
			protected UnboundRow(MemberDescriptor descr) : base(descr) {
			}
			protected UnboundRow(MemberDescriptor descr, Attribute[] attrs) : base(descr, attrs) {
			}
			public override string Category {
				get {
					return Tools.SymbolSerializer.DeleteAction(1939);
				}
			}
			public override bool CanResetValue(object component) {
				return Tools.NodeEventArgs.DeleteAction(2528) != 0;
			}
			public override Type ComponentType {
				get {
					return type;
				}
			}
			public override bool IsReadOnly {
				get {
					return Tools.NodeEventArgs.DeleteAction(2532) != 0;
				}
			}
			public override Type PropertyType {
				get {
					return type;
				}
			}
			public override string Description {
				get {
					return field.definition == null ? null : field.definition.tooltip;
				}
			}
			public override void ResetValue(object component) {
			}
			/// <summary>
			/// Uses the same merge as Field.LoadValue but without scaling. Targets holding 5 and 5
			/// give 5 when PartitionOptions accepts them as equal; a null value, or two values it
			/// rejects, gives WindowDictionary.urlCollection.
			/// </summary>
			public override object GetValue(object component) {
				object merged = Tools.WindowDictionary.urlCollection;
				List<object>.Enumerator enumerator = Tools.DiskFactory.DeleteAction(field.targets);
				try {
					while (Tools.DatabaseSerializer.DeleteAction(ref enumerator)) {
						object target = Tools.MethodInfo.DeleteAction(ref enumerator);
						object value = Tools.RegistryLoader.DeleteAction(field.fi, target);
						if (value == null) {
							merged = Tools.WindowDictionary.urlCollection;
							break;
						}
						if (merged == null) {
							merged = value;
						} else if (!Tools.PartitionOptions.DeleteAction(merged, value)) {
							merged = Tools.WindowDictionary.urlCollection;
							break;
						}
					}
				} finally {
					enumerator.Dispose();
				}
				return merged;
			}
			public override void SetValue(object component, object value) {
			}
			public override bool ShouldSerializeValue(object component) {
				return Tools.NodeEventArgs.DeleteAction(2536) != 0;
			}
			public override PropertyDescriptorCollection GetChildProperties(object instance, Attribute[] filter) {
				return base.GetChildProperties(instance, filter);
			}
		}

		/// <summary>
		/// Pairs a list item with the Fields parsed from it and the category row made for it;
		/// OnMouseDown locates a node by that row.
		/// </summary>
		internal class ListNode {
			internal CategoryRow row;
			internal ListItem item;
			internal List<Field> fields = new List<Field>();
			/// <summary>
			/// When DomainSerializer accepts the item, a ListItemCategoryRow is made, the only row
			/// kind that gets a painted button and reacts to clicks; otherwise a plain CategoryRow
			/// is made. Both take their caption from TextFileDesigner, and the result is kept in
			/// row.
			/// </summary>
			internal CategoryRow CreateRow() {
				CategoryRow categoryRow;
				if (!Tools.DomainSerializer.DeleteAction(item)) {
					categoryRow = Tools.IconTable.DeleteAction(Tools.TextFileDesigner.DeleteAction(item));
				} else {
					categoryRow = new ListItemCategoryRow(Tools.TextFileDesigner.DeleteAction(item), item);
				}
				row = categoryRow;
				return row;
			}
		}
	}
}
