using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DraraTix
{
    /// <summary>
    /// Settings of CustomIconTextEdit: the icon shown left of the text (ImageList, ImageIndex), the
    /// IconClick handlers of the editor and the OnIconSelection handlers asked for the icon on each paint.
    /// </summary>
    public class RepositoryItemCustomIconTextEdit : RepositoryItem, IIconSelector
    {
        static RepositoryItemCustomIconTextEdit() { RegisterCustomIconTextEdit(); }

        public static void RegisterCustomIconTextEdit()
        {
            if (EditorRegistrationInfo.Default.Editors["CustomIconTextEdit"] == null)
                EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("CustomIconTextEdit", typeof(CustomIconTextEdit), typeof(RepositoryItemCustomIconTextEdit), typeof(CustomIconTextEditViewInfo), new CustomIconTextEditPainter(), true));
        }

        public override string EditorTypeName
        {
            get { return "CustomIconTextEdit"; }
        }

        public object ImageList { get; set; }

        public int ImageIndex { get; set; } = -1;

        public event IconClickEventHandler IconClick;

        public event OnIconSelectionEventHandler OnIconSelection;

        public void RaiseIconClick(MouseEventArgs e)
        {
            if (IconClick != null)
                IconClick(OwnerEdit, e);
        }

        public void RaiseOnIconSelection(OnIconSelectionEventArgs e)
        {
            if (OnIconSelection != null)
                OnIconSelection(this, e);
        }
    }

    /// <summary>
    /// Puts a square icon, as high as the content, at the left of the editor and moves the text to the
    /// right of it.
    /// </summary>
    public class CustomIconTextEditViewInfo : BaseEditViewInfo
    {
        public CustomIconTextEditViewInfo(RepositoryItem item) : base(item) { }

        public new RepositoryItemCustomIconTextEdit Item { get { return (RepositoryItemCustomIconTextEdit)base.Item; } }

        public object ImageList { get { return Item.ImageList; } }

        public int ImageIndex { get { return Item.ImageIndex; } }

        public Rectangle IconRect { get; private set; }

        public override void CalcViewInfo(Graphics g)
        {
            base.CalcViewInfo(g);
            IconRect = new Rectangle(ContentRect.X, ContentRect.Y, ContentRect.Height, ContentRect.Height);
            ContentRect = new Rectangle(IconRect.Right + 2, ContentRect.Y, ContentRect.Width - IconRect.Width - 2, ContentRect.Height);
        }

        public bool IsIconClick(Point pt)
        {
            return IconRect.Contains(pt);
        }
    }
}
