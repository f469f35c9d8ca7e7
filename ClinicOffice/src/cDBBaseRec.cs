using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Data;
using System.Xml;
using ClinicOffice.AppCode;

namespace ClinicOffice
{
    public partial class cDBBaseRec 
    {
        // CLASS ROLE: 
        // This is the base class for most table records.  
        // But it is not used for jointable records.

        static private Dictionary<string, List<string>> m_reqFields =
            new Dictionary<string, List<string>>(); // table name -> required fields

        static private List<string> GetReqFields(string TableName)
        {
            DataSet set = CViewManager.CurrentAppSchema;

            if (set == null || set.Tables[TableName] == null)
                return null;

            DataRow[] tabledef = set.Tables[TableName].Select();

            List<string> reqFields = new List<string>();

            foreach (DataRow fields in tabledef)
            {
                if ((bool)fields["required"])
                    reqFields.Add((string)fields["name"]);
            }

            return reqFields;
        }


        private string m_tableName;
        public string TableName { get { return m_tableName; } }


        private DataTable m_table;
        private DataRow m_row;
        public DataRow Row { get { return m_row; } set { LoadFromRow(value); } }

        private Object m_tag;

        /// <summary>
        /// For the client code to associate some miscellaneous data with this object
        /// </summary>
        public Object Tag { get { return m_tag; } set { m_tag = value; } }

        private bool m_isDeleted;

        /// <summary>
        /// True once the record has been deleted from the database
        /// </summary>
        public bool IsDeleted { get { return m_isDeleted; } }

        private DataTable m_schemaTable;		// a copy of the table schema, for doing cloning
												// of columns as needed.  also holds the row as last saved, for Undo

        // ************* PUBLIC *************
        // 
        public cDBBaseRec()
        {
            CalcTableName(null);
            Initialize();
        }

        public cDBBaseRec(string TableNameOverride)
        {
            CalcTableName(TableNameOverride);
            Initialize();
        }

        public cDBBaseRec(string TableNameOverride, long src_id) : this(src_id, TableNameOverride) { }

        public cDBBaseRec(string TableNameOverride, DataRow Row) : this(Row, TableNameOverride) { }

        public cDBBaseRec(DataTable Table) : this(Table.TableName) { }

        public cDBBaseRec(DataTable Table, long src_id) : this(src_id, Table.TableName) { }

        public cDBBaseRec(DataTable Table, DataRow Row) : this(Row, Table.TableName) { }

        public cDBBaseRec(long src_id)
        {
            CalcTableName(null);
            Load(src_id);
        }

        public cDBBaseRec(long src_id, string TableNameOverride)
        {
            CalcTableName(TableNameOverride);
            Load(src_id);
        }


        public cDBBaseRec( DataRow Row)
        {
            CalcTableName(null);

            this.LoadFromRow(Row);
        }

        public cDBBaseRec(DataRow Row, string TableNameOverride)
        {
            CalcTableName(TableNameOverride);

            this.LoadFromRow(Row);
        }

        /// <summary>
        /// A public static field named table on the runtime type wins, and an override is then
        /// refused. With neither, the class name gives it: cActlog -> actlog.
        /// </summary>
        private void CalcTableName(string TableNameOverride)
        {
            Type mytype = this.GetType();

            FieldInfo fi = mytype.GetField("table");

            if (TableNameOverride != null && fi != null)
                throw new Exception("Table name cannot be overriden when base work table has been defined as a field");

            this.m_tableName = TableNameOverride ?? System.Text.RegularExpressions.Regex.Replace(mytype.Name, "^c(?=[A-Z])", "").ToLower();

            if (fi != null)
                m_tableName = (string)fi.GetValue(null);			// null parameter is for the "this" param.  well actually nothing, since static but .. irrelevant
        }


        // override this and set any way-desired defaults (other than what might get set in the DB schema)
        // It is called automatically when creating a new record NOT loading an existing one
        protected virtual void PopulateRowDefaults() { }

        // a new record: an empty row added to a table of the record's columns, then the defaults
        protected void Initialize()
        {
            if (m_row != null || TableName == null)
                return;

            cConnHelper connhelp = new cConnHelper();

            try
            {
                connhelp.Open();

                m_table = connhelp.CreateAttachDataset("SELECT * FROM " + this.TableName + " where id = 0", TableName).Tables[0];
                m_schemaTable = m_table.Clone();
                m_row = m_table.NewRow();
                m_table.Rows.Add(m_row);
            }
            finally
            {
                connhelp.Close();
                connhelp.Dispose();
            }

            RowToProps();
            this.PopulateRowDefaults();
        }

