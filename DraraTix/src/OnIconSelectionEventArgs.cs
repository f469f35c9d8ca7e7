/*
 * Carries an icon collection and an icon index to handlers of the icon-selection event. The index
 * has a public setter, so a handler can replace it, while the collection is read-only.
 */
using System;

namespace DraraTix
{
    public class OnIconSelectionEventArgs : EventArgs
    {
        private int imageIndex = -1;
        private object imageList = null;

        public OnIconSelectionEventArgs(object iconCollection, int iconIndex)
        {
            imageList = iconCollection;
            imageIndex = iconIndex;
        }

        public virtual int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }

        public virtual object ImageList
        {
            get { return imageList; }
        }
    }
}
