/*
 * Maps a row of the formlistvalue table to a formlist_id, a string value and the audit columns.
 * Construction fetches the table by name and passes an optional id or DataRow to the base.
 * Properties read through typed getters and write through SetCol under identical column names.
 */
#region Using directives
using System;
using System.Data;
#endregion

namespace ClinicOffice
{
  ///<summary>Summary description for cFormlistvalue.</summary>
  public class cFormlistvalue:cDBBaseRec
  {
    #region Constructor/Destructor

    public cFormlistvalue():base(SharedCreator.vTablebases.Tables["formlistvalue"])
    {}

    public cFormlistvalue(long id):base(SharedCreator.vTablebases.Tables["formlistvalue"], id)
    {}

    public cFormlistvalue(DataRow Row):base(SharedCreator.vTablebases.Tables["formlistvalue"], Row)
    {}

   

    protected override void PopulateRowDefaults()
    {
    }

    #endregion Constructor/Destructor

    #region Properties

    /// <summary>
    /// This is a plain nullable long that this class never checks against any other row.
    /// </summary>
    public System.Nullable<long> formlist_id
    {     
      get { return GetLongCol("formlist_id"); }
      set { SetCol("formlist_id",value);}
     }
    /// <summary>
    /// Inside the setter, value is the C# setter keyword and not this property, so SetCol receives
    /// the incoming string rather than the current one.
    /// </summary>
    public string value
    {     
      get { return GetStringCol("value"); }
      set { SetCol("value",value);}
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