        public void Load(long load_id)
        {
            Load(load_id, false);
        }

        /// <summary>
        /// m_schemaTable gets the columns but no rows. Until the first Save, Restore therefore
        /// falls back to RejectChanges, which brings back the loaded values. If no row matches,
        /// Rows[0] throws; with SuppressException the record keeps whatever row it held before.
        /// </summary>
        public void Load(long load_id, bool SuppressException )
        {
            string sel = "SELECT * FROM " + this.TableName + " where id = " + load_id;

            cConnHelper connhelp = new cConnHelper();

            try
            {
                connhelp.Open();

                DataSet ds = connhelp.CreateAttachDataset(sel, TableName);

                m_schemaTable = ds.Tables[0].Clone();
                m_row = ds.Tables[0].Rows[0];
                RowToProps();
            }
            catch (System.Exception ex)
            {
                if (SuppressException == true)
                    return;

                throw ex;  // re-throw the exception
            }
            finally
            {
                connhelp.Close();
                connhelp.Dispose();
            }
        }

        // load from existing row
        public void LoadFromRow(DataRow SrcRow)
        {
            m_table = SrcRow.Table;
            m_row = SrcRow;
            m_schemaTable = m_table.Clone();
            RowToProps();
        }

        // a convenience function for external callers, which simplifies the signature
        // at the call site.
        public void Save()
        {
            Save(true);
        }

        /// <summary>
        /// Save decides between insert and update by id: 0 marks a new row, anything else is
        /// written as an update. A new row's generated id only reaches this object through the
        /// reload, so inserting without ReloadAfterSave is rejected up front.
        /// </summary>
        public void Save(bool ReloadAfterSave)
        {
            bool bNeedToSetIdentityFieldAfterInsert = false;

            PropsToRow();

            if (this.id == 0 && !ReloadAfterSave )
                throw new Exception("id is zero in Save, but ReloadAfterSave is false");

            cConnHelper connhelp = new cConnHelper();

            try
            {
                connhelp.Open();

                DataTable t = this.m_row.Table;

                if (this.id == 0)
                {
                    bNeedToSetIdentityFieldAfterInsert = true;
                    SetForInsert();
                }
                else
                {
                    // Backup runs only on the update path. It stores the values about to be
                    // written, so a later Undo returns to what this Save put in the database, not
                    // to what was loaded.
                    Backup();
                }

                // An unmodified existing row is not written at all, but its backup has still been
                // refreshed.
                if (this.Modified)
                {
                    if (bNeedToSetIdentityFieldAfterInsert)
                        connhelp.BeginTransaction();

                    connhelp.Update_Database(t);

                    // The insert is committed before GetLastInsertId is read. Load then replaces
                    // m_row and m_schemaTable with the stored row, so it picks up any column the
                    // database filled in.
                    if (bNeedToSetIdentityFieldAfterInsert)
                    {
                        connhelp.Commit();
                        connhelp.Open();
                        
                        if (ReloadAfterSave)
                            Load(connhelp.GetLastInsertId(this.TableName));
                    }
                }

                return;
            }
            catch (System.Exception err)
            {
                // Throws an exception if anything happened along the way.
                throw (err);
            }
            finally
            {
                // Closes the connection to the database.  This is complete.
                connhelp.Close();
                connhelp.Dispose();
            }
        }


        // create a new row UN-attached to any DataTable.  Generally used for 
        // dummy objects for use cases only (comparison to a new row to a db
        // change)
        public void New()
        {
            Initialize();
            m_row = m_schemaTable.NewRow();
            RowToProps();
            this.PopulateRowDefaults();
        }

		/// <summary>
		/// Mostly for save - DO NOT CALL BEFORE AN UPDATE - id = 0 is ALWAYS a new object
		/// at this point - even if you extract a record and change the ID
		/// </summary>
        public void SetForInsert()
        {
            // if we load an object, then call Save without modifying
            // it, then the row state isn't "Added" and the insert (in Save) 
            // won't pick it up, and the ID won't be
            // copied back over.
            if (m_row.RowState == DataRowState.Deleted)
                m_row.RejectChanges();					// protect ourselves to some extent

            if ( ! ( m_row.RowState == DataRowState.Unchanged || m_row.RowState == DataRowState.Added ) )
                throw new Exception("Attempted to save a row that is not in unchanged or added state, indicating a critical error has occurred at the database layer");
			
            // an unchanged row must be marked as added so that the update inserts it
            if (m_row.RowState == DataRowState.Unchanged)
                m_row.SetAdded();
        }

