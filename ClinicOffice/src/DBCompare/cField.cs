/*
 * Holds one column of a table schema and its name, type, size and nullability, tied to the owning
 * cTable. CompareTo decides whether two columns match, with the size test optional, so a schema
 * comparison can skip differences in width.
 */
using System;

namespace DBCompare
{
    public class cField
    {
        private cTable m_Table = null;
        private string m_Name = "";
        private string m_DataType = "";
        private int m_Size = 0;
        private bool m_IsNullable = false;

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public string DataType
        {
            get { return m_DataType; }
            set { m_DataType = value; }
        }

        public int Size
        {
            get { return m_Size; }
            set { m_Size = value; }
        }

        public bool IsNullable
        {
            get { return m_IsNullable; }
            set { m_IsNullable = value; }
        }

        public cTable Parent
        {
            get { return m_Table; }
        }

        public cField(cTable aTable)
        {
            m_Table = aTable;
        }

        /// <summary>
        /// Checks name, type, size and nullability in that order and stops at the first mismatch.
        /// String checks are case-sensitive. For example, two VARCHAR columns of size 50 and 100
        /// with the same name and nullability match only when IgnoreFieldSizeDifferences is true.
        /// </summary>
        public bool CompareTo(cField aField, bool IgnoreFieldSizeDifferences)
        {
            if (!aField.Name.Equals(m_Name))
                return false;
            if (!aField.DataType.Equals(m_DataType))
                return false;
            if ((!IgnoreFieldSizeDifferences) && (aField.Size != m_Size))
                return false;
            if (aField.IsNullable != m_IsNullable)
                return false;
            return true;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
