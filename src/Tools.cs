/*
 * Single-purpose static helpers, each forwarding one operation to a library or framework member.
 * The operations cover DevExpress editors, repository items and vertical-grid rows, list, stack,
 * dictionary and enumerator calls, reflection lookups and writes, number and enum parsing, and
 * building TeltaZo definition attributes. The helpers never call one another, and every value they
 * read or change is passed in by the caller. So any needed order of calls comes only from the
 * objects passed in, such as pushing onto a stack before peeking at it. Most classes also declare
 * a static field named urlCollection. Three of these are writable rather than readonly, so they
 * hold state that any code in the assembly can change.
 */
using BaseLibNet2020;


using Plot2014;

using DevExpress.XtraEditors;

namespace Tools
{
	/// <summary>
	/// The class has no instance members, and its readonly static field has no initializer or
	/// static constructor, so the field stays null; most classes below have the same shape.
	/// </summary>
	internal sealed class RegistryTree
	{
		protected internal static readonly RegistryTree urlCollection;
	}
	
	/// <summary>
	/// Same shape as RegistryTree: a sealed self-typed static slot.
	/// </summary>
	internal sealed class ResourceAttribute
	{
		protected internal static readonly ResourceAttribute urlCollection;
		/// <summary>
		/// The flag is set on the repository item, not on one editor, so every editor built from
		/// item a follows it; a null a throws NullReferenceException.
		/// </summary>
		internal static void DeleteAction(DevExpress.XtraEditors.Repository.RepositoryItem a, bool b)
		{
			a.ReadOnly = b;
		}
	}
	
	internal sealed class ResourceFactory
	{
		protected internal static readonly ResourceFactory urlCollection;
	}
	
	internal sealed class ResourceInvoker
	{
		protected internal static readonly ResourceInvoker urlCollection;
		/// <summary>
		/// Disabling the editor blocks focus and input for it and for any child controls it holds.
		/// </summary>
		internal static void DeleteAction(BaseEdit a, bool b)
		{
			a.Enabled = b;
		}
	}
	
	internal sealed class ResourceLayout
	{
		protected internal static readonly ResourceLayout urlCollection;
	}
	
	internal sealed class ResourceScope
	{
		internal static readonly ResourceScope urlCollection;
	}
	
	internal sealed class ResourceSettings
	{
		protected internal static readonly ResourceSettings urlCollection;
		/// <summary>
		/// Duplicates and null items are appended as given; a null list throws
		/// NullReferenceException.
		/// </summary>
		internal static void DeleteAction(System.Collections.Generic.List<string> list, string item)
		{
			list.Add(item);
		}
	}
	
	internal sealed class ResourceSite
	{
		internal static readonly ResourceSite urlCollection;
		/// <summary>
		/// Writes b into the field or property a of target.
		/// </summary>
		internal static void DeleteAction(System.Reflection.MemberInfo a, object target, object b)
		{
			// The as-cast yields null for a PropertyInfo, a method or a null a, so all of those
			// fall to the else branch.
			System.Reflection.FieldInfo field = a as System.Reflection.FieldInfo;
			if (field != null)
			{
				// For a static field, target is ignored and may be null; a value of the wrong type
				// makes SetValue throw ArgumentException.
				field.SetValue(target, b);
			}
			else
			{
				((System.Reflection.PropertyInfo)a).SetValue(target, b, null);
			}
		}
	}
	
	internal sealed class SelectionEventArgs
	{
		protected internal static readonly SelectionEventArgs urlCollection;
		/// <summary>
		/// With AllowFocus false, the vertical-grid row cannot take focus, so its cell cannot be
		/// edited through the keyboard.
		/// </summary>
		internal static void DeleteAction(DevExpress.XtraVerticalGrid.Rows.VGridOptionsRow a, bool b)
		{
			a.AllowFocus = b;
		}
	}
	
	internal sealed class SelectionHelper
	{
		protected internal static readonly SelectionHelper urlCollection;
		internal static bool DeleteAction(DevExpress.XtraVerticalGrid.Rows.BaseRow a)
		{
			return a.Expanded;
		}
	}
	
