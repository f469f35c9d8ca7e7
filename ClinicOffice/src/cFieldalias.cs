/*
 * Maps a row of the fieldalias table to typed properties: a tablename and fieldname paired with a
 * displayname, plus the created and updated audit columns. The three constructors differ only in
 * what they pass the base besides the table: nothing, an id, or a ready DataRow. Getters and
 * setters go straight through to the base by column name, so the keys here must match the table's
 * column names exactly.
 */
#region Using directives
using System;
using System.Data;
#endregion

namespace ClinicOffice
{
  ///<summary>Summary description for cFieldalias.</summary>
  public class cFieldalias:cDBBaseRec
  {
    #region Constructor/Destructor

    public cFieldalias():base(SharedCreator.vTablebases.Tables["fieldalias"])
    {}

    public cFieldalias(long id):base(SharedCreator.vTablebases.Tables["fieldalias"], id)
    {}

    public cFieldalias(DataRow Row):base(SharedCreator.vTablebases.Tables["fieldalias"], Row)
    {}

   

    /// <summary>
    /// Empty override, so no defaults are placed into a new row here.
    /// </summary>
    protected override void PopulateRowDefaults()
    {
    }

    #endregion Constructor/Destructor

    #region Properties

    public string tablename
    {     
      get { return GetStringCol("tablename"); }
      set { SetCol("tablename",value);}
     }
    public string fieldname
    {     
      get { return GetStringCol("fieldname"); }
      set { SetCol("fieldname",value);}
     }
    public string displayname
    {     
      get { return GetStringCol("displayname"); }
      set { SetCol("displayname",value);}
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
