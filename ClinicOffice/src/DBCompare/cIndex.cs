/*
 * Holds one index of a table, with its name and unique flag. CompareTo matches on name alone, so
 * two indexes with the same name count as equal even when one is unique and the other is not.
 */
using System;

namespace DBCompare
{
    public class cIndex
    {
        private cTable m_Table = null;
        private string m_Name = "";
        private bool m_Unique = false;
        
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public bool Unique
        {
            get { return m_Unique; }
            set { m_Unique = value; }
        }

        public cTable Parent
        {
            get { return m_Table; }
        }


        public cIndex(cTable aTable)
        {
            m_Table = aTable;
        }

        public bool CompareTo(cIndex aIndex)
        {
            return aIndex.Name.Equals(m_Name);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