	internal sealed class SelectionSerializer
	{
		protected internal static readonly SelectionSerializer urlCollection;
		/// <summary>
		/// The value is returned as object, so value types come back boxed and the caller must cast
		/// to the editor's value type.
		/// </summary>
		internal static object DeleteAction(BaseEdit a)
		{
			return a.EditValue;
		}
	}
	
	internal sealed class SelectionService
	{
		internal static readonly SelectionService urlCollection;
	}
	
	internal sealed class SelectionStack
	{
		internal static readonly SelectionStack urlCollection;
	}
	
	internal sealed class SelectionTable
	{
		protected internal static readonly SelectionTable urlCollection;
		/// <summary>
		/// The caption is read during custom drawing of a row header, which is the text about to be
		/// painted.
		/// </summary>
		internal static string DeleteAction(DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventArgs a)
		{
			return a.Caption;
		}
	}
	
	internal sealed class SelectionTree
	{
		protected internal static readonly SelectionTree urlCollection;
	}
	
	internal sealed class ServerCollection
	{
		internal static readonly ServerCollection urlCollection;
		/// <summary>
		/// Each call creates a new editor control; the caller owns it and must add it to a form or
		/// dispose it.
		/// </summary>
		internal static ButtonEdit DeleteAction()
		{
			return new ButtonEdit();
		}
	}
	
	internal sealed class ServerHelper
	{
		protected internal static readonly ServerHelper urlCollection;
	}
	
	internal sealed class ServerLoader
	{
		protected internal static readonly ServerLoader urlCollection;
		/// <summary>
		/// Invoking the delegate runs every attached handler in order, and an exception in one
		/// stops the rest; a null delegate throws NullReferenceException.
		/// </summary>
		internal static void DeleteAction(TeltaZo.AutoFieldsControl.OnChangeFieldEvent a, object sender, TeltaZo.AutoFieldsControl.OnChangeFieldArgs b)
		{
			a(sender, b);
		}
	}
	
	internal sealed class ServerProvider
	{
		protected internal static readonly ServerProvider urlCollection;
	}
	
	internal sealed class ServerToken
	{
		internal static readonly ServerToken urlCollection;
		internal static bool DeleteAction(System.Reflection.MemberInfo a, System.Reflection.MemberInfo b)
		{
			// Uses MemberInfo's equality operator: two nulls compare equal, and null against any
			// member compares unequal.
			return a == b;
		}
	}
	
	internal sealed class ServerTree
	{
		internal static readonly ServerTree urlCollection;
		internal static TeltaZo.CaptionDefinitionAttribute DeleteAction(int index, int editSize, int columnSize, string name, string label, bool visible, int labelSize, bool enabled, int groupIndex, bool readOnly, string groupLabel, int leftOffsetSize, int alignment, bool bold)
		{
			// The int alignment is cast without a range check: 0 gives Near, 1 Center and 2 Far,
			// while a value such as 7 passes through as an undefined StringAlignment.
			return new TeltaZo.CaptionDefinitionAttribute(index, editSize, columnSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel, leftOffsetSize, (System.Drawing.StringAlignment)alignment, bold);
		}
	}
	
	internal sealed class SolutionDesigner
	{
		protected internal static readonly SolutionDesigner urlCollection;
	}
	
	internal sealed class SolutionList
	{
		internal static readonly SolutionList urlCollection;
		/// <summary>
		/// Assigning through ref changes the caller's variable itself, so afterwards a.HasValue is
		/// true and a.Value equals b.
		/// </summary>
		internal static void DeleteAction(ref int? a, int b)
		{
			a = b;
		}
	}
	
	internal sealed class SolutionManager
	{
		protected internal static readonly SolutionManager urlCollection;
		internal static int DeleteAction(System.Collections.Generic.Stack<string> a)
		{
			return a.Count;
		}
	}
	
	internal sealed class SolutionProvider
	{
		/// <summary>
		/// Unlike the readonly slots, this array can be replaced by any code in the assembly, and
		/// its elements can be changed through any reference to it.
		/// </summary>
		internal static byte[] urlCollection;
	}
	
