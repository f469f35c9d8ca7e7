/*
 * Wraps a row of the filestore table: a name, a nullable iscompressed flag, a binary data column,
 * and who created or updated the row and when. Constructors fetch the table by name and pass it to
 * the base with no key, an id, or a DataRow. Properties map one-to-one onto columns through the
 * base's typed getters and SetCol.
 */
#region Using directives
using System;
using System.Data;
#endregion

namespace ClinicOffice
{
  ///<summary>Summary description for cFilestore.</summary>
  public class cFilestore:cDBBaseRec
  {
    #region Constructor/Destructor

    public cFilestore():base(SharedCreator.vTablebases.Tables["filestore"])
    {}

    public cFilestore(long id):base(SharedCreator.vTablebases.Tables["filestore"], id)
    {}

    public cFilestore(DataRow Row):base(SharedCreator.vTablebases.Tables["filestore"], Row)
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
    /// This class only stores the flag and never compresses or expands data, so keeping the flag
    /// and the bytes consistent is up to whoever sets them.
    /// </summary>
    public System.Nullable<bool> iscompressed
    {     
      get { return GetBooleanCol("iscompressed"); }
      set { SetCol("iscompressed",value);}
     }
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
