/*
 * Wraps one row of the emailtemplate table as a typed record on top of cDBBaseRec. Each
 * constructor hands the base the table found under that name in SharedCreator.vTablebases.Tables,
 * either alone, with a long id, or with an existing DataRow. Every property is a pass-through: the
 * getter reads the column named by the same string through a typed getter, and the setter writes
 * it back with SetCol. A misspelt key would break the mapping without any compile error.
 */
#region Using directives
using System;
using System.Data;
#endregion

namespace ClinicOffice
{
  ///<summary>Summary description for cEmailtemplate.</summary>
  public class cEmailtemplate:cDBBaseRec
  {
    #region Constructor/Destructor

    public cEmailtemplate():base(SharedCreator.vTablebases.Tables["emailtemplate"])
    {}

    public cEmailtemplate(long id):base(SharedCreator.vTablebases.Tables["emailtemplate"], id)
    {}

    public cEmailtemplate(DataRow Row):base(SharedCreator.vTablebases.Tables["emailtemplate"], Row)
    {}

   

    /// <summary>
    /// Overrides the base hook with an empty body, so a new template gets no column defaults from
    /// this class.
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
    public string subject
    {     
      get { return GetStringCol("subject"); }
      set { SetCol("subject",value);}
     }
    public System.Nullable<short> emailtype
    {     
      get { return GetShortCol("emailtype"); }
      set { SetCol("emailtype",value);}
     }
    public string body
    {     
      get { return GetStringCol("body"); }
      set { SetCol("body",value);}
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