	internal sealed class SolutionSerializer
	{
		internal static readonly SolutionSerializer urlCollection;
		/// <summary>
		/// Each call returns a new empty list, so callers never share node lists through this
		/// helper.
		/// </summary>
		internal static System.Collections.Generic.List<TeltaZo.Controls.AutoPropertiesControl.ListNode> DeleteAction()
		{
			return new System.Collections.Generic.List<TeltaZo.Controls.AutoPropertiesControl.ListNode>();
		}
	}
	
	internal sealed class Store
	{
		protected internal static readonly Store urlCollection;
	}
	
	internal sealed class StoreAttribute
	{
		internal static readonly StoreAttribute urlCollection;
	}
	
	internal sealed class StoreEventArgs
	{
		protected internal static readonly StoreEventArgs urlCollection;
		internal static System.Collections.Generic.Dictionary<string, TeltaZo.DataDefinitionAttribute>.ValueCollection.Enumerator DeleteAction(System.Collections.Generic.Dictionary<string, TeltaZo.DataDefinitionAttribute>.ValueCollection values)
		{
			// The enumerator is a struct, so it must be kept in one variable and advanced through
			// ref, as StoreLayout does for field lists; any change to the dictionary afterwards
			// makes MoveNext throw InvalidOperationException.
			return values.GetEnumerator();
		}
	}
	
	internal sealed class StoreLayout
	{
		internal static readonly StoreLayout urlCollection;
		internal static bool DeleteAction(ref System.Collections.Generic.List<TeltaZo.Controls.AutoPropertiesControl.Field>.Enumerator a)
		{
			// The ref parameter is needed because List<T>.Enumerator is a struct: passed by value,
			// MoveNext would advance a copy and the caller's loop would never move on.
			return a.MoveNext();
		}
	}
	
	internal sealed class StoreManager
	{
		internal static readonly StoreManager urlCollection;
		/// <summary>
		/// Each call creates a new editor control that the caller must place or dispose.
		/// </summary>
		internal static ImageComboBoxEdit DeleteAction()
		{
			return new ImageComboBoxEdit();
		}
	}
	
	internal sealed class StoreQueue
	{
		protected internal static readonly StoreQueue urlCollection;
		internal static void DeleteAction<K, V>(TeltaZo.DictionaryList<K, V> a, K key, V value)
		{
			a.Add(key, value);
		}
	}
	
	internal sealed class StoreSettings
	{
		internal static readonly StoreSettings urlCollection;
	}
	
	internal sealed class StoreStream
	{
		protected internal static readonly StoreStream urlCollection;
	}
	
	internal sealed class StreamFactory
	{
		protected internal static readonly StreamFactory urlCollection;
		internal static System.Xml.XmlAttribute DeleteAction(System.Xml.XmlAttributeCollection attributes, string name)
		{
			// The indexer matches the attribute's qualified name and returns null when no
			// attribute has that name.
			return attributes[name];
		}
	}
	
	internal sealed class StreamLayout
	{
		protected internal static readonly StreamLayout urlCollection;
	}
	
	internal sealed class StreamOptions
	{
		internal static readonly StreamOptions urlCollection;
		internal static double DeleteAction(int a)
		{
			// The implicit int-to-double conversion is exact for every int, because a double holds
			// 53 bits of mantissa; 2147483647 becomes 2147483647.0.
			return a;
		}
	}
	
	internal sealed class StreamScope
	{
		internal static readonly StreamScope urlCollection;
		/// <summary>
		/// The starting minModifiedTime of a control: the shared DefaultModifiedTime.
		/// </summary>
		internal static int DeleteAction()
		{
			return TeltaZo.Controls.AutoPropertiesControl.DefaultModifiedTime;
		}
	}
	
	internal sealed class StreamSet
	{
		protected internal static readonly StreamSet urlCollection;
		internal static string DeleteAction(string a, int b)
		{
			// The result is the tail from index b: ("abcdef", 2) gives "cdef", b equal to the
			// length gives "", and a negative b or one beyond the length throws
			// ArgumentOutOfRangeException.
			return a.Substring(b);
		}
	}
	
