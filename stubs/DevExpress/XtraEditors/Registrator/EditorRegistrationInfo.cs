// Stand-in for DevExpress.XtraEditors.Registrator (EditorRegistrationInfo, EditorClassInfo): the registry of editor
// types by name, from which an editor and its repository item get their repository item, view info and painter.
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Registrator
{
	public class EditorRegistrationInfo
	{
		public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
		public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
	}

	public class EditorClassInfoCollection : List<EditorClassInfo>
	{
		public EditorClassInfo this[string name] { get { return Find(i => i.Name == name); } }
	}

	public class EditorClassInfo
	{
		readonly Type repositoryType, viewInfoType;

		public EditorClassInfo(string name, Type editorType, Type repositoryType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible)
		{
			Name = name; this.repositoryType = repositoryType; this.viewInfoType = viewInfoType; Painter = painter;
		}

		public string Name { get; }
		public BaseEditPainter Painter { get; }
		public RepositoryItem CreateRepositoryItem() { return (RepositoryItem)Activator.CreateInstance(repositoryType); }
		public BaseEditViewInfo CreateViewInfo(RepositoryItem item) { return (BaseEditViewInfo)Activator.CreateInstance(viewInfoType, item); }
	}
}
