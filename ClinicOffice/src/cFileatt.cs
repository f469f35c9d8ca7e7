/*
 * Exposes a row of the fileatt table as typed properties over cDBBaseRec. It holds a name, an
 * extension, three nullable long columns (per_id, cas_id, sess_id), two size columns, the binary
 * data and the audit columns. Construction picks the table by name and hands the base an id or a
 * DataRow when one is given. Each property reads through a typed getter and writes through SetCol
 * under the same column name.
 */
#region Using directives
using System;
using System.Data;
#endregion

namespace ClinicOffice
{
  ///<summary>Summary description for cFileatt.</summary>
  public class cFileatt:cDBBaseRec
  {
    #region Constructor/Destructor

    public cFileatt():base(SharedCreator.vTablebases.Tables["fileatt"])
    {}

    public cFileatt(long id):base(SharedCreator.vTablebases.Tables["fileatt"], id)
    {}

    public cFileatt(DataRow Row):base(SharedCreator.vTablebases.Tables["fileatt"], Row)
    {}

   

    /// <summary>
    /// No defaults are set for a new row here.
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
    public string extension
    {     
      get { return GetStringCol("extension"); }
      set { SetCol("extension",value);}
     }
    public System.Nullable<long> per_id
    {     
      get { return GetLongCol("per_id"); }
      set { SetCol("per_id",value);}
     }
    public System.Nullable<long> cas_id
    {     
      get { return GetLongCol("cas_id"); }
      set { SetCol("cas_id",value);}
     }
    public System.Nullable<long> sess_id
    {     
      get { return GetLongCol("sess_id"); }
      set { SetCol("sess_id",value);}
     }
    public System.Nullable<long> filesize
    {     
      get { return GetLongCol("filesize"); }
      set { SetCol("filesize",value);}
     }
    /// <summary>
    /// Setting data touches neither filesize nor filesizec; each size column changes only through
    /// its own setter.
    /// </summary>
    public System.Nullable<long> filesizec
    {     
      get { return GetLongCol("filesizec"); }
      set { SetCol("filesizec",value);}
     }
    /// <summary>
    /// The property is typed System.Object although it is read with the binary getter, so the value
    /// comes back uncast and the setter accepts any object.
    /// </summary>
    public System.Object data
    {     
      get { return GetBinaryCol("data"); }
      set { SetCol("data",value);}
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
