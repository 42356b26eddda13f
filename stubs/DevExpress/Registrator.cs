// Stand-in for DevExpress, written from the project's calls (not from the library): the editor
// registry, a table from editor type names to the editor and settings classes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Registrator {
	/// <summary>Names the registration method of a settings class; nothing reads it.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class UserRepositoryItemAttribute : Attribute {
		public UserRepositoryItemAttribute(string registerMethodName) {
		}
	}

	public class EditorClassInfo {
		public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, Image image) {
			Name = name;
			EditorType = editorType;
			PropertiesType = propertiesType;
			Painter = painter;
		}
		public string Name { get; private set; }
		public Type EditorType { get; private set; }
		public Type PropertiesType { get; private set; }
		public BaseEditPainter Painter { get; private set; }

		public BaseEdit CreateEditor() {
			return (BaseEdit)Activator.CreateInstance(EditorType);
		}
		public RepositoryItem CreateRepositoryItem() {
			return (RepositoryItem)Activator.CreateInstance(PropertiesType);
		}
	}

	/// <summary>Editors by name; adding a name again replaces its entry.</summary>
	public class EditorClassInfoCollection : IEnumerable<EditorClassInfo> {
		readonly List<EditorClassInfo> list = new List<EditorClassInfo>();

		public int Count { get { return list.Count; } }
		public EditorClassInfo this[string name] {
			get {
				EditorClassInfo info = list.Find(item => item.Name == name);
				if (info == null) {
					throw new ArgumentException("No editor registered as " + name);
				}
				return info;
			}
		}
		public void Add(EditorClassInfo info) {
			list.RemoveAll(item => item.Name == info.Name);
			list.Add(info);
		}
		internal bool Contains(string name) {
			return list.Exists(item => item.Name == name);
		}
		public IEnumerator<EditorClassInfo> GetEnumerator() {
			return list.GetEnumerator();
		}
		IEnumerator IEnumerable.GetEnumerator() {
			return list.GetEnumerator();
		}
	}

	public class EditorRegistrationInfo {
		static EditorRegistrationInfo defaultInfo;

		EditorRegistrationInfo() {
			Editors = new EditorClassInfoCollection();
			Editors.Add(new EditorClassInfo("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit), null, new BaseEditPainter(), true, null));
			Editors.Add(new EditorClassInfo("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit), null, new ButtonEditPainter(), true, null));
			Editors.Add(new EditorClassInfo("SpinEdit", typeof(SpinEdit), typeof(RepositoryItemSpinEdit), typeof(ViewInfo.BaseSpinEditViewInfo), new ButtonEditPainter(), true, null));
			Editors.Add(new EditorClassInfo("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit), null, new CheckEditPainter(), true, null));
			Editors.Add(new EditorClassInfo("ImageComboBoxEdit", typeof(ImageComboBoxEdit), typeof(RepositoryItemImageComboBox), null, new ButtonEditPainter(), true, null));
		}
		/// <summary>The one registry, holding the built-in editors.</summary>
		public static EditorRegistrationInfo Default {
			get { return defaultInfo ?? (defaultInfo = new EditorRegistrationInfo()); }
		}
		public EditorClassInfoCollection Editors { get; private set; }
	}
}

namespace DevExpress.XtraEditors.ViewInfo {
	/// <summary>Registered as the view info type of spin editors; it holds nothing.</summary>
	public class BaseSpinEditViewInfo {
	}
}
