using BaseLibNet2020;


using Plot2014;

using DevExpress.XtraEditors;

namespace Tools
{
	/// <summary>
	/// Sealed holder whose only member is a static slot typed as itself. It has no fields or
	/// behaviour of its own.
	/// </summary>
	internal sealed class RegistryTree
	{
		/// <summary>
		/// Readonly with no initializer and no static constructor, so this stays null for the whole
		/// process. Because the class is sealed, protected internal gives the same reach as
		/// internal.
		/// </summary>
		protected internal static readonly RegistryTree urlCollection;
	}
	
	/// <summary>
	/// Same shape as RegistryTree: a sealed self-typed static slot with no behaviour.
	/// </summary>
	internal sealed class ResourceAttribute
	{
		/// <summary>
		/// Always null, because nothing in this class can assign a readonly static.
		/// </summary>
		protected internal static readonly ResourceAttribute urlCollection;
	}
	
	internal sealed class ResourceFactory
	{
		protected internal static readonly ResourceFactory urlCollection;
	}
	
	internal sealed class ResourceInvoker
	{
		protected internal static readonly ResourceInvoker urlCollection;
	}
	
	internal sealed class ResourceLayout
	{
		protected internal static readonly ResourceLayout urlCollection;
	}
	
	internal sealed class ResourceScope
	{
		/// <summary>
		/// Plain internal and readonly, so other code in the assembly can read this but never
		/// replace it. It stays null.
		/// </summary>
		internal static readonly ResourceScope urlCollection;
	}
	
	internal sealed class ResourceSettings
	{
		protected internal static readonly ResourceSettings urlCollection;
	}
	
	internal sealed class ResourceSite
	{
		internal static readonly ResourceSite urlCollection;
	}
	
	internal sealed class SelectionEventArgs
	{
		protected internal static readonly SelectionEventArgs urlCollection;
	}
	
	internal sealed class SelectionHelper
	{
		protected internal static readonly SelectionHelper urlCollection;
	}
	
	internal sealed class SelectionSerializer
	{
		protected internal static readonly SelectionSerializer urlCollection;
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
	}
	
	internal sealed class SelectionTree
	{
		protected internal static readonly SelectionTree urlCollection;
	}
	
	internal sealed class ServerCollection
	{
		internal static readonly ServerCollection urlCollection;
	}
	
	internal sealed class ServerHelper
	{
		protected internal static readonly ServerHelper urlCollection;
	}
	
	internal sealed class ServerLoader
	{
		protected internal static readonly ServerLoader urlCollection;
	}
	
	internal sealed class ServerProvider
	{
		protected internal static readonly ServerProvider urlCollection;
	}
	
	internal sealed class ServerToken
	{
		internal static readonly ServerToken urlCollection;
	}
	
	internal sealed class ServerTree
	{
		internal static readonly ServerTree urlCollection;
	}
	
	internal sealed class SolutionDesigner
	{
		protected internal static readonly SolutionDesigner urlCollection;
	}
	
	internal sealed class SolutionList
	{
		internal static readonly SolutionList urlCollection;
	}
	
	internal sealed class SolutionManager
	{
		protected internal static readonly SolutionManager urlCollection;
	}
	
	/// <summary>
	/// Unlike most holders here, this slot holds raw bytes instead of an instance of its own type.
	/// </summary>
	internal sealed class SolutionProvider
	{
		/// <summary>
		/// This field is not readonly, so any code in the assembly can replace the array or change
		/// its contents. It starts as null until some caller assigns it. Readers should copy or
		/// lock the array if writers may run concurrently, since nothing here synchronises access.
		/// </summary>
		internal static byte[] urlCollection;
	}
	
	internal sealed class SolutionSerializer
	{
		internal static readonly SolutionSerializer urlCollection;
	}
	