        public void Delete()
        {
            cConnHelper connhelp = new cConnHelper();

            try
            {
                connhelp.Open();

                DataTable t = this.m_row.Table;

                m_row.Delete();
                connhelp.Update_Database(t);

                m_isDeleted = true;
            }
            finally
            {
                connhelp.Close();
                connhelp.Dispose();
            }
        }


        // used internally
        private void Backup()
        {
            Backup(true);           
        }

        private void Backup(bool BackupOldVersion)
        {
            // keep a copy of the row as it is about to be saved, so that Undo
            // can bring it back later
            if (!BackupOldVersion)
                return;

            // The backup table always holds exactly one row, and _CopyRow reads it at index 0.
            m_schemaTable.Rows.Clear();
            m_schemaTable.ImportRow(m_row);
        }

        // used internally
        private void Restore()
        {
            if (m_row.RowState == DataRowState.Deleted)
                m_row.RejectChanges();

            // nothing saved since loading - the loaded values are the last saved ones
            if (m_schemaTable.Rows.Count == 0)
            {
                m_row.RejectChanges();
                RowToProps();
                return;
            }

            _CopyRow(0, m_schemaTable.Columns.Count - 1);

            Modified = false;
            RowToProps();
        }

        // copy the columns FromIdx to ToIdx of the backed up row into the work row
        private void _CopyRow(int FromIdx, int ToIdx)
        {
            DataRow src = m_schemaTable.Rows[0];

            for (int i = FromIdx; i <= ToIdx; i++)
            {
                if (!m_row.Table.Columns[i].ReadOnly)
                    m_row[i] = src[i];
            }
        }
							
        // this class treats m_row as a pointer basically to a DataRow
        // when Undo is called, m_row is set back to its "last saved" value
        // meaning what it was when Save was last called.  Deletes, rejects,
        // and generally all non-committed edits are wiped out.
        public void Undo()
        {
            // A never-saved row has no last-saved state. RejectChanges takes it back out of its
            // table, leaving the row detached.
            if (m_row.RowState == DataRowState.Added)
            {
                m_row.RejectChanges();
                return;
            }

            Restore(); // Actually wipes out all our current settings
        }

        public DataRow OldVersionRow
        {
            get
            {
                if ((m_row.RowState == DataRowState.Added))
                    throw new Exception("Attempted to retrieve the old version from a row that has been marked as added.  This should never happen.");

                // the row as last saved: the backup of the last Save, else the values as loaded
                DataTable old = m_schemaTable.Clone();
                if (m_schemaTable.Rows.Count > 0)
                    old.ImportRow(m_schemaTable.Rows[0]);
                else
                {
                    PropsToRow();
                    DataRow r = old.NewRow();
                    foreach (DataColumn c in old.Columns)
                        r[c.Ordinal] = m_row[c.Ordinal, m_row.HasVersion(DataRowVersion.Original) ? DataRowVersion.Original : DataRowVersion.Current];
                    old.Rows.Add(r);
                }
                old.AcceptChanges();
                return old.Rows[0];
            }
        }

        public cDBBaseRec OldVersion
        {
            get
            {
                // newFromRow is the runtime type's (DataRow) constructor.
                return (cDBBaseRec)AppCoreCommon.callMethod(this.GetType().FullName, "newFromRow", new object[] { OldVersionRow });
            }
        }

        public bool Modified
        {
            get
            {
                PropsToRow();
                // Added and Detached rows count as modified. Deleted rows do not.
                return m_row.RowState != DataRowState.Unchanged && m_row.RowState != DataRowState.Deleted;
            }
            set
            {
                if (value)
                {
                    // SetModified is only allowed on an Unchanged row, hence the guard. Setting
                    // false accepts the current values, and on a Deleted row that removes it from
                    // its table.
                    if (m_row.RowState == DataRowState.Unchanged)
                        m_row.SetModified();
                }
                else
                    m_row.AcceptChanges();
            }
        }

