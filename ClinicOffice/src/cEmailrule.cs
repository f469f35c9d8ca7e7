/*
 * Represents one mail-filtering rule stored as a row: an ordering index, the accounts it covers,
 * an optional owning staff member, up to three conditions and up to three actions, plus flags and
 * audit stamps. Each property maps onto a _row column by name. The constructors run Initialize,
 * then load by id or copy from a DataRow when one is given.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace ClinicOffice {
public class cEmailrule : cDBBaseRec {
	
	public string Name { get { return _row["name"].GetStr(); } set { _row["name"] = value; } }
	
	/// <summary>
	/// Reads and writes the idx column, so renaming the property leaves the stored key unchanged.
	/// </summary>
	public short? Index { get { return _row["idx"].GetShortN(); } set { _row["idx"] = value; } }
	
	/// <summary>
	/// The account ids sit in a single string column, and this class neither splits nor checks
	/// them.
	/// </summary>
	public string emailacc_ids { get { return _row["emailacc_ids"].GetStr(); } set { _row["emailacc_ids"] = value; } }
	
	public long? personalrule_staff_id { get { return _row["personalrule_staff_id"].GetLongN(); } set { _row["personalrule_staff_id"] = value; } }
	
	public bool? onsend { get { return _row["onsend"].GetBool(); } set { _row["onsend"] = value; } }
	
	/// <summary>
	/// Conditions come in three numbered slots. Each holds a short code in conditionN, with its
	/// operands in the matching conditionN_vals string, and the codes are stored as given without
	/// any check here.
	/// </summary>
	public short? condition1 { get { return _row["condition1"].GetShortN(); } set { _row["condition1"] = value; } }
	
	public short? condition2 { get { return _row["condition2"].GetShortN(); } set { _row["condition2"] = value; } }
	
	public short? condition3 { get { return _row["condition3"].GetShortN(); } set { _row["condition3"] = value; } }
	
	public string condition1_vals { get { return _row["condition1_vals"].GetStr(); } set { _row["condition1_vals"] = value; } }
	
	public string condition2_vals { get { return _row["condition2_vals"].GetStr(); } set { _row["condition2_vals"] = value; } }
	
	public string condition3_vals { get { return _row["condition3_vals"].GetStr(); } set { _row["condition3_vals"] = value; } }
	
	/// <summary>
	/// This value is only stored. Nothing in this class evaluates conditions or actions, so their
	/// meaning lies with whatever code reads these columns.
	/// </summary>
	public bool? or_conditions { get { return _row["or_conditions"].GetBool(); } set { _row["or_conditions"] = value; } }
	
	/// <summary>
	/// Actions mirror the conditions: three short codes, each paired with a nullable target folder
	/// id in the matching actionN_folder_id column.
	/// </summary>
	public short? action1 { get { return _row["action1"].GetShortN(); } set { _row["action1"] = value; } }
	
	public short? action2 { get { return _row["action2"].GetShortN(); } set { _row["action2"] = value; } }
	
	public short? action3 { get { return _row["action3"].GetShortN(); } set { _row["action3"] = value; } }
	
	public long? action1_folder_id { get { return _row["action1_folder_id"].GetLongN(); } set { _row["action1_folder_id"] = value; } }
	
	public long? action2_folder_id { get { return _row["action2_folder_id"].GetLongN(); } set { _row["action2_folder_id"] = value; } }
	
	public long? action3_folder_id { get { return _row["action3_folder_id"].GetLongN(); } set { _row["action3_folder_id"] = value; } }
	
	public bool? stopafter { get { return _row["stopafter"].GetBool(); } set { _row["stopafter"] = value; } }
	
	public bool? applytospam { get { return _row["applytospam"].GetBool(); } set { _row["applytospam"] = value; } }
	
	public bool? haserrors { get { return _row["haserrors"].GetBool(); } set { _row["haserrors"] = value; } }
	
	public bool? disabled { get { return _row["disabled"].GetBool(); } set { _row["disabled"] = value; } }
	
	public long? updatedby_staff_id { get { return _row["updatedby_staff_id"].GetLongN(); } set { _row["updatedby_staff_id"] = value; } }
	
	public DateTime? updatedon { get { return _row["updatedon"].GetDateTime(); } set { _row["updatedon"] = value; } }
	
	public long? createdby_staff_id { get { return _row["createdby_staff_id"].GetLongN(); } set { _row["createdby_staff_id"] = value; } }
	
	public DateTime? createdon { get { return _row["createdon"].GetDateTime(); } set { _row["createdon"] = value; } }
	
	public cEmailrule() {
		Initialize();
	}
	
	public cEmailrule(long id) {
		Initialize();
		if (id != 0) this.Load(id);
	}
	
	public cEmailrule(DataRow Row) {
		Initialize();
		if (Row != null) LoadFromRow(Row);
	}
	
	protected override void PopulateRowDefaults() {
	}
}
}
