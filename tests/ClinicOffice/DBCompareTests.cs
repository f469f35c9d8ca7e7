/*
 * Tests the schema comparison. A class fixture builds two small databases from SQL and reads each
 * into a cDatabase with BuildFromDatabase. The tests then compare Source against Other, or read
 * the tables parsed from Other. The fixture is built once for the class and shared by the three
 * tests, which only read it, so their order does not matter. Dispose closes and drops both
 * databases afterwards.
 */
using System;
using System.Collections.Generic;
using ClinicOffice;
using DBCompare;
using Elevate.ElevateDB.Data;
using Xunit;

namespace Tests.ClinicOffice
{
	// Two databases that differ in tables, a field size, a field, an index and a constraint; one constraint
	// only has another name on the other side.
	public class DBCompareDatabases : IDisposable
	{
		public readonly cDatabase Source = new cDatabase(), Other = new cDatabase();

		public DBCompareDatabases()
		{
			Source.BuildFromDatabase(Make("h_cmp_a", "create table onlya (id integer)",
				"create table master (id bigint primary key, name varchar(20))",
				"create table child (id bigint primary key, master_id bigint, owner_id bigint, note varchar(10) not null, constraint fk_child_master foreign key (master_id) references master (id) on delete cascade)",
				"create index ix_child_note on child (note)"));
			// Other differs from Source in several ways: onlyb instead of onlya, master.name
			// widened from 20 to 30, and child gains extra, ix_child_extra and fk_child_owner and
			// loses ix_child_note. The master foreign key has the same definition but is named
			// fk_master rather than fk_child_master.
			Other.BuildFromDatabase(Make("h_cmp_b", "create table onlyb (id integer)",
				"create table master (id bigint primary key, name varchar(30))",
				"create table child (id bigint primary key, master_id bigint, owner_id bigint, note varchar(10) not null, extra integer, constraint fk_master foreign key (master_id) references master (id) on delete cascade, constraint fk_child_owner foreign key (owner_id) references master (id) on delete restrict)",
				"create index ix_child_extra on child (extra)"));
		}

		private static EdbDatabase Make(string Name, params string[] SQLs)
		{
			EDBConnection.CreateDatabase("DatabaseName=" + Name);
			EdbDatabase db = new EdbDatabase();
			db.EDBMode = EdbDatabase.eEDBMode.FileShare;
			db.DatabaseName = Name;
			// Any tables the database already lists are dropped first, so the schema read
			// afterwards holds only what SQLs create.
			foreach (string t in db.GetTableList())
				db.ExecSQL("drop table " + t + " cascade", false);
			foreach (string SQL in SQLs)
				db.ExecSQL(SQL, false);
			return db;
		}

		public void Dispose()
		{
			// Each database is closed by name before it is dropped.
			DatabaseBase.Close("h_cmp_a");
			DatabaseBase.Close("h_cmp_b");
			EDBConnection.DropDatabase("DatabaseName=h_cmp_a");
			EDBConnection.DropDatabase("DatabaseName=h_cmp_b");
		}
	}

	public class DBCompareTests : IClassFixture<DBCompareDatabases>
	{
		private readonly DBCompareDatabases F;

		public DBCompareTests(DBCompareDatabases Fixture)
		{
			F = Fixture;
		}

		[Fact]
		public void ListsTheDifferencesBetweenTwoDatabases()
		{
			List<string> diff = new List<string>();
			F.Source.BuildDifferenceList(F.Other, diff, false);
			// Assert.Equal compares in order. Within a table, fields come before indexes and
			// indexes before constraints, with child before master. Source-only tables follow,
			// then tables only in Other. The renamed foreign key gives no line, since fk_master
			// matches fk_child_master in everything but its name.
			Assert.Equal(new string[] {
				"Table child: field not in source: extra",
				"Table child: missing index: ix_child_note",
				"Table child: index not in source: ix_child_extra",
				"Table child: constraint not in source: fk_child_owner",
				"Table master: field in EDB exists, but does not match source: name",
				"Missing Table: onlya",
				"Table not in Source: onlyb" }, diff);
		}

		[Fact]
		public void IgnoresFieldSizesWhenAsked()
		{
			List<string> diff = new List<string>();
			F.Source.BuildDifferenceList(F.Other, diff, true);
			Assert.DoesNotContain("Table master: field in EDB exists, but does not match source: name", diff);
			// Of the seven differences in the first test, only the varchar(20) against varchar(30)
			// mismatch is about a size, so ignoring sizes leaves 7 - 1 = 6.
			Assert.Equal(6, diff.Count);
		}

		[Fact]
		public void ReadsFieldsIndexesAndConstraintsFromTheSchema()
		{
			cTable child = F.Other.FindTable("child");
			Assert.Equal(10, child.FindField("note").Size);
			Assert.False(child.FindField("note").IsNullable);
			Assert.True(child.FindField("extra").IsNullable);
			Assert.Equal(2, child.Indexes.Count);
			// The primary key of child gives an index named child_pkey, the second index beside
			// ix_child_extra. ptable and ffield name the referenced table and the referencing
			// field.
			Assert.True(child.FindIndex("child_pkey").Unique);
			Assert.Equal(eConstraintAction.Restrict, child.FindConstraint("fk_child_owner").DeleteAction);
			Assert.Equal("master", child.FindConstraint("fk_master").ptable);
			Assert.Equal("master_id", child.FindConstraint("fk_master").ffield);
		}
	}
}