        /// <summary>
        /// Clears the Modified flag, by accepting the current row changes, but 
        /// NOT firing a Save
        /// </summary>
        [Obsolete("Set Modified = false instead")]
        public void ClearModified()
        {
            m_row.AcceptChanges();
        }

        public List<string> GetModifiedFields()
        {
			if ( m_row == null )
				return null;

            PropsToRow();

            // Only a Modified row carries both Current and Original versions, so every other state
            // gives null, not an empty list. Edits that were set back to the same values give an
            // empty list.
            if ( m_row.RowState == DataRowState.Unchanged || m_row.RowState == DataRowState.Added ||
                m_row.RowState == DataRowState.Deleted || m_row.RowState == DataRowState.Detached )
                return null;

            List<string> list = new List<string>();


            foreach (DataColumn col in m_row.Table.Columns)
            {

                if (CompareFieldVals(col, m_row[col.ColumnName], m_row[col.ColumnName, DataRowVersion.Original]) == false)
                    list.Add(col.ColumnName);
            }

            return list;
        }


        // compare a value in the db, to a local copy.  If one failed to load
        // then if the db value is null, return true
        private bool CompareFieldVals(DataColumn col, object obj1, object obj2)
        {
            if (Convert.IsDBNull(obj1) && Convert.IsDBNull(obj2))
                return true;

            // one failed to load, so both should now be null if that is correct. //can't distinguish from sql null
            if (Convert.IsDBNull(obj1) || Convert.IsDBNull(obj2))//db is NULLable but we have an uninitialized string field
            {
                // Should always call on sql NULL check 1st
                if (CPSMasterDataSet.IsSqlDBNull(obj1) || CPSMasterDataSet.IsSqlDBNull(obj2))
                    return true; // we call these at diff times
            
                // This is a fail but recover.
                if (Convert.IsDBNull(obj1) && Convert.ToString(col.Table.Columns[col.ColumnName].DefaultValue) == Convert.ToString(obj2))	// these == style string compares do work
                    return true;

                if (Convert.IsDBNull(obj2) && Convert.ToString(col.Table.Columns[col.ColumnName].DefaultValue) == Convert.ToString(obj1))	// these == style string compares do work
                    return true;

                if (Convert.ToString(obj2) == "" && Convert.IsDBNull(obj1))
                    return true;

				if ( Convert.ToString(obj1) == "" && Convert.IsDBNull(obj2))
					return true;

							// could compare to zero, but if we load an integer field then assign to
                // a string without some type of conversion we could have a false positive
                // on DBNull

                return false;
            }

            // byte fields
            if (col.DataType == typeof(Byte))
            {
                if (Convert.ToByte(obj1).GetType() == typeof(Byte) && Convert.ToByte(obj2).GetType() == typeof(Byte))
                    return Convert.ToByte(obj1) == Convert.ToByte(obj2);
            }

            // Bool support
            if ((col.DataType == typeof(Boolean)))
            {
                // Boolean columns holding integers other than 0 or 1 throw instead of comparing.
                if (Convert.ToInt32(obj1) != 0 && Convert.ToInt32(obj1) != 1)
                {
                    // Bad input
                    throw new Exception("Given boolean value for comparison not 0 or 1. Value: " + Convert.ToInt32(obj1));
                }
                if (Convert.ToInt32(obj2) != 0 && Convert.ToInt32(obj2) != 1)
                {
                    // Bad input
                    throw new Exception("Given boolean value for comparison not 0 or 1 Value: " + Convert.ToInt32(obj2));
                }
                if (obj1.ToString() == obj2.ToString())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // compare floating point values with a tolerance
            if ((col.DataType == typeof(Decimal)) || (col.DataType == typeof(Double)))
            {
                // Decimals are compared as doubles within 1e-12. For example 0.1+0.2 against 0.3
                // differs by about 5.6e-17 and counts as equal, while 1.000 against 1.001 does
                // not.
                double fabsres = Math.Abs(Convert.ToDouble(obj1) - Convert.ToDouble(obj2));
                return fabsres < 0.000000000001;  
            }

            // Equals is type-sensitive, so a boxed int 5 and a boxed long 5 count as different.
            return obj1.Equals(obj2);
        }


        // LoadFromXML reads this back such that MODIFIED is true on what we load
        // right after we load it.
        public void SaveToXML(string FileName)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            PropsToRow();

            // OldVersion throws for an Added row, so a never-saved record cannot be exported.
            DataRow[] rows = { m_row, OldVersion.Row };




            DataTable new_table = m_schemaTable.Clone();

            AppCoreCommon.FormatDateTimeFieldsForXML(new_table);


            for (int i = 0; i < rows.Length; i++)
            {
                DataRow row = rows[i];
                if (row == null)
                    continue;

                DataRow new_row = new_table.NewRow();
                for (int j = 0; j < new_table.Columns.Count; j++)
                {
                    // A null is written as the column default, so after a round trip it no longer
                    // reads as null unless the default itself is null.
                    if (Convert.IsDBNull(row[j])) // otherwise someone will have to check for this when they load back in
                        new_row[j] = new_table.Columns[j].DefaultValue;
                    else
                        new_row[j] = row[j];
                }

                // Only rows in Modified, Unchanged or Deleted state are written. Added and
                // Detached rows are left out.
                if (row.RowState == DataRowState.Modified || row.RowState == DataRowState.Unchanged || row.RowState == DataRowState.Deleted)
                    new_table.Rows.Add(new_row);
            }

            LinkedList<DataTable> dependentTables = AppCoreCommon.SortTablesIntoDependencyOrderForOpsCSV(null);

            // Every table in the dependency list goes into the file, and all but this one are
            // empty clones.
            foreach ( DataTable t in dependentTables )
            {
                if (t.TableName == TableName)
                    ds.Tables.Add(new_table);
                else
                    ds.Tables.Add(CViewManager.CurrentAppSchema.Tables[t.TableName].Clone());

            }

            StreamWriter writer = new StreamWriter(FileName);

            ds.WriteXml(writer);

            writer.Close();
        }


