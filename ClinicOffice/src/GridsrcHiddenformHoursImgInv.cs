/*
 * Five record classes derive from cDBBaseRec, and each is bound to a table name taken from Utils.
 * Each exposes typed properties that read and write the Value of a matching double-underscore
 * field. Each class offers three constructors: one only sets pTableName, one loads a record by
 * Int64 id through _Populate, and one loads from a DataRow through _Populate. Each overrides
 * PopulateRowDefaults to copy pTableName into __table, reset every column property from
 * modDataBase.cDbEmptyFieldByte, assign custom fields from modRecGlb.NewCustomFields() and set the
 * three after-action fields to null. The classes share no state with each other, and the one
 * ordering rule they keep is that pTableName is set before _Populate runs.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.ServiceProcess;
using System.Runtime.CompilerServices; 

namespace ClinicOffice
{
    /// <summary>
    /// Record for the table named by Utils.pGetGridSrcTableName, holding three string columns plus
    /// the created/updated audit columns that every class here repeats.
    /// </summary>
    public class cGridsrc : cDBBaseRec
    {
        /// <summary>
        /// Like every property in this document, the setter writes straight into the backing
        /// field's Value and the getter returns that Value, with no checks or conversion in
        /// between; assigning null passes null through unchanged.
        /// </summary>
        public string classname
        {
            set
            {
                __classname.Value = value;
            }
            get
            {
                return __classname.Value;
            }
        }
        public string name
        {
            set
            {
                __name.Value = value;
            }
            get
            {
                return __name.Value;
            }
        }
        /// <summary>
        /// Stored and returned as a plain string; nothing in this class reads, parses or runs it.
        /// </summary>
        public string sqlsource
        {
            set
            {
                __sqlsource.Value = value;
            }
            get
            {
                return __sqlsource.Value;
            }
        }
        /// <summary>
        /// The four audit properties (updatedby_staff_id, updatedon, createdby_staff_id, createdon)
        /// appear with the same names and types in all five classes, and nothing in this document
        /// fills them, so any code that stamps them works the same way on each record type.
        /// </summary>
        public Int64? updatedby_staff_id
        {
            set
            {
                __updatedby_staff_id.Value = value;
            }
            get
            {
                return __updatedby_staff_id.Value;
            }
        }
        public DateTime? updatedon
        {
            set
            {
                __updatedon.Value = value;
            }
            get
            {
                return __updatedon.Value;
            }
        }
        public Int64? createdby_staff_id
        {
            set
            {
                __createdby_staff_id.Value = value;
            }
            get
            {
                return __createdby_staff_id.Value;
            }
        }
        public DateTime? createdon
        {
            set
            {
                __createdon.Value = value;
            }
            get
            {
                return __createdon.Value;
            }
        }
        /// <summary>
        /// Sets only the table name and does not call _Populate, so neither a load nor
        /// PopulateRowDefaults runs from this constructor.
        /// </summary>
        public cGridsrc()
        {
            pTableName = Utils.pGetGridSrcTableName;
        }
        /// <summary>
        /// Loads the record whose key is id; the id is passed to _Populate unchanged, so for
        /// example new cGridsrc(7) sets the table name and then calls _Populate(7).
        /// </summary>
        public cGridsrc(Int64 id)
        {
            pTableName = Utils.pGetGridSrcTableName;
            // pTableName is assigned first so it is already in place while _Populate runs, since
            // PopulateRowDefaults reads it.
            _Populate(id);
        }
        /// <summary>
        /// Fills the record from a DataRow that the caller already holds, and does not look the
        /// record up by id.
        /// </summary>
        public cGridsrc(DataRow Row)
        {
            pTableName = Utils.pGetGridSrcTableName;
            _Populate(Row);
        }
        /// <summary>
        /// Runs through _Populate and puts every column back to its empty-field value, so a
        /// maintainer who adds a column property must also add a matching reset line here.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
            // __table is copied from pTableName, so every constructor assigns pTableName before anything
            // else. A record whose pTableName was never set would carry that unset value into __table
            // here.
            __table = pTableName;
            // Each column is reset from the same modDataBase.cDbEmptyFieldByte marker, and the
            // Utils helper is chosen by the property's type: cRS for strings, cRI for integers,
            // cRTN for DateTime values.
            classname = Utils.cRS(modDataBase.cDbEmptyFieldByte, typeof(String));
            name = Utils.cRS(modDataBase.cDbEmptyFieldByte, typeof(String));
            sqlsource = Utils.cRS(modDataBase.cDbEmptyFieldByte, typeof(String));
            // The staff id columns are nullable Int64, and cRI is called with typeof(Int64) to
            // match that type.
            updatedby_staff_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            updatedon = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            createdby_staff_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            createdon = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            // Custom fields are replaced through modRecGlb.NewCustomFields() each time defaults
            // are applied, so extra values from an earlier populate are not kept by this method.
            __custom_fields = modRecGlb.NewCustomFields();
            // The after-load, after-update and after-delete fields are all set to null here, so a
            // record of this class starts with none of them assigned.
            __afterload = null;
            __afterupdate = null;
            __afterdelete = null;
        }
    }

    /// <summary>
    /// Record for the table named by Utils.pGetHiddenformTableName; apart from the audit columns it
    /// holds only one column, the tablename string.
    /// </summary>
    public class cHiddenform : cDBBaseRec
    {
        /// <summary>
        /// This property holds a table name as data, and it is separate from pTableName, which
        /// decides which table this record itself belongs to.
        /// </summary>
        public string tablename
        {
            set
            {
                __tablename.Value = value;
            }
            get
            {
                return __tablename.Value;
            }
        }
        public Int64? updatedby_staff_id
        {
            set
            {
                __updatedby_staff_id.Value = value;
            }
            get
            {
                return __updatedby_staff_id.Value;
            }
        }
        public DateTime? updatedon
        {
            set
            {
                __updatedon.Value = value;
            }
            get
            {
                return __updatedon.Value;
            }
        }
        public Int64? createdby_staff_id
        {
            set
            {
                __createdby_staff_id.Value = value;
            }
            get
            {
                return __createdby_staff_id.Value;
            }
        }
        public DateTime? createdon
        {
            set
            {
                __createdon.Value = value;
            }
            get
            {
                return __createdon.Value;
            }
        }
        /// <summary>
        /// As in the other classes, this constructor sets only pTableName; it does not load
        /// anything or apply defaults.
        /// </summary>
        public cHiddenform()
        {
            pTableName = Utils.pGetHiddenformTableName;
        }
        /// <summary>
        /// The table name must be assigned before _Populate(id) because PopulateRowDefaults, which
        /// runs during population, copies it into __table.
        /// </summary>
        public cHiddenform(Int64 id)
        {
            pTableName = Utils.pGetHiddenformTableName;
            _Populate(id);
        }
        /// <summary>
        /// Builds the record from an existing DataRow, and the table name is set first for the same
        /// reason as in the id constructor.
        /// </summary>
        public cHiddenform(DataRow Row)
        {
            pTableName = Utils.pGetHiddenformTableName;
            _Populate(Row);
        }
        /// <summary>
        /// Resets the single data column and the audit columns, following the same steps and the
        /// same order as the other classes.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
            __table = pTableName;
            // The tablename column gets the string empty value through cRS, like every other
            // string column in this document.
            tablename = Utils.cRS(modDataBase.cDbEmptyFieldByte, typeof(String));
            updatedby_staff_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            updatedon = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            createdby_staff_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            createdon = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            // Custom fields and the after-action fields are reset in the same way as in cGridsrc,
            // so every record type ends its defaults in the same state.
            __custom_fields = modRecGlb.NewCustomFields();
            __afterload = null;
            __afterupdate = null;
            __afterdelete = null;
        }
    }

    /// <summary>
    /// Record for the table named by Utils.pGetHoursTableName, holding one clinic, one staff member
    /// and one date, with a working flag and three time ranges, each paired with a room.
    /// </summary>
    public class cHours : cDBBaseRec
    {
        /// <summary>
        /// clinic_id and staff_id are nullable Int64, so a record with either one unset returns
        /// null rather than zero.
        /// </summary>
        public Int64? clinic_id
        {
            set
            {
                __clinic_id.Value = value;
            }
            get
            {
                return __clinic_id.Value;
            }
        }
        public Int64? staff_id
        {
            set
            {
                __staff_id.Value = value;
            }
            get
            {
                return __staff_id.Value;
            }
        }
        /// <summary>
        /// xdate is the DateTime for the record's day; the times of each range are held separately
        /// in the start and finish properties.
        /// </summary>
        public DateTime? xdate
        {
            set
            {
                __xdate.Value = value;
            }
            get
            {
                return __xdate.Value;
            }
        }
        /// <summary>
        /// isworking is a nullable Boolean, so it has three states (true, false and null), and code
        /// that reads it must handle the null case as well.
        /// </summary>
        public Boolean? isworking
        {
            set
            {
                __isworking.Value = value;
            }
            get
            {
                return __isworking.Value;
            }
        }
        /// <summary>
        /// start1/finish1, start2/finish2 and start3/finish3 form three parallel slots, and each
        /// slot's number matches roomN_id; for example, the second range runs from start2 to
        /// finish2 in room2_id.
        /// </summary>
        public DateTime? start1
        {
            set
            {
                __start1.Value = value;
            }
            get
            {
                return __start1.Value;
            }
        }
        public DateTime? finish1
        {
            set
            {
                __finish1.Value = value;
            }
            get
            {
                return __finish1.Value;
            }
        }
        public DateTime? start2
        {
            set
            {
                __start2.Value = value;
            }
            get
            {
                return __start2.Value;
            }
        }
        public DateTime? finish2
        {
            set
            {
                __finish2.Value = value;
            }
            get
            {
                return __finish2.Value;
            }
        }
        public DateTime? start3
        {
            set
            {
                __start3.Value = value;
            }
            get
            {
                return __start3.Value;
            }
        }
        public DateTime? finish3
        {
            set
            {
                __finish3.Value = value;
            }
            get
            {
                return __finish3.Value;
            }
        }
        /// <summary>
        /// Room ids follow the same 1 to 3 numbering as the time ranges, so any slot that is added
        /// or removed needs its start, finish and room properties changed together.
        /// </summary>
        public Int64? room1_id
        {
            set
            {
                __room1_id.Value = value;
            }
            get
            {
                return __room1_id.Value;
            }
        }
        public Int64? room2_id
        {
            set
            {
                __room2_id.Value = value;
            }
            get
            {
                return __room2_id.Value;
            }
        }
        public Int64? room3_id
        {
            set
            {
                __room3_id.Value = value;
            }
            get
            {
                return __room3_id.Value;
            }
        }
        public Int64? updatedby_staff_id
        {
            set
            {
                __updatedby_staff_id.Value = value;
            }
            get
            {
                return __updatedby_staff_id.Value;
            }
        }
        public DateTime? updatedon
        {
            set
            {
                __updatedon.Value = value;
            }
            get
            {
                return __updatedon.Value;
            }
        }
        public Int64? createdby_staff_id
        {
            set
            {
                __createdby_staff_id.Value = value;
            }
            get
            {
                return __createdby_staff_id.Value;
            }
        }
        public DateTime? createdon
        {
            set
            {
                __createdon.Value = value;
            }
            get
            {
                return __createdon.Value;
            }
        }
        /// <summary>
        /// Sets only the table name, as the parameterless constructors of the other classes do.
        /// </summary>
        public cHours()
        {
            pTableName = Utils.pGetHoursTableName;
        }
        /// <summary>
        /// Loads one record by id, setting the table name first and then calling _Populate.
        /// </summary>
        public cHours(Int64 id)
        {
            pTableName = Utils.pGetHoursTableName;
            _Populate(id);
        }
        /// <summary>
        /// Fills the record from an existing DataRow after setting the table name.
        /// </summary>
        public cHours(DataRow Row)
        {
            pTableName = Utils.pGetHoursTableName;
            _Populate(Row);
        }
        /// <summary>
        /// Resets all seventeen column properties, the slot properties among them, before the
        /// custom fields and the after-action fields are reset.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
            __table = pTableName;
            clinic_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            staff_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            xdate = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            // The Boolean column is the one reset through cRB, with typeof(Boolean) passed in.
            isworking = Utils.cRB(modDataBase.cDbEmptyFieldByte, typeof(Boolean));
            // All six start and finish times are reset through cRTN, the same helper used for
            // xdate and the audit dates.
            start1 = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            finish1 = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            start2 = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            finish2 = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            start3 = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            finish3 = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            // The three room ids use cRI with typeof(Int64), matching their nullable Int64
            // properties.
            room1_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            room2_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            room3_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            updatedby_staff_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            updatedon = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            createdby_staff_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            createdon = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            __custom_fields = modRecGlb.NewCustomFields();
            __afterload = null;
            __afterupdate = null;
            __afterdelete = null;
        }
    }

    /// <summary>
    /// Record for the table named by Utils.pGetImgTableName, holding a name, three id links, two
    /// size values and an image payload typed as object.
    /// </summary>
    public class cImg : cDBBaseRec
    {
        public string name
        {
            set
            {
                __name.Value = value;
            }
            get
            {
                return __name.Value;
            }
        }
        /// <summary>
        /// per_id, cas_id and sess_id are three independent nullable links, and nothing in this
        /// class requires any of them to be set.
        /// </summary>
        public Int64? per_id
        {
            set
            {
                __per_id.Value = value;
            }
            get
            {
                return __per_id.Value;
            }
        }
        public Int64? cas_id
        {
            set
            {
                __cas_id.Value = value;
            }
            get
            {
                return __cas_id.Value;
            }
        }
        public Int64? sess_id
        {
            set
            {
                __sess_id.Value = value;
            }
            get
            {
                return __sess_id.Value;
            }
        }
        /// <summary>
        /// filesize and filesizec are two separate Int64 values; this class only stores them, and
        /// nothing here relates either one to the other or to img.
        /// </summary>
        public Int64? filesize
        {
            set
            {
                __filesize.Value = value;
            }
            get
            {
                return __filesize.Value;
            }
        }
        public Int64? filesizec
        {
            set
            {
                __filesizec.Value = value;
            }
            get
            {
                return __filesizec.Value;
            }
        }
        /// <summary>
        /// The payload is typed as object, so the property stores whatever value it is given, and
        /// any cast to a byte array or an image is left to the caller.
        /// </summary>
        public object img
        {
            set
            {
                __img.Value = value;
            }
            get
            {
                return __img.Value;
            }
        }
        public Int64? updatedby_staff_id
        {
            set
            {
                __updatedby_staff_id.Value = value;
            }
            get
            {
                return __updatedby_staff_id.Value;
            }
        }
        public DateTime? updatedon
        {
            set
            {
                __updatedon.Value = value;
            }
            get
            {
                return __updatedon.Value;
            }
        }
        public Int64? createdby_staff_id
        {
            set
            {
                __createdby_staff_id.Value = value;
            }
            get
            {
                return __createdby_staff_id.Value;
            }
        }
        public DateTime? createdon
        {
            set
            {
                __createdon.Value = value;
            }
            get
            {
                return __createdon.Value;
            }
        }
        /// <summary>
        /// Sets only the table name and does not load the record or apply defaults.
        /// </summary>
        public cImg()
        {
            pTableName = Utils.pGetImgTableName;
        }
        /// <summary>
        /// Loads by id through _Populate once the table name is in place.
        /// </summary>
        public cImg(Int64 id)
        {
            pTableName = Utils.pGetImgTableName;
            _Populate(id);
        }
        /// <summary>
        /// Fills the record from a DataRow once the table name is in place.
        /// </summary>
        public cImg(DataRow Row)
        {
            pTableName = Utils.pGetImgTableName;
            _Populate(Row);
        }
        /// <summary>
        /// Resets every column, the object-typed image included, then the custom fields and the
        /// after-action fields.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
            __table = pTableName;
            name = Utils.cRS(modDataBase.cDbEmptyFieldByte, typeof(String));
            per_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            cas_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            sess_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            // Both size columns get the Int64 empty value through cRI.
            filesize = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            filesizec = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            // The image column is the one reset through cRO, and unlike the other helpers it takes
            // no type argument.
            img = Utils.cRO(modDataBase.cDbEmptyFieldByte);
            updatedby_staff_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            updatedon = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            createdby_staff_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            createdon = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            __custom_fields = modRecGlb.NewCustomFields();
            __afterload = null;
            __afterupdate = null;
            __afterdelete = null;
        }
    }

    /// <summary>
    /// Record for the table named by Utils.pGetInvTableName, holding an invoice number, dates,
    /// several id links, discount and money amounts, free-text fields and a printed flag.
    /// </summary>
    public class cInv : cDBBaseRec
    {
        /// <summary>
        /// invoicenum is an Int32, unlike the Int64 ids used elsewhere, and its reset passes
        /// typeof(Int32) to match.
        /// </summary>
        public Int32? invoicenum
        {
            set
            {
                __invoicenum.Value = value;
            }
            get
            {
                return __invoicenum.Value;
            }
        }
        /// <summary>
        /// The property named datetime holds a DateTime?, and duedate is a second, separate
        /// DateTime?, with no rule in this class linking the two.
        /// </summary>
        public DateTime? datetime
        {
            set
            {
                __datetime.Value = value;
            }
            get
            {
                return __datetime.Value;
            }
        }
        public DateTime? duedate
        {
            set
            {
                __duedate.Value = value;
            }
            get
            {
                return __duedate.Value;
            }
        }
        public Int64? per_id
        {
            set
            {
                __per_id.Value = value;
            }
            get
            {
                return __per_id.Value;
            }
        }
        /// <summary>
        /// per_id and patient_per_id are two separate Int64 links, so one invoice can point at two
        /// different per records.
        /// </summary>
        public Int64? patient_per_id
        {
            set
            {
                __patient_per_id.Value = value;
            }
            get
            {
                return __patient_per_id.Value;
            }
        }
        public Int64? staff_id
        {
            set
            {
                __staff_id.Value = value;
            }
            get
            {
                return __staff_id.Value;
            }
        }
        public Int64? app_id
        {
            set
            {
                __app_id.Value = value;
            }
            get
            {
                return __app_id.Value;
            }
        }
        public Int64? apptype_id
        {
            set
            {
                __apptype_id.Value = value;
            }
            get
            {
                return __apptype_id.Value;
            }
        }
        public Int64? clinic_id
        {
            set
            {
                __clinic_id.Value = value;
            }
            get
            {
                return __clinic_id.Value;
            }
        }
        public Int64? room_id
        {
            set
            {
                __room_id.Value = value;
            }
            get
            {
                return __room_id.Value;
            }
        }
        /// <summary>
        /// discpercent is the one Double here, while discamount, nettotal, taxtotal and total are
        /// decimal, so code that mixes a percentage with an amount must convert between the two
        /// types.
        /// </summary>
        public Double? discpercent
        {
            set
            {
                __discpercent.Value = value;
            }
            get
            {
                return __discpercent.Value;
            }
        }
        /// <summary>
        /// This class stores the discount and the three totals but computes none of them, so
        /// nothing here keeps total equal to nettotal plus taxtotal, or applies either discount
        /// value.
        /// </summary>
        public decimal? discamount
        {
            set
            {
                __discamount.Value = value;
            }
            get
            {
                return __discamount.Value;
            }
        }
        public decimal? nettotal
        {
            set
            {
                __nettotal.Value = value;
            }
            get
            {
                return __nettotal.Value;
            }
        }
        public decimal? taxtotal
        {
            set
            {
                __taxtotal.Value = value;
            }
            get
            {
                return __taxtotal.Value;
            }
        }
        public decimal? total
        {
            set
            {
                __total.Value = value;
            }
            get
            {
                return __total.Value;
            }
        }
        /// <summary>
        /// customerref, address and notes are plain strings that this class stores without any
        /// checks.
        /// </summary>
        public string customerref
        {
            set
            {
                __customerref.Value = value;
            }
            get
            {
                return __customerref.Value;
            }
        }
        public string address
        {
            set
            {
                __address.Value = value;
            }
            get
            {
                return __address.Value;
            }
        }
        public string notes
        {
            set
            {
                __notes.Value = value;
            }
            get
            {
                return __notes.Value;
            }
        }
        /// <summary>
        /// printed is a nullable Boolean, so an invoice can read true, false or null.
        /// </summary>
        public Boolean? printed
        {
            set
            {
                __printed.Value = value;
            }
            get
            {
                return __printed.Value;
            }
        }
        public Int64? updatedby_staff_id
        {
            set
            {
                __updatedby_staff_id.Value = value;
            }
            get
            {
                return __updatedby_staff_id.Value;
            }
        }
        public DateTime? updatedon
        {
            set
            {
                __updatedon.Value = value;
            }
            get
            {
                return __updatedon.Value;
            }
        }
        public Int64? createdby_staff_id
        {
            set
            {
                __createdby_staff_id.Value = value;
            }
            get
            {
                return __createdby_staff_id.Value;
            }
        }
        public DateTime? createdon
        {
            set
            {
                __createdon.Value = value;
            }
            get
            {
                return __createdon.Value;
            }
        }
        /// <summary>
        /// Sets only the table name, matching the other parameterless constructors.
        /// </summary>
        public cInv()
        {
            pTableName = Utils.pGetInvTableName;
        }
        /// <summary>
        /// Loads one invoice by id through _Populate once the table name is set.
        /// </summary>
        public cInv(Int64 id)
        {
            pTableName = Utils.pGetInvTableName;
            _Populate(id);
        }
        /// <summary>
        /// Fills an invoice from an existing DataRow once the table name is set.
        /// </summary>
        public cInv(DataRow Row)
        {
            pTableName = Utils.pGetInvTableName;
            _Populate(Row);
        }
        /// <summary>
        /// Resets all twenty-three column properties, in the order they are declared, before the
        /// custom fields and the after-action fields.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
            __table = pTableName;
            // cRI is given typeof(Int32) here to match the Int32 invoice number, while every id
            // column passes typeof(Int64).
            invoicenum = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int32));
            datetime = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            duedate = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            per_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            patient_per_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            staff_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            app_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            apptype_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            clinic_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            room_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            // Both the Double discount percentage and the four decimal amounts are reset through
            // cRD, which takes no type argument.
            discpercent = Utils.cRD(modDataBase.cDbEmptyFieldByte);
            discamount = Utils.cRD(modDataBase.cDbEmptyFieldByte);
            nettotal = Utils.cRD(modDataBase.cDbEmptyFieldByte);
            taxtotal = Utils.cRD(modDataBase.cDbEmptyFieldByte);
            total = Utils.cRD(modDataBase.cDbEmptyFieldByte);
            customerref = Utils.cRS(modDataBase.cDbEmptyFieldByte, typeof(String));
            address = Utils.cRS(modDataBase.cDbEmptyFieldByte, typeof(String));
            notes = Utils.cRS(modDataBase.cDbEmptyFieldByte, typeof(String));
            // The printed flag gets its empty value through cRB, the same helper used for
            // isworking in cHours.
            printed = Utils.cRB(modDataBase.cDbEmptyFieldByte, typeof(Boolean));
            updatedby_staff_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            updatedon = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            createdby_staff_id = Utils.cRI(modDataBase.cDbEmptyFieldByte, typeof(Int64));
            createdon = Utils.cRTN(modDataBase.cDbEmptyFieldByte, typeof(DateTime));
            // Ends the reset in the same way as the other four classes: custom fields from
            // modRecGlb.NewCustomFields() and null for the after-load, after-update and
            // after-delete fields.
            __custom_fields = modRecGlb.NewCustomFields();
            __afterload = null;
            __afterupdate = null;
            __afterdelete = null;
        }
    }
}
