/*
 * Holds a link's fixed display text and target, plus a visited flag that is its only settable
 * part.
 */
namespace DraraTix
{
	internal class LinkBlock
	{
		private string linkText;
		private string link;
		private bool isVisitedLink;
		
		public LinkBlock(string linkText, string link, bool isVisitedLink)
		{
			this.linkText = linkText;
			this.link = link;
			this.isVisitedLink = isVisitedLink;
		}

		public string LinkText {
			get { return linkText; }
		}

		public string Link {
			get { return link; }
		}

		public bool IsVisitedLink {
			get { return isVisitedLink; }
			set {
				if (isVisitedLink != value)
					isVisitedLink = value;
			}
		}
	}
}
