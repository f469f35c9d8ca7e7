/*
 * Represents a row of the flag table as typed properties: a flagtype_id, alert and alerttype
 * settings, notes, a coloridx value and audit columns. On every construction the table is looked
 * up by name and passed to the base, with an optional id or DataRow. All reads go through typed
 * column getters, and all writes go through SetCol keyed by the same name.
 */
#region Using directives
using System;
using System.Data;
#endregion

namespace ClinicOffice
{
  ///<summary>Summary description for cFlag.</summary>
  public class cFlag:cDBBaseRec
  {
    #region Constructor/Destructor

    public cFlag():base(SharedCreator.vTablebases.Tables["flag"])
    {}

    public cFlag(long id):base(SharedCreator.vTablebases.Tables["flag"], id)
    {}

    public cFlag(DataRow Row):base(SharedCreator.vTablebases.Tables["flag"], Row)
    {}

   

    protected override void PopulateRowDefaults()
    {
    }

    #endregion Constructor/Destructor

    #region Properties

    /// <summary>
    /// This is a plain nullable long, and nothing in this class checks that it matches any existing
    /// row.
    /// </summary>
    public System.Nullable<long> flagtype_id
    {     
      get { return GetLongCol("flagtype_id"); }
      set { SetCol("flagtype_id",value);}
     }
    public System.Nullable<bool> alert
    {     
      get { return GetBooleanCol("alert"); }
      set { SetCol("alert",value);}
     }
    public System.Nullable<short> alerttype
    {     
      get { return GetShortCol("alerttype"); }
      set { SetCol("alerttype",value);}
     }
    public string notes
    {     
      get { return GetStringCol("notes"); }
      set { SetCol("notes",value);}
     }
    public System.Nullable<short> coloridx
    {     
      get { return GetShortCol("coloridx"); }
      set { SetCol("coloridx",value);}
     }
    public System.Nullable<long> updatedby_staff_id
    {     
      get { return GetLongCol("updatedby_staff_id"); }
      set { SetCol("updatedby_staff_id",value);}
     }
    public System.Nullable<DateTime> updatedon
    {     
      get { return GetDateCol("updatedon"); }
      set { SetCol("updatedon",value);}
     }
    public System.Nullable<long> createdby_staff_id
    {     
      get { return GetLongCol("createdby_staff_id"); }
      set { SetCol("createdby_staff_id",value);}
     }
    public System.Nullable<DateTime> createdon
    {     
      get { return GetDateCol("createdon"); }
      set { SetCol("createdon",value);}
     }
    #endregion Properties
  }
}
