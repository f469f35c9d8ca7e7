/*
 * Checks cDB_RefInt, which turns rule lines of the form master, field, child, field, rule into
 * lists of SQL statements for deleting, counting references, merging and cleaning up. Each test
 * builds a small tree of tables: rim is the master of ric (Cascade), rir (Restrict) and rin
 * (SetNull), and ric is the master of rig (Cascade). Run executes the returned statements in
 * order. The last test runs every shipped rule against the full schema.
 */
using System;
using System.Collections.Generic;
using ClinicOffice;
using PSExc;
using Xunit;

namespace Tests.ClinicOffice
{
	[Collection("CurrentDB")]
	public class RefIntTests : IDisposable
	{
		private readonly EdbDatabase DB;
		/// <summary>
		/// A comment line and a blank line are skipped and spaces around commas are allowed, which
		/// leaves four rules.
		/// </summary>
		private readonly cDB_RefInt RI = new cDB_RefInt(new string[] {
			"# master, its field, child, its field, rule",
			"rim,id,ric,rim_id,Cascade",
			"",
			"rim, id, rir, rim_id, Restrict",
			"rim,id,rin,rim_id,SetNull",
			"ric,id,rig,ric_id,Cascade" });

		// The collection's database holds the tables of CO_EDB_CONFIG.SQL; a master and children of each kind are
		// added for each test.
		public RefIntTests(RecordTestDatabase Fixture)
		{
			DB = Fixture.DB;
			DatabaseBase.CurrentDB = DB;
			// xUnit builds a new instance for each test, so these tables are created and filled
			// for each test and dropped in Dispose.
			DB.ExecSQL("create table rim (id bigint, code bigint)", false);
			foreach (string t in new string[] { "ric", "rir", "rin" })
				DB.ExecSQL("create table " + t + " (id bigint, rim_id bigint)", false);
			DB.ExecSQL("create table rig (id bigint, ric_id bigint)", false);
			DB.ExecSQL("insert into rim values (1, 10), (2, 20), (3, 30)", false);
			DB.ExecSQL("insert into ric values (11, 1), (12, 1), (21, 2)", false);
			DB.ExecSQL("insert into rig values (111, 11), (121, 12), (211, 21)", false);
			DB.ExecSQL("insert into rin values (13, 1), (23, 2)", false);
			DB.ExecSQL("insert into rir values (34, 3)", false);
		}

		public void Dispose()
		{
			DB.ExecSQL("drop table rim; drop table ric; drop table rir; drop table rin; drop table rig", false);
		}

		private long Count(string SQL)
		{
			return Convert.ToInt64(DB.GetMultiQuery(new string[] { "select count(*) from " + SQL })[0]);
		}

		private void Run(List<string> SQLs)
		{
			foreach (string SQL in SQLs)
				DB.ExecSQL(SQL, false);
		}

		[Fact]
		public void DeletesARecordWithItsCascadingChildrenAndRefusesARestrictedOne()
		{
			// Deleting rim 1 removes ric 11 and 12 along with their rig rows 111 and 121, and sets
			// rin 13's rim_id to null; ric 21, rig 211 and rin 23 stay.
			Run(RI.GetDeleteSQLWhereID("rim", 1));
			Assert.Equal(2, Count("rim"));
			Assert.Equal(1, Count("ric"));
			Assert.Equal(1, Count("rig where ric_id=21"));
			Assert.Equal(1, Count("rin where rim_id is null"));
			Assert.Equal(1, Count("rin where rim_id=2"));

			// rim 3 has rir row 34 under a Restrict rule, so building the SQL throws with rir in
			// the message and nothing is deleted.
			ErrorException e = Assert.Throws<ErrorException>(() => RI.GetDeleteSQLWhereID("rim", 3));
			Assert.Contains("rir", e.Message);
			Assert.Equal(1, Count("rim where id=3"));
		}

		[Fact]
		public void ParsesRulesSkippingCommentsAndBlankLines()
		{
			Assert.Equal(4, RI.Items.Count);
			Assert.Equal("rir", RI.Items[1].ctable);
			Assert.Equal("Restrict", RI.Items[1].Operator);
		}

		[Fact]
		public void CountsMergesAndCleansUpReferences()
		{
			List<string> refs = RI.GetAnyReferencesSQL("rim", 1);
			Assert.Equal(3, refs.Count);
			// One query per child rule of rim, counting 2 for ric, 0 for rir and 1 for rin; rig
			// has no child rules, so it gives none.
			Assert.Equal(new object[] { 2L, 0L, 1L }, DB.GetMultiQuery(refs.ToArray()));
			Assert.Empty(RI.GetAnyReferencesSQL("rig", 111));

			// Merging id 1 into id 2 moves rim 1's ric and rin rows to rim 2 and removes rim 1.
			Run(RI.GetMergeSQL("rim", 2, 1));
			Assert.Equal(0, Count("rim where id=1"));
			Assert.Equal(3, Count("ric where rim_id=2"));
			Assert.Equal(2, Count("rin where rim_id=2"));

			DB.ExecSQL("delete from rim where id=2", false);
			// With rim 2 deleted directly, every ric row is orphaned. Cleanup cascades away ric
			// and rig and nulls both rin rows, while rir 34 still names rim 3 and stays.
			Run(RI.GetCleanUpSQL());
			Assert.Equal(0, Count("ric"));
			Assert.Equal(0, Count("rig"));
			Assert.Equal(2, Count("rin where rim_id is null"));
			Assert.Equal(1, Count("rir"));
		}

		[Fact]
		public void ShippedRulesFitTheSchema()
		{
			Assert.NotEmpty(cDB_RefInt.RefInt.Items);
			Assert.Same(cDB_RefInt.RefInt, cDB_RefInt.RefInt);
			// Every table and column a rule names exists: all the SQL the rules give runs.
			HashSet<string> masters = new HashSet<string>();
			foreach (cRI_Item item in cDB_RefInt.RefInt.Items)
			{
				// Each rule's operator must parse to an eConstraintAction other than None.
				Assert.NotEqual(eConstraintAction.None, cCore.GetEnum<eConstraintAction>(item.Operator));
				// Runs the delete and reference SQL once for each distinct master table; a rule
				// naming a table or column that does not exist makes them fail.
				if (masters.Add(item.mtable))
				{
					Run(cDB_RefInt.RefInt.GetDeleteSQLWhereID(item.mtable, 1));
					DB.GetMultiQuery(cDB_RefInt.RefInt.GetAnyReferencesSQL(item.mtable, 1).ToArray());
				}
			}
			Run(cDB_RefInt.RefInt.GetCleanUpSQL());
		}
	}
}
