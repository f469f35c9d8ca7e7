// Stand-in for DevExpress.XtraEditors.Repository (RepositoryItem, RepositoryItemCheckEdit, ExportMode):
// the settings object of an editor; changes are passed on to the editor that owns it.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
	public enum ExportMode { Default, Value }

	public class RepositoryItem : Component, ISupportInitialize
	{
		int lockUpdate;

		public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
		public BaseEdit OwnerEdit { get; private set; }
		public ExportMode ExportMode { get; set; }

		internal void SetOwnerEdit(BaseEdit edit) { OwnerEdit = edit; }

		public virtual string EditorTypeName { get { return ""; } }
		public virtual BaseEditViewInfo CreateViewInfo() { EditorClassInfo ci = EditorRegistrationInfo.Default.Editors[EditorTypeName]; return ci != null ? ci.CreateViewInfo(this) : new BaseEditViewInfo(this); }
		public virtual BaseEditPainter CreatePainter() { return EditorRegistrationInfo.Default.Editors[EditorTypeName]?.Painter; }

		public virtual void BeginInit() { lockUpdate++; }
		public virtual void EndInit() { lockUpdate--; OnPropertiesChanged(); }

		protected virtual void OnPropertiesChanged()
		{
			if (lockUpdate == 0 && OwnerEdit != null) OwnerEdit.OnPropertiesChanged();
		}
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		string caption = "Check";

		public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
		public bool AllowGrayed { get; set; }
		public string DisplayValueChecked { get; set; }
		public string DisplayValueUnchecked { get; set; }
		public string DisplayValueGrayed { get; set; }
	}
}