	internal sealed class StreamSite
	{
		protected internal static readonly StreamSite urlCollection;
		internal static void DeleteAction<T>(System.Collections.Generic.Stack<T> a, T b)
		{
			// StubStream.DeleteAction reads the top that this pushes, and
			// SolutionManager.DeleteAction counts the entries of string stacks.
			a.Push(b);
		}
	}
	
	internal sealed class StreamStream
	{
		protected internal static readonly StreamStream urlCollection;
		internal static void DeleteAction(BaseEdit a, DevExpress.Utils.DefaultBoolean b)
		{
			// DefaultBoolean.Default defers to the editor's global tooltip setting, while True or
			// False overrides it for this editor.
			a.AllowHtmlTextInToolTip = b;
		}
	}
	
	internal sealed class StreamToken
	{
		internal static readonly StreamToken urlCollection;
	}
	
	internal sealed class StreamType
	{
		protected internal static readonly StreamType urlCollection;
		internal static void DeleteAction(DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventArgs a, bool b)
		{
			// Setting Handled to true tells the grid that the header has been painted, so its
			// default drawing is skipped for this cell.
			a.Handled = b;
		}
	}
	
	internal sealed class Stub
	{
		internal static readonly Stub urlCollection;
		internal static System.Collections.Generic.List<object> DeleteAction()
		{
			// Each call returns a new empty list.
			return new System.Collections.Generic.List<object>();
		}
	}
	
	internal sealed class StubAttribute
	{
		protected internal static readonly StubAttribute urlCollection;
		internal static System.Drawing.Point DeleteAction(System.Windows.Forms.MouseEventArgs a)
		{
			// The location is in client coordinates of the control that raised the mouse event,
			// not screen coordinates.
			return a.Location;
		}
	}
	
	internal sealed class StubDictionary
	{
		internal static readonly StubDictionary urlCollection;
		internal static object DeleteAction(System.Type a, string b)
		{
			// Parsing is case-sensitive and also accepts numbers: for StringAlignment, "Center"
			// and "1" both give Center, "center" throws ArgumentException, and "9" parses to an
			// undefined value.
			return System.Enum.Parse(a, b);
		}
	}
	
	internal sealed class StubProvider
	{
		internal static readonly StubProvider urlCollection;
	}
	
	internal sealed class StubSet
	{
		protected internal static readonly StubSet urlCollection;
	}
	
	internal sealed class StubStream
	{
		protected internal static readonly StubStream urlCollection;
		internal static T DeleteAction<T>(System.Collections.Generic.Stack<T> a)
		{
			// Peek returns the top without removing it, so repeated calls return the same item; an
			// empty stack throws InvalidOperationException.
			return a.Peek();
		}
	}
	
	internal sealed class StubToken
	{
		internal static readonly StubToken urlCollection;
		/// <summary>
		/// The shown form of a label text: the text itself; the two options change nothing.
		/// </summary>
		internal static string DeleteAction(string a, bool b, bool c)
		{
			return a;
		}
	}
	
	internal sealed class SymbolContext
	{
		protected internal static readonly SymbolContext urlCollection;
	}
	
	internal sealed class SymbolConverter
	{
		protected internal static readonly SymbolConverter urlCollection;
		internal static void DeleteAction(DevExpress.XtraEditors.Registrator.EditorClassInfoCollection a, DevExpress.XtraEditors.Registrator.EditorClassInfo b)
		{
			// Adding the class info to the collection makes that editor type available under its
			// registered name.
			a.Add(b);
		}
	}
	
	internal sealed class SymbolList
	{
		internal static readonly SymbolList urlCollection;
		internal static DevExpress.XtraEditors.Controls.ImageComboBoxItem DeleteAction()
		{
			// Each call returns a new combo box item with no description, value or image set.
			return new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
		}
	}
	
	internal sealed class SymbolSettings
	{
		protected internal static readonly SymbolSettings urlCollection;
		internal static void DeleteAction(System.Windows.Forms.Timer a, bool b)
		{
			// True starts the timer and false stops it; Windows Forms timers raise Tick on the UI
			// thread, and ToolbarEventArgs.DeleteAction reads this flag back.
			a.Enabled = b;
		}
	}
	
