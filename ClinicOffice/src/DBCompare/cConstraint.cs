/*
 * Holds one constraint read from a table schema: its name, the ptable, pfield, ftable and ffield
 * values and its delete action, tied to the cTable that owns it. CompareTo decides a match by name
 * alone, so two constraints with the same name count as equal even when their fields or delete
 * actions differ.
 */
using System;
using ClinicOffice;

namespace DBCompare
{
    public class cConstraint
    {
        private cTable m_Table = null;
        private string m_Name = "";
        private string m_ptable = "";
        private string m_pfield = "";
        private string m_ftable = "";
        private string m_ffield = "";
        private eConstraintAction m_DeleteAction = eConstraintAction.None;

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public string ptable
        {
            get { return m_ptable; }
            set { m_ptable = value; }
        }

        public string pfield
        {
            get { return m_pfield; }
            set { m_pfield = value; }
        }

        public string ftable
        {
            get { return m_ftable; }
            set { m_ftable = value; }
        }

        public string ffield
        {
            get { return m_ffield; }
            set { m_ffield = value; }
        }

        public eConstraintAction DeleteAction
        {
            get { return m_DeleteAction; }
            set { m_DeleteAction = value; }
        }

        public cTable Parent
        {
            get { return m_Table; }
        }


        /// <summary>
        /// The owning table is fixed here, because Parent has no setter.
        /// </summary>
        public cConstraint(cTable aTable)
        {
            m_Table = aTable;
        }

        /// <summary>
        /// This is a case-sensitive ordinal name check; "FK_A" and "fk_a" do not match.
        /// </summary>
        public bool CompareTo(cConstraint aConstraint)
        {
            return aConstraint.Name.Equals(m_Name);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
