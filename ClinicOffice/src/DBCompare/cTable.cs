/*
 * Models one table's schema as lists of fields, indexes and constraints, filled from schema
 * DataTables and then compared with another table to produce readable difference messages. Each
 * Build method appends to its list without clearing it, and all of them must run on both tables
 * before BuildDifferenceList is called. The Find methods look items up by name, and
 * BuildDifferenceList uses them in both directions, adding each difference as a string to the
 * caller's list, prefixed with this table's Name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ClinicOffice;

namespace DBCompare
{
    public class cTable
    {
        private cDatabase m_Database = null;
        private string m_Name = "";
        public List<cField> Fields = new List<cField>();
        public List<cIndex> Indexes = new List<cIndex>();
        public List<cConstraint> Constraints = new List<cConstraint>();
        
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public cDatabase Parent
        {
            get { return m_Database; }
        }

        public cTable(cDatabase aDatabase)
        {
            m_Database = aDatabase;
        }

        /* Build the table, it's fields and indexes */
        public void BuildFields(DataTable tblFieldSchema)
        {
            foreach (DataRow row in tblFieldSchema.Rows)
            {
                cField f = new cField(this);
                f.Name = row["COLUMN_NAME"].ToString();
                f.DataType = row["COLUMN_DATA_TYPE"].ToString();
                // The "CHAR" test is a substring match on the upper-cased type, so CHAR and
                // VARCHAR both take this branch along with BIGINT. These keep COLUMN_DATA_TYPE and
                // take Size from COLUMN_PRECISION, e.g. VARCHAR with precision 100 gives Size 100.
                // Every other type is replaced by the upper-cased PRECISION_TYPE and leaves Size
                // untouched.
                if ((f.DataType.ToUpper().IndexOf("CHAR") > -1) || (f.DataType.ToUpper().Equals("BIGINT")))
                {
                    try
                    {
                        // If the precision cannot be converted, the exception is swallowed. Size
                        // keeps its previous value and the field is still added.
                        f.Size = Convert.ToInt32(ClinicOffice.cCore.HandleNullVal(row["COLUMN_PRECISION"]));
                    } catch (Exception e)
                    {
                        ;
                    }
                } else
                    f.DataType = row["PRECISION_TYPE"].ToString().ToUpper();
                // Convert.ToBoolean on a string accepts only "True" or "False", ignoring case. Any
                // other text throws, which stops the loop and leaves the fields already added in
                // the list.
                f.IsNullable = Convert.ToBoolean(row["IS_NULLABLE"].ToString());
                Fields.Add(f);
            }



        }

        /// <summary>
        /// The schema lists one row per indexed column, so an index is added only on the first row
        /// for its name.
        /// </summary>
        public void BuildIndexes(DataTable tblIndexSchema)
        {
          foreach (DataRow row in tblIndexSchema.Rows)
          {
              // The later rows for an index that is already in the list are skipped, so Unique is
              // taken from the first row seen for that name.
              cIndex i = FindIndex(cCore.HandleNullVal(row["INDEX_NAME"]).ToString());
              if (i==null)
              {
                  i = new cIndex(this);
                  i.Name = cCore.HandleNullVal(row["INDEX_NAME"]).ToString();
                  i.Unique = Convert.ToBoolean(ClinicOffice.cCore.HandleNullVal(row["IS_UNIQUE"]));
                  Indexes.Add(i);
              }
          }

        }

        public void BuildConstraints(DataTable tblConstraintSchema)
        {
            foreach (DataRow row in tblConstraintSchema.Rows)
            {
                cConstraint c = new cConstraint(this);
                c.Name = cCore.HandleNullVal(row["CONSTRAINT_NAME"]).ToString();
                c.ptable = cCore.HandleNullVal(row["PRIMARY_TABLE_NAME"]).ToString();
                c.pfield = cCore.HandleNullVal(row["PRIMARY_COLUMN_NAME"]).ToString();
                c.ftable = cCore.HandleNullVal(row["FOREIGN_TABLE_NAME"]).ToString();
                c.ffield = cCore.HandleNullVal(row["FOREIGN_COLUMN_NAME"]).ToString();
                // A delete action that cannot be mapped to eConstraintAction is handled by
                // cCore.GetEnum.
                c.DeleteAction = cCore.GetEnum<eConstraintAction>(ClinicOffice.cCore.HandleNullVal(row["DELETE_ACTION"]).ToString());
                Constraints.Add(c);
            }
        }

        public cField FindField(string Name)
        {
            foreach (cField f in Fields)
            {
                // String.Equals is ordinal and case-sensitive, so "Name" and "NAME" are different
                // fields, and the first match is returned. FindIndex and FindConstraint compare
                // names the same way.
                if (f.Name.Equals(Name))
                    return f;
            }
            return null;
        }

        public cIndex FindIndex(string Name)
        {
            foreach (cIndex i in Indexes)
            {
                if (i.Name.Equals(Name))
                    return i;
            }
            return null;
        }

        public cConstraint FindConstraint(string Name)
        {
            foreach (cConstraint c in Constraints)
            {
                if (c.Name.Equals(Name))
                    return c;
            }
            return null;
        }

        public cConstraint FindMatchingConstraint(cConstraint aConstraint)
        {
            foreach (cConstraint c in Constraints)
            {
                // Compares the definition only, ignoring the constraint name, so the same foreign
                // key stored under a different name still counts as a match.
                if ((c.pfield == aConstraint.pfield) && (c.ptable == aConstraint.ptable)
                    && (c.ffield == aConstraint.ffield) && (c.ftable == aConstraint.ftable)
                    && (c.DeleteAction == aConstraint.DeleteAction))
                    return c;
            }
            return null;
        }

        /// <summary>
        /// This object is the source and tbl2 is the other side. A constraint is reported only if
        /// neither its name nor an equivalent definition with the same tables, fields and delete
        /// action exists on the other side.
        /// </summary>
        public void BuildDifferenceList(cTable tbl2, List<string> diff, bool IgnoreFieldSizeDifferences)
        {
            // Check we're not removing a field
            foreach (cField f1 in Fields)
            {
                // This loop only reports fields that exist in this table and are missing from
                // tbl2. Fields present on both sides are compared in the next loop, so each
                // mismatch is reported once.
                cField f2 = tbl2.FindField(f1.Name);
                if (f2 == null)
                    diff.Add("Table " + Name + ": missing field: " + f1.ToString());
            }

            // Add new fields
            foreach (cField f2 in tbl2.Fields)
            {
                cField f1 = FindField(f2.Name);
                // For a field on both sides, CompareTo decides the match, and
                // IgnoreFieldSizeDifferences is passed through to it. The mismatch message prints
                // tbl2's version of the field.
                if (f1 == null)
                    diff.Add("Table " + Name + ": field not in source: " + f2.ToString());
                else if (!f1.CompareTo(f2, IgnoreFieldSizeDifferences))
                    diff.Add("Table " + Name + ": field in EDB exists, but does not match source: " + f2.ToString());
            }

            // Check we're not removing an index
            foreach (cIndex i in Indexes)
            {
                // As with fields, this loop only reports absence. Indexes with the same name on
                // both sides are compared with CompareTo in the next loop.
                cIndex i2 = tbl2.FindIndex(i.Name);
                if (i2 == null)
                    diff.Add("Table " + Name + ": missing index: " + i.ToString());
            }

            // Add new indexes
            foreach (cIndex i in tbl2.Indexes)
            {
                cIndex i2 = FindIndex(i.Name);
                if (i2 == null)
                    diff.Add("Table " + Name + ": index not in source: " + i.ToString());
                else if (!i.CompareTo(i2))
                    diff.Add("Table " + Name + ": index in source exists, but does not match destination: " + i.ToString());
            }

            // Check we're not removing a constraint
            foreach (cConstraint c in Constraints)
            {
                cConstraint c2 = tbl2.FindConstraint(c.Name);
                if (c2 == null)
                {
                    // A constraint named FK_A here and FK_B on tbl2, with the same tables, fields
                    // and delete action, passes this check. The matching check in the next loop
                    // lets it pass there too, so a rename alone produces no message.
                    if (tbl2.FindMatchingConstraint(c) == null)
                        diff.Add("Table " + Name + ": missing constraint: " + c.ToString());
                }
            }

            // Add new constraints
            foreach (cConstraint c in tbl2.Constraints)
            {
                // Same-named constraints are compared with CompareTo only here, so a definition
                // mismatch is reported once. That message prints tbl2's version of the constraint.
                cConstraint c2 = FindConstraint(c.Name);
                if (c2 == null)
                {
                    if (FindMatchingConstraint(c) == null)
                        diff.Add("Table " + Name + ": constraint not in source: " + c.ToString());
                }
                else if (!c.CompareTo(c2))
                    diff.Add("Table " + Name + ": constraint in source exists, but does not match destination: " + c.ToString());
            }
        }


    }
}