	internal sealed class SymbolType
	{
		protected internal static readonly SymbolType urlCollection;
		internal static DevExpress.Utils.TextOptions DeleteAction(DevExpress.Utils.AppearanceObject a)
		{
			return a.TextOptions;
		}
	}
	
	internal sealed class TemplateAttribute
	{
		internal static readonly TemplateAttribute urlCollection;
		internal static int DeleteAction(ref int? a)
		{
			// Reading Value on a nullable with no value throws InvalidOperationException, so
			// callers must first check HasValue or set it through SolutionList.DeleteAction.
			return a.Value;
		}
	}
	
	internal sealed class TemplateLoader
	{
		internal static readonly TemplateLoader urlCollection;
		internal static System.TimeSpan DeleteAction(System.DateTime a, System.DateTime b)
		{
			// The result is negative when b is later than a; for example 10:00:05 minus 10:00:00
			// gives five seconds, and DateTimeKind is ignored in the subtraction.
			return a - b;
		}
	}
	
	internal sealed class TemplateManager
	{
		protected internal static readonly TemplateManager urlCollection;
	}
	
	internal sealed class TemplateStack
	{
		protected internal static readonly TemplateStack urlCollection;
	}
	
	internal sealed class TemplateTree
	{
		protected internal static readonly TemplateTree urlCollection;
		internal static DevExpress.XtraVerticalGrid.Rows.VGridOptionsRow DeleteAction(DevExpress.XtraVerticalGrid.Rows.BaseRow a)
		{
			return a.OptionsRow;
		}
	}
	
	internal sealed class TextFileConverter
	{
		protected internal static readonly TextFileConverter urlCollection;
	}
	
	internal sealed class TextFileDesigner
	{
		protected internal static readonly TextFileDesigner urlCollection;
		internal static string DeleteAction(TeltaZo.Controls.AutoPropertiesControl.ListItem a)
		{
			return a.title;
		}
	}
	
	internal sealed class TextFileEditor
	{
		internal static readonly TextFileEditor urlCollection;
	}
	
	internal sealed class TextFileLayout
	{
		protected internal static readonly TextFileLayout urlCollection;
		internal static bool DeleteAction(System.Collections.Generic.Dictionary<string, string> dictionary, string key)
		{
			// The lookup uses the dictionary's comparer, which is case-sensitive by default, and a
			// null key throws ArgumentNullException.
			return dictionary.ContainsKey(key);
		}
	}
	
	internal sealed class TextFileLoader
	{
		internal static readonly TextFileLoader urlCollection;
	}
	
	internal sealed class TextFileProvider
	{
		protected internal static readonly TextFileProvider urlCollection;
		internal static System.Drawing.Font DeleteAction(DevExpress.Utils.AppearanceObject a)
		{
			return a.Font;
		}
	}
	
	internal sealed class TextFileSerializer
	{
		protected internal static readonly TextFileSerializer urlCollection;
	}
	
	internal sealed class TextFileStream
	{
		internal static readonly TextFileStream urlCollection;
	}

	internal sealed class TextFileTable
	{
		internal static readonly TextFileTable urlCollection;
	}

	internal sealed class TextFileToken
	{
		protected internal static readonly TextFileToken urlCollection;
		internal static string DeleteAction(TeltaZo.NumberDefinitionAttribute a)
		{
			return a.measureUnit;
		}
	}
	
	internal sealed class Toolbar
	{
		protected internal static readonly Toolbar urlCollection;
		internal static void DeleteAction(BaseEdit a, string b)
		{
			a.Text = b;
		}
	}
	
	internal sealed class ToolbarContext
	{
		internal static readonly ToolbarContext urlCollection;
		/// <summary>
		/// The name of member a; the other arguments change nothing.
		/// </summary>
		internal static string DeleteAction(System.Reflection.MemberInfo a, object b, bool c, bool d)
		{
			return a.Name;
		}
	}
	
	internal sealed class ToolbarConverter
	{
		internal static System.Windows.Forms.Control urlCollection;
	}

