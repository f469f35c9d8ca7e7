/*
 * Parses the label's text into plain and link pieces whenever the text or DynamicLinks changes,
 * then draws the pieces itself, wrapping them and recording each link's rectangle. Mouse moves and
 * clicks hit-test those rectangles, so a link becomes clickable only after a paint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DraraTix
{
	/// <summary>
	/// A label whose links are drawn underlined and raise OnLinkClicked with the link's text. Links are
	/// &lt;href=target&gt;text&lt;/href&gt; tags when AllowHtmlString is set and, with DynamicLinks,
	/// web and mail addresses in the plain text. A clicked link is drawn as visited.
	/// </summary>
	public class LinkLabelControl : LabelControl
	{
		public delegate void del_OnLinkClicked(object sender, string LinkText);
		public event del_OnLinkClicked OnLinkClicked;

		private bool dynamicLinks = true;
		// Text pieces in order; a piece with a LinkBlock is a link.
		private List<KeyValuePair<string, LinkBlock>> pieces = new List<KeyValuePair<string, LinkBlock>>();
		/// <summary>
		/// Rebuilt on each paint. It holds one rectangle per link, so a link split over several
		/// lines keeps only its last drawn line.
		/// </summary>
		private Dictionary<LinkBlock, Rectangle> linkBounds = new Dictionary<LinkBlock, Rectangle>();

		public bool DynamicLinks {
			get { return dynamicLinks; }
			set {
				dynamicLinks = value;
				ParseText();
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			ParseText();
		}

		private void ParseText()
		{
			pieces.Clear();
			// (?!) never matches and switches an alternative off. With href tags, groups 1 and 2
			// are the target and the text; otherwise Groups[2] does not succeed and the whole
			// match is the link.
			string pattern = (AllowHtmlString ? @"<href=([^>]*)>(.*?)</href>" : "(?!)") + "|" + (dynamicLinks ? @"((?:https?://|www\.)\S+|[\w.+-]+@[\w-]+\.[\w.-]+)" : "(?!)");
			string text = Text ?? "";
			int pos = 0;
			foreach (Match m in Regex.Matches(text, pattern))
			{
				AddPlain(text.Substring(pos, m.Index - pos));
				// A tag link shows only its inner text; a bare address shows as written.
				if (m.Groups[2].Success)
					pieces.Add(new KeyValuePair<string, LinkBlock>(m.Groups[2].Value, new LinkBlock(m.Groups[2].Value, m.Groups[1].Value, false)));
				else
					pieces.Add(new KeyValuePair<string, LinkBlock>(m.Value, new LinkBlock(m.Value, m.Value, false)));
				pos = m.Index + m.Length;
			}
			AddPlain(text.Substring(pos));
			Invalidate();
		}

		private void AddPlain(string s)
		{
			// Other tags are removed, not applied, so plain pieces are drawn in the label's Font
			// and ForeColor.
			if (AllowHtmlString) s = Regex.Replace(s, @"</?(b|i|u|s|color|size|href|backcolor)(=[^>]*)?>", "");
			if (s != "") pieces.Add(new KeyValuePair<string, LinkBlock>(s, null));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			linkBounds.Clear();
			float x = 0, y = 0;
			using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
			{
				format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
				foreach (KeyValuePair<string, LinkBlock> piece in pieces)
				{
					string[] lines = piece.Key.Split('\n');
					Font font = piece.Value == null ? Font : new Font(Font, FontStyle.Underline);
					Color color = piece.Value == null ? ForeColor : piece.Value.IsVisitedLink ? Color.Purple : Color.Blue;
					for (int i = 0; i < lines.Length; i++)
					{
						// A line break moves to the start of the next line even when the line
						// after it is empty.
						if (i > 0) { x = 0; y += Font.Height; }
						if (lines[i] == "") continue;
						// With Width 100 and x at 70, a 40-wide piece moves to the next line. A
						// piece starting at x 0 is drawn even if it is wider than the control.
						SizeF size = e.Graphics.MeasureString(lines[i], font, PointF.Empty, format);
						// A piece that does not fit on the line goes on the next one.
						if (x > 0 && x + size.Width > Width) { x = 0; y += Font.Height; }
						using (Brush brush = new SolidBrush(color))
							e.Graphics.DrawString(lines[i], font, brush, x, y, format);
						if (piece.Value != null) linkBounds[piece.Value] = Rectangle.Ceiling(new RectangleF(x, y, size.Width, size.Height));
						x += size.Width;
					}
					if (piece.Value != null) font.Dispose();
				}
			}
		}

		private LinkBlock LinkAt(Point p)
		{
			foreach (KeyValuePair<LinkBlock, Rectangle> link in linkBounds)
				if (link.Value.Contains(p)) return link.Key;
			return null;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			Cursor = LinkAt(e.Location) != null ? Cursors.Hand : Cursors.Default;
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			LinkBlock link = LinkAt(e.Location);
			if (link == null) return;
			// ParseText builds new LinkBlocks, so visited marks are lost when the text changes.
			link.IsVisitedLink = true;
			Invalidate();
			if (OnLinkClicked != null) OnLinkClicked(this, link.LinkText);
		}
	}
}
