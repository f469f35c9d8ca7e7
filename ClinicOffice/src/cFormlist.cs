/*
 * Presents a row of the formlist table as a listname plus the created and updated audit columns.
 * The three constructors differ only in whether the base also receives an id or an existing
 * DataRow along with the table looked up by name. Each property reads its column through a typed
 * getter and writes it through SetCol.
 */
#region Using directives
using System;
using System.Data;
#endregion

namespace ClinicOffice
{
  ///<summary>Summary description for cFormlist.</summary>
  public class cFormlist:cDBBaseRec
  {
    #region Constructor/Destructor

    public cFormlist():base(SharedCreator.vTablebases.Tables["formlist"])
    {}

    public cFormlist(long id):base(SharedCreator.vTablebases.Tables["formlist"], id)
    {}

    public cFormlist(DataRow Row):base(SharedCreator.vTablebases.Tables["formlist"], Row)
    {}

   

    /// <summary>
    /// No defaults are filled in for a new row here.
    /// </summary>
    protected override void PopulateRowDefaults()
    {
    }

    #endregion Constructor/Destructor

    #region Properties

    public string listname
    {     
      get { return GetStringCol("listname"); }
      set { SetCol("listname",value);}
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