        public void LoadFromXML(string FileName)
        {
            DataTable new_table = m_schemaTable.Clone();

            XmlReaderSettings settings = new XmlReaderSettings();
            // DTD processing is prohibited and no resolver is set, so a file cannot pull in
            // external entities.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;

            TextReader reader = new StreamReader(FileName);

            reader.Peek();

            try
            {
                new_table.ReadXml(XmlReader.Create(reader, settings));
            }
            catch (DataException)
            {
                // read again with constraints switched off
                DataSet holder = new DataSet();
                holder.EnforceConstraints = false;

                new_table = m_schemaTable.Clone();
                holder.Tables.Add(new_table);

                XmlReader retry = XmlReader.Create(FileName, settings);
                new_table.ReadXml(retry);
                retry.Close();
            }
            finally
            {
                reader.Close();
            }
            m_row = null;

            // Only the id in the first column of the first row is used, and the record is reloaded
            // from the database by it. An empty file throws here. If Load fails, m_row stays null.
            Load(Convert.ToInt64(new_table.Rows[0][0]));
            m_row.AcceptChanges();					// allow updates to this object.

            // Marking the row modified makes the next Save write it back as an update.
            Modified = true;
        }


        public long id
        {
            get
            {
                // Column 0 is treated as the id. A null id reads as 0, which is the new-record
                // marker Save checks for.
                if (Convert.IsDBNull(Row[0]))
                    return 0;

                return Convert.ToInt64(Row[0]);
            }
            set
            {
                Row[0] = value;
            }
        }

        public void UpdateStamps()
        {
            // The created stamps are set only once, while createdon is still empty. Both stamps
            // use local time and the first column of the current staff row.
            PropsToRow();
            if ( this.CreatedOn == null || this.CreatedOn == "" )
            { 
                Row["createdon"] = DateTime.Now;
                Row["createdby_staff_id"] = cStaff.CurrentSTAFF.Row[0];
            }

            Row["updatedon"] = DateTime.Now;
            Row["updatedby_staff_id"] = cStaff.CurrentSTAFF.Row[0];
            RowToProps();
        }

        /// <summary>
        /// These strings are culture-formatted and come back empty when the column is null.
        /// </summary>
        public string UpdatedOn { get { return Convert.IsDBNull(Row["updatedon"]) ? "" : Convert.ToDateTime(Row["updatedon"]).ToString(); } }
        public string CreatedOn { get { return Convert.IsDBNull(Row["createdon"]) ? "" : Convert.ToDateTime(Row["createdon"]).ToString(); } }