	internal sealed class ToolbarEventArgs
	{
		protected internal static readonly ToolbarEventArgs urlCollection;
		internal static bool DeleteAction(System.Windows.Forms.Timer a)
		{
			return a.Enabled;
		}
	}
	
	internal sealed class ToolbarLayout
	{
		protected internal static readonly ToolbarLayout urlCollection;
		internal static void DeleteAction(BaseEdit a, System.Windows.Forms.KeyEventHandler b)
		{
			// Each call adds another subscription, so passing the same handler twice makes it run
			// twice on every key press.
			a.KeyDown += b;
		}
	}
	
	internal sealed class ToolbarList
	{
		internal static readonly ToolbarList urlCollection;
		/// <summary>
		/// The fields, then the properties, of type a under the flags b; c changes nothing.
		/// </summary>
		internal static System.Collections.Generic.IEnumerable<System.Reflection.MemberInfo> DeleteAction(System.Type a, System.Reflection.BindingFlags b, bool c)
		{
			// GetFields and GetProperties run at once, but Concat joins them lazily; b must
			// include Instance or Static together with Public or NonPublic, or both arrays come
			// back empty.
			return System.Linq.Enumerable.Concat<System.Reflection.MemberInfo>(a.GetFields(b), a.GetProperties(b));
		}
	}
	
	internal sealed class ToolbarLoader
	{
		protected internal static readonly ToolbarLoader urlCollection;
	}
	
	internal sealed class ToolbarOptions
	{
		internal static readonly ToolbarOptions urlCollection;
		/// <summary>
		/// Reports a message on the error output, without a dialog.
		/// </summary>
		internal static void DeleteAction(string message)
		{
			System.Console.Error.WriteLine(message);
		}
	}
	
	internal sealed class ToolbarService
	{
		internal static readonly ToolbarService urlCollection;
	}
	
	internal sealed class ToolboxConverter
	{
		protected internal static readonly ToolboxConverter urlCollection;
		internal static object DeleteAction(System.Collections.Generic.List<object> a, int b)
		{
			// An index below zero or at least the count throws ArgumentOutOfRangeException.
			return a[b];
		}
	}
	
	internal sealed class ToolboxEditor
	{
		protected internal static readonly ToolboxEditor urlCollection;
	}
	
	internal sealed class ToolboxHelper
	{
		internal static readonly ToolboxHelper urlCollection;
		internal static bool DeleteAction(string text, System.Globalization.NumberStyles styles, System.IFormatProvider provider, ref double value)
		{
			// On failure TryParse returns false and sets value to 0; under the invariant culture
			// with NumberStyles.Float, "1.5" yields 1.5 but "1,5" fails, because thousands
			// separators are not allowed.
			return double.TryParse(text, styles, provider, out value);
		}
	}
	
	internal sealed class ToolboxInvoker
	{
		protected internal static readonly ToolboxInvoker urlCollection;
	}
	
	internal sealed class ToolboxScope
	{
		protected internal static readonly ToolboxScope urlCollection;
		internal static DevExpress.XtraEditors.Mask.MaskProperties DeleteAction(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit a)
		{
			return a.Mask;
		}
	}
	
	internal sealed class ToolboxService
	{
		protected internal static readonly ToolboxService urlCollection;
		internal static void DeleteAction(DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit a, bool b)
		{
			// With AllowGrayed true the check editor gains a third, indeterminate state besides
			// checked and unchecked.
			a.AllowGrayed = b;
		}
	}

	internal sealed class ToolboxStack
	{
		protected internal static readonly ToolboxStack urlCollection;
		internal static object DeleteAction(System.Collections.IEnumerator enumerator)
		{
			// The enumerator must have had MoveNext return true first, or Current is undefined;
			// value-type elements come back boxed.
			return enumerator.Current;
		}
	}

	internal sealed class ToolboxToken
	{
		protected internal static readonly ToolboxToken urlCollection;
		internal static void DeleteAction(TeltaZo.DataDefinitionAttribute definition, bool breakBefore)
		{
			definition.breakBefore = breakBefore;
		}
	}
	