	/// <summary>
	/// Self-typed static holder. The slot is null because nothing assigns it.
	/// </summary>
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
	}
	
	internal sealed class StoreLayout
	{
		internal static readonly StoreLayout urlCollection;
	}
	
	internal sealed class StoreManager
	{
		internal static readonly StoreManager urlCollection;
	}
	
	internal sealed class StoreQueue
	{
		protected internal static readonly StoreQueue urlCollection;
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
	}
	
	internal sealed class StreamLayout
	{
		protected internal static readonly StreamLayout urlCollection;
	}
	
	internal sealed class StreamOptions
	{
		internal static readonly StreamOptions urlCollection;
	}
	
	internal sealed class StreamScope
	{
		internal static readonly StreamScope urlCollection;
	}
	
	internal sealed class StreamSet
	{
		protected internal static readonly StreamSet urlCollection;
	}
	
	internal sealed class StreamSite
	{
		protected internal static readonly StreamSite urlCollection;
	}
	
	internal sealed class StreamStream
	{
		protected internal static readonly StreamStream urlCollection;
	}
	
	internal sealed class StreamToken
	{
		internal static readonly StreamToken urlCollection;
	}
	
	internal sealed class StreamType
	{
		protected internal static readonly StreamType urlCollection;
	}
	
	/// <summary>
	/// Self-typed static holder. The slot is null because nothing assigns it.
	/// </summary>
	internal sealed class Stub
	{
		internal static readonly Stub urlCollection;
	}
	
	internal sealed class StubAttribute
	{
		protected internal static readonly StubAttribute urlCollection;
	}
	
	internal sealed class StubDictionary
	{
		internal static readonly StubDictionary urlCollection;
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
	}
	
	internal sealed class StubToken
	{
		internal static readonly StubToken urlCollection;
	}
	
	internal sealed class SymbolContext
	{
		protected internal static readonly SymbolContext urlCollection;
	}
	
	internal sealed class SymbolConverter
	{
		protected internal static readonly SymbolConverter urlCollection;
	}
	
	internal sealed class SymbolList
	{
		internal static readonly SymbolList urlCollection;
	}
	
	internal sealed class SymbolSettings
	{
		protected internal static readonly SymbolSettings urlCollection;
	}
	
	internal sealed class SymbolType
	{
		protected internal static readonly SymbolType urlCollection;
	}
	
	internal sealed class TemplateAttribute
	{
		internal static readonly TemplateAttribute urlCollection;
	}
	
	internal sealed class TemplateLoader
	{
		internal static readonly TemplateLoader urlCollection;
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
	}
	
	internal sealed class TextFileConverter
	{
		protected internal static readonly TextFileConverter urlCollection;
	}
	
	internal sealed class TextFileDesigner
	{
		protected internal static readonly TextFileDesigner urlCollection;
	}
	
	internal sealed class TextFileEditor
	{
		internal static readonly TextFileEditor urlCollection;
	}
	
	internal sealed class TextFileLayout
	{
		protected internal static readonly TextFileLayout urlCollection;
	}
	
	internal sealed class TextFileLoader
	{
		internal static readonly TextFileLoader urlCollection;
	}
	
	internal sealed class TextFileProvider
	{
		protected internal static readonly TextFileProvider urlCollection;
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
	}
	
	internal sealed class Toolbar
	{
		protected internal static readonly Toolbar urlCollection;
	}
	
	internal sealed class ToolbarContext
	{
		internal static readonly ToolbarContext urlCollection;
	}
	
	/// <summary>
	/// This holder keeps a Windows Forms control rather than an instance of itself.
	/// </summary>
	internal sealed class ToolbarConverter
	{
		/// <summary>
		/// This slot is writable from anywhere in the assembly and starts as null. A Windows Forms
		/// control must only be touched from the thread that created its handle, so readers on
		/// other threads need Invoke or BeginInvoke. Holding the control in a static slot keeps it
		/// reachable after its form closes, until the slot is cleared or overwritten.
		/// </summary>
		internal static System.Windows.Forms.Control urlCollection;
	}

	internal sealed class ToolbarEventArgs
	{
		protected internal static readonly ToolbarEventArgs urlCollection;
	}
	
	internal sealed class ToolbarLayout
	{
		protected internal static readonly ToolbarLayout urlCollection;
	}
	
	internal sealed class ToolbarList
	{
		internal static readonly ToolbarList urlCollection;
	}
	
	internal sealed class ToolbarLoader
	{
		protected internal static readonly ToolbarLoader urlCollection;
	}
	
	internal sealed class ToolbarOptions
	{
		internal static readonly ToolbarOptions urlCollection;
	}
	
	internal sealed class ToolbarService
	{
		internal static readonly ToolbarService urlCollection;
	}
	
	internal sealed class ToolboxConverter
	{
		protected internal static readonly ToolboxConverter urlCollection;
	}
	
	internal sealed class ToolboxEditor
	{
		protected internal static readonly ToolboxEditor urlCollection;
	}
	
	internal sealed class ToolboxHelper
	{
		internal static readonly ToolboxHelper urlCollection;
	}
	
	internal sealed class ToolboxInvoker
	{
		protected internal static readonly ToolboxInvoker urlCollection;
	}
	
	internal sealed class ToolboxScope
	{
		protected internal static readonly ToolboxScope urlCollection;
	}
	
	internal sealed class ToolboxService
	{
		protected internal static readonly ToolboxService urlCollection;
	}

	internal sealed class ToolboxStack
	{
		protected internal static readonly ToolboxStack urlCollection;
	}

	internal sealed class ToolboxToken
	{
		protected internal static readonly ToolboxToken urlCollection;
	}
	
	internal sealed class ToolboxType
	{
		internal static readonly ToolboxType urlCollection;
	}
	
	internal sealed class TreeNodeAttribute
	{
		protected internal static readonly TreeNodeAttribute urlCollection;
	}
	
	internal sealed class TreeNodeHelper
	{
		protected internal static readonly TreeNodeHelper urlCollection;
	}
	
	internal sealed class TreeNodeLoader
	{
		protected internal static readonly TreeNodeLoader urlCollection;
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
	}
	
	internal sealed class VectorLoader
	{
		protected internal static readonly VectorLoader urlCollection;
	}
	
	internal sealed class VectorProvider
	{
		internal static readonly VectorProvider urlCollection;
	}
	
	internal sealed class VectorResolver
	{
		protected internal static readonly VectorResolver urlCollection;
	}
	
	internal sealed class VectorSite
	{
		protected internal static readonly VectorSite urlCollection;
	}
	
	internal sealed class ViewContext
	{
		protected internal static readonly ViewContext urlCollection;
	}
	
	internal sealed class ViewFactory
	{
		internal static readonly ViewFactory urlCollection;
	}
	
	internal sealed class ViewService
	{
		internal static readonly ViewService urlCollection;
	}
	
	internal sealed class ViewTable
	{
		protected internal static readonly ViewTable urlCollection;
	}
	
	internal sealed class WindowConverter
	{
		internal static readonly WindowConverter urlCollection;
	}
	
	/// <summary>
	/// This holder keeps an untyped object, so callers must cast what they read and check for null
	/// first.
	/// </summary>
	internal sealed class WindowDictionary
	{
		/// <summary>
		/// This field is not readonly, so any assembly code may assign it. There is no locking
		/// here, so concurrent writers can overwrite each other's value.
		/// </summary>
		internal static object urlCollection;
	}
	
	/// <summary>
	/// This is the only holder with two slots, and both are typed as the class itself.
	/// </summary>
	internal sealed class WindowInvoker
	{
		/// <summary>
		/// Readonly and never assigned, so this slot is null.
		/// </summary>
		internal static readonly WindowInvoker urlCollection;
		/// <summary>
		/// Also null. The name font does not change its type, which is still WindowInvoker and not
		/// a font object.
		/// </summary>
		protected internal static readonly WindowInvoker font;
	}

	internal sealed class WindowProvider
	{
		protected internal static readonly WindowProvider urlCollection;
	}
	
	/// <summary>
	/// Self-typed static holder. The slot is null because nothing assigns it.
	/// </summary>
	internal sealed class XmlFile
	{
		/// <summary>
		/// Because the class is sealed, protected internal here means the same as internal. The
		/// value stays null.
		/// </summary>
		protected internal static readonly XmlFile urlCollection;
	}
	
	internal sealed class XmlFileConverter
	{
		protected internal static readonly XmlFileConverter urlCollection;
	}
	
	internal sealed class XmlFileEventArgs
	{
		protected internal static readonly XmlFileEventArgs urlCollection;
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
	}
	
	internal sealed class XmlFileTable
	{
		protected internal static readonly XmlFileTable urlCollection;
	}
	
	internal sealed class XmlFileTree
	{
		protected internal static readonly XmlFileTree urlCollection;
	}
}