        public string UpdatedBy { get { return Convert.ToString(Row["updatedby_staff_id"]); } }  
        public string CreatedBy { get { return Convert.ToString(Row["createdby_staff_id"]); } }

        public void FreeSchemaTable()
        {
            // Backup, Restore, New and Load from XML all use m_schemaTable.
            m_schemaTable.Dispose();
        }


        /// <summary>
        ///  Fetch the field size
        /// </summary>
        public int GetFieldSize(string FieldName)
        {
            DataRow[] columns = CViewManager.CurrentAppSchema.Tables[this.TableName].Select();

            foreach (DataRow col in columns)
            {
                // The name match is exact and case-sensitive. An unknown name throws and never
                // returns a size.
                if (col["name"].Equals(FieldName))
                    return (int)col["size"];
            }

            throw new Exception("Field " + FieldName + " not found in table " + this.TableName);
        }


        public long? RelatedPerID
        {
            get
            {
                // The match is on the exact runtime class name, so a subclass of one of these
                // types gets null.
                switch (this.GetType().Name)
                {
                    case "cPatClient":
                    case "cPatient":
                        return Convert.IsDBNull(Row["per_id"]) ? (long?)null : Convert.ToInt64(Row["per_id"]);

                    case "cPayment":
                        return Convert.IsDBNull(Row["payment_per_id"]) ? (long?)null : Convert.ToInt64(Row["payment_per_id"]);

                    case "cVisit":
                        return Convert.IsDBNull(Row["patient_per_id"]) ? (long?)null : Convert.ToInt64(Row["patient_per_id"]);

                    case "cPatInsurance":
                        return Convert.IsDBNull(Row["policyholder_per_id"]) ? (long?)null : Convert.ToInt64(Row["policyholder_per_id"]);

                    default:
                        return null;
                }
            }
        }

        // Return true if someone else changed the pat client since we 
        // updated it last
        public bool IsOutOfDate(out DateTime UpdatedOnDT, out long updatedby_staff_id)
        {
            // Types without a related person throw rather than report no conflict. A null
            // updatedon on this row also throws at the comparison below.
            long? clientPerID = this.RelatedPerID;

            if (clientPerID == null)
            {
                string err = "Not sure how to lock object of type " + this.GetType().Name;
                throw new Exception(err);
            }

            Person per = new Person((long)clientPerID);

            UpdatedOnDT = Convert.ToDateTime(per.updatedon);
            updatedby_staff_id = (long)per.updatedby_staff_id;

            // True only when the person was updated strictly later than this row's stamp. The out
            // values are set even when false is returned.
            if (Convert.ToDateTime(this.Row["updatedon"]) < UpdatedOnDT)
                return true;

            return false;
        }

        public bool IsDBConflict(out DateTime UpdatedOnDT, out long updatedby_staff_id)
        {
            return IsOutOfDate(out UpdatedOnDT, out updatedby_staff_id);
        }


        // Some classes declare their columns as auto-properties, which keep the values in their own
        // backing fields: these carry the values between those properties and the row.
        private Dictionary<string, object> m_propVals = new Dictionary<string, object>();

        private List<PropertyInfo> AutoProps()
        {
            List<PropertyInfo> props = new List<PropertyInfo>();

            for (Type t = this.GetType(); t != typeof(cDBBaseRec); t = t.BaseType)
                foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (t.GetField("<" + p.Name + ">k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance) != null && m_row.Table.Columns.Contains(p.Name))
                        props.Add(p);

            return props;
        }

        private void RowToProps()
        {
            if (m_row == null || m_row.RowState == DataRowState.Deleted)
                return;

            foreach (PropertyInfo p in AutoProps())
            {
                object v = m_row[p.Name];
                Type pt = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;

                v = Convert.IsDBNull(v) ? null : (pt == typeof(object) ? v : Convert.ChangeType(v, pt));
                p.SetValue(this, v, null);
                m_propVals[p.Name] = v;
            }
        }

        private void PropsToRow()
        {
            if (m_row == null || m_row.RowState == DataRowState.Deleted)
                return;

            foreach (PropertyInfo p in AutoProps())
            {
                object v = p.GetValue(this, null), old;

                if (m_propVals.TryGetValue(p.Name, out old) && Object.Equals(v, old))
                    continue;

                m_row[p.Name] = v ?? DBNull.Value;
                m_propVals[p.Name] = v;
            }
        }
    }
}