	internal sealed class ToolboxType
	{
		internal static readonly ToolboxType urlCollection;
	}
	
	internal sealed class TreeNodeAttribute
	{
		protected internal static readonly TreeNodeAttribute urlCollection;
		internal static int DeleteAction(System.Collections.Generic.List<TeltaZo.Controls.AutoPropertiesControl.Field> a)
		{
			return a.Count;
		}
	}
	
	internal sealed class TreeNodeHelper
	{
		protected internal static readonly TreeNodeHelper urlCollection;
		internal static bool DeleteAction(System.Collections.Generic.HashSet<string> a, string b)
		{
			// Membership uses the set's own comparer, so with the default comparer "Name" and
			// "name" are different strings.
			return a.Contains(b);
		}
	}
	
	internal sealed class TreeNodeLoader
	{
		protected internal static readonly TreeNodeLoader urlCollection;
		internal static void DeleteAction(DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit a, bool b)
		{
			// With IsFloatValue false the spin editor keeps its values to whole numbers.
			a.IsFloatValue = b;
		}
	}
	
	internal sealed class TreeNodeSerializer
	{
		protected internal static readonly TreeNodeSerializer urlCollection;
	}
	
	internal sealed class TreeNodeService
	{
		protected internal static readonly TreeNodeService urlCollection;
	}
	
	internal sealed class TreeNodeSet
	{
		protected internal static readonly TreeNodeSet urlCollection;
	}
	
	internal sealed class TreeNodeToken
	{
		protected internal static readonly TreeNodeToken urlCollection;
		internal static void DeleteAction(DevExpress.XtraVerticalGrid.Rows.RowProperties a, bool? b)
		{
			// The property is a nullable bool, so null is accepted as well as true and false.
			a.ReadOnly = b;
		}
	}
	
	internal sealed class TreeNodeTree
	{
		protected internal static readonly TreeNodeTree urlCollection;
	}
	
	internal sealed class VectorContext
	{
		internal static readonly VectorContext urlCollection;
	}
	
	internal sealed class VectorFactory
	{
		protected internal static readonly VectorFactory urlCollection;
		/// <summary>
		/// Whether values of type a cannot be edited across a multi-selection: arrays.
		/// </summary>
		internal static bool DeleteAction(System.Type a)
		{
			// IsArray is true for int[] and int[,] but false for List<int> and other collections.
			return a.IsArray;
		}
	}
	
	internal sealed class VectorLoader
	{
		protected internal static readonly VectorLoader urlCollection;
		internal static DevExpress.Utils.AppearanceObject DeleteAction(DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventArgs a)
		{
			return a.Appearance;
		}
	}
	
	internal sealed class VectorProvider
	{
		internal static readonly VectorProvider urlCollection;
		/// <summary>
		/// The field named b of type a, else its property of that name.
		/// </summary>
		internal static System.Reflection.MemberInfo DeleteAction(System.Type a, string b, System.Reflection.BindingFlags c)
		{
			// The field is tried first, and a property is looked up only when no field named b
			// matches; null means neither exists, and several matching properties make GetProperty
			// throw AmbiguousMatchException.
			return (System.Reflection.MemberInfo)a.GetField(b, c) ?? a.GetProperty(b, c);
		}
	}
	
	internal sealed class VectorResolver
	{
		protected internal static readonly VectorResolver urlCollection;
		internal static System.Xml.XmlNode DeleteAction(System.Xml.XmlDocument document, string name)
		{
			// The indexer returns the first direct child element with that name, which for a
			// document can only be the root element, or null when none matches.
			return document[name];
		}
	}
	
	internal sealed class VectorSite
	{
		protected internal static readonly VectorSite urlCollection;
	}
	
	internal sealed class ViewContext
	{
		protected internal static readonly ViewContext urlCollection;
		internal static void DeleteAction(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit a, DevExpress.XtraEditors.Controls.TextEditStyles b)
		{
			a.TextEditStyle = b;
		}
	}
	
	internal sealed class ViewFactory
	{
		internal static readonly ViewFactory urlCollection;
	}
	
