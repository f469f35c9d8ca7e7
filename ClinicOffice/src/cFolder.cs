/*
 * Wraps a row of the folder table, holding a name, a parent_folder_id, a per_id and the audit
 * columns. Constructors look the table up by name and hand it to the base with nothing, an id, or
 * a DataRow. Properties pass straight through to the columns of the same name, using typed getters
 * for reads and SetCol for writes.
 */
#region Using directives
using System;
using System.Data;
#endregion

namespace ClinicOffice
{
  ///<summary>Summary description for cFolder.</summary>
  public class cFolder:cDBBaseRec
  {
    #region Constructor/Destructor

    public cFolder():base(SharedCreator.vTablebases.Tables["folder"])
    {}

    public cFolder(long id):base(SharedCreator.vTablebases.Tables["folder"], id)
    {}

    public cFolder(DataRow Row):base(SharedCreator.vTablebases.Tables["folder"], Row)
    {}

   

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
    /// <summary>
    /// This is a plain nullable long, and this class checks neither that it names an existing row
    /// nor that following it from row to row ever ends.
    /// </summary>
    public System.Nullable<long> parent_folder_id
    {     
      get { return GetLongCol("parent_folder_id"); }
      set { SetCol("parent_folder_id",value);}
     }
    public System.Nullable<long> per_id
    {     
      get { return GetLongCol("per_id"); }
      set { SetCol("per_id",value);}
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
