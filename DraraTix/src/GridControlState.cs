namespace DraraTix
{
    /// <summary>
    /// Describes the views of a grid whose state is kept across a refresh of its data: each view by the
    /// relation that leads to it ("" for the main view) and the key field that identifies its rows.
    /// </summary>
    public class GridControlState
    {
        private ViewDescriptor[] viewDescriptors;

        public GridControlState(ViewDescriptor[] viewDescriptors)
        {
            this.viewDescriptors = viewDescriptors;
        }

        public class ViewDescriptor
        {
            public readonly string relationName;
            public readonly string keyFieldName;

            public ViewDescriptor(string relationName, string keyFieldName)
            {
                this.relationName = relationName;
                this.keyFieldName = keyFieldName;
            }
        }
    }
}