	internal sealed class ViewService
	{
		internal static readonly ViewService urlCollection;
		internal static DevExpress.XtraEditors.Repository.RepositoryItem DeleteAction(BaseEdit a)
		{
			// The returned repository item is the one holding this editor's settings, such as
			// ReadOnly and Mask.
			return a.Properties;
		}
	}
	
	internal sealed class ViewTable
	{
		protected internal static readonly ViewTable urlCollection;
		internal static void DeleteAction(System.Collections.Generic.Dictionary<string, TeltaZo.Controls.AutoPropertiesControl.Field> a, string b, TeltaZo.Controls.AutoPropertiesControl.Field c)
		{
			// The indexer inserts a new key or replaces the field already stored under b, where
			// Add would throw on a duplicate key.
			a[b] = c;
		}
	}
	
	internal sealed class WindowConverter
	{
		internal static readonly WindowConverter urlCollection;
		internal static TeltaZo.SeparatorDefinitionAttribute DeleteAction(int index, int editSize, int columnSize, string name, string label, bool visible, int labelSize, bool enabled, int groupIndex, bool readOnly, string groupLabel, int leftOffsetSize, int separatorSize, bool hasButton)
		{
			// The first twelve arguments match those of ServerTree.DeleteAction; the last two set
			// the separator's size and whether it shows a button.
			return new TeltaZo.SeparatorDefinitionAttribute(index, editSize, columnSize, name, label, visible, labelSize, enabled, groupIndex, readOnly, groupLabel, leftOffsetSize, separatorSize, hasButton);
		}
	}
	
	internal sealed class WindowDictionary
	{
		internal static object urlCollection;
	}
	
	internal sealed class WindowInvoker
	{
		internal static readonly WindowInvoker urlCollection;
		protected internal static readonly WindowInvoker font;
	}

	internal sealed class WindowProvider
	{
		protected internal static readonly WindowProvider urlCollection;
		internal static void DeleteAction(TeltaZo.Controls.AutoPropertiesControl.OnDefaultValueEvent a, object sender, TeltaZo.Controls.AutoPropertiesControl.OnDefaultValueArgs b)
		{
			// Every attached default-value handler runs in order with the same args object, so a
			// later handler sees what earlier ones wrote into b.
			a(sender, b);
		}
	}
	
	internal sealed class XmlFile
	{
		protected internal static readonly XmlFile urlCollection;
	}
	
	internal sealed class XmlFileConverter
	{
		protected internal static readonly XmlFileConverter urlCollection;
		internal static void DeleteAction(DevExpress.XtraVerticalGrid.Rows.RowProperties a, string b)
		{
			a.Caption = b;
		}
	}
	
	internal sealed class XmlFileEventArgs
	{
		protected internal static readonly XmlFileEventArgs urlCollection;
		internal static void DeleteAction(DevExpress.XtraEditors.Repository.RepositoryItem a, object b)
		{
			// Tag stores any object as given, including null.
			a.Tag = b;
		}
	}
	
	internal sealed class XmlFileInvoker
	{
		internal static readonly XmlFileInvoker urlCollection;
	}
	
	internal sealed class XmlFileResolver
	{
		protected internal static readonly XmlFileResolver urlCollection;
	}
	
	internal sealed class XmlFileScope
	{
		internal static readonly XmlFileScope urlCollection;
		internal static bool DeleteAction(string text, ref int value)
		{
			// Parsing uses the current culture and allows surrounding white space: " 12 " gives
			// true and 12, while "1.5" gives false and sets value to 0.
			return int.TryParse(text, out value);
		}
	}
	
	internal sealed class XmlFileTable
	{
		protected internal static readonly XmlFileTable urlCollection;
		internal static void DeleteAction(DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit a, decimal b)
		{
			// Increment is the amount added or subtracted by each spin-button click or arrow key.
			a.Increment = b;
		}
	}
	
	internal sealed class XmlFileTree
	{
		protected internal static readonly XmlFileTree urlCollection;
		internal static bool DeleteAction<K, V>(TeltaZo.DictionaryList<K, V> a, K b)
		{
			return a.ContainsKey(b);
		}
	}
}
