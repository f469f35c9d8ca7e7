/*
 * Maps a row of the flagtype table to a name, a coloridx value and the audit columns. Constructors
 * resolve the table by name and forward an id or a DataRow to the base when one is supplied. Each
 * property is a direct read through a typed getter and a direct write through SetCol under the
 * same column name.
 */
#region Using directives
using System;
using System.Data;
#endregion

namespace ClinicOffice
{
  ///<summary>Summary description for cFlagtype.</summary>
  public class cFlagtype:cDBBaseRec
  {
    #region Constructor/Destructor

    public cFlagtype():base(SharedCreator.vTablebases.Tables["flagtype"])
    {}

    public cFlagtype(long id):base(SharedCreator.vTablebases.Tables["flagtype"], id)
    {}

    public cFlagtype(DataRow Row):base(SharedCreator.vTablebases.Tables["flagtype"], Row)
    {}

   

    /// <summary>
    /// Left empty, so new rows start without any defaults from this class.
    /// </summary>
    protected override void PopulateRowDefaults()
    {
    }

    #endregion Constructor/Destructor

    #region Properties

    public string name
    {     
      get { return GetStringCol("name"); }
      set { SetCol("name",value);}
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
