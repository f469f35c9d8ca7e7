/*
 * Supplies the shared test database and checks the behaviour common to cDBBaseRec records.
 * RecordTestDatabase creates a file-share database in a new temporary folder, sets it as
 * DatabaseBase.CurrentDB and drops it when the collection finishes. The "CurrentDB" collection
 * hands this one instance to every test class that names it. RecordTests runs the same save, load,
 * change, reload and delete sequence over classes that reach their columns in different ways. It
 * also checks new-record defaults, string limits, Undo, modified-field lists, the created and
 * updated stamps, out-of-date checks against a related person, and XML export and import.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using ClinicOffice;
using Xunit;

// The database tests close every open form (the code's message boxes), so no other collection may run beside them.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.ClinicOffice
{
	// A database made by CreateDatabase (so holding the tables of CO_EDB_CONFIG.SQL), set as the current one.
	public class RecordTestDatabase : IDisposable
	{
		/// <summary>
		/// Any database of this name already listed is dropped first, so a leftover one does not
		/// block CreateDatabase.
		/// </summary>
		public const string Name = "recordtest";
		/// <summary>
		/// A separate folder for each fixture, kept apart by a GUID.
		/// </summary>
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "recordtest_" + Guid.NewGuid().ToString("N"));
		public readonly EdbDatabase DB = new EdbDatabase();

		public RecordTestDatabase()
		{
			Directory.CreateDirectory(Folder);
			File.WriteAllText(Folder + @"\" + EdbDatabase.EDB_LOCAL_DBNAME, "");
			DB.EDBMode = EdbDatabase.eEDBMode.FileShare;
			DB.DatabaseFolder = Folder;
			DB.DatabaseName = Name;
			if (DB.GetLocalCSDatabases().Contains(Name))
				DB.DropDatabase(Name, false);
			// If the database cannot be created, the fixture fails and with it every test in the
			// collection.
			Assert.True(DB.CreateDatabase(Name, Folder));
			DatabaseBase.CurrentDB = DB;
		}

		public void Dispose()
		{
			// Runs once, after the last test of the collection.
			DB.DropDatabase(Name, false);
		}
	}

	// The record tests share DatabaseBase.CurrentDB, so they run one at a time.
	[CollectionDefinition("CurrentDB")]
	public class CurrentDBCollection : ICollectionFixture<RecordTestDatabase> { }

	[Collection("CurrentDB")]
	public class RecordTests
	{
		public RecordTests(RecordTestDatabase Fixture)
		{
			// Set again for each test so the records created here use the fixture's database.
			DatabaseBase.CurrentDB = Fixture.DB;
		}

		// new record -> set -> Save (insert) -> load by id -> change -> Save (update) -> reload -> Delete
		private static void SaveLoadChangeDelete<T>(Func<T> New, Func<long, T> Load, Action<T, string> Set, Func<T, string> Get) where T : cDBBaseRec
		{
			// Works for any record type through four delegates: New builds a record, Load opens
			// one by id, Set writes a test string into a column and Get reads it back. After the
			// first Save the id must be positive and Modified false. Setting a value on the
			// reloaded copy must set Modified again, and after Delete loading the same id must
			// throw.
			T rec = New();
			Set(rec, "first");
			rec.Save();
			Assert.True(rec.id > 0);
			Assert.False(rec.Modified);

			T loaded = Load(rec.id);
			Assert.Equal("first", Get(loaded));
			Set(loaded, "second");
			Assert.True(loaded.Modified);
			loaded.Save();
			Assert.Equal("second", Get(Load(rec.id)));

			loaded.Delete();
			Assert.True(loaded.IsDeleted);
			Assert.ThrowsAny<Exception>(() => Load(rec.id));
		}

		[Fact]
		public void Saves_loads_changes_and_deletes_through_Row_properties()
		{
			SaveLoadChangeDelete(() => new cActlogtype(), id => new cActlogtype(id), (r, v) => r.name = v, r => r.name);
		}

		[Fact]
		public void Saves_loads_changes_and_deletes_through_auto_properties_with_the_table_passed_and_from_the_class_name()
		{
			SaveLoadChangeDelete(() => new cOccupation(), id => new cOccupation(id), (r, v) => r.name = v, r => r.name);
			SaveLoadChangeDelete(() => new cReport(), id => new cReport(id), (r, v) => r.sqlsource = v, r => r.sqlsource);
		}

		[Fact]
		public void Saves_loads_changes_and_deletes_through_DataItem_with_a_table_field()
		{
			SaveLoadChangeDelete(() => new CaseRecord(), id => new CaseRecord(id), (r, v) => r.notes = v, r => r.notes);
		}

		[Fact]
		public void Saves_loads_changes_and_deletes_through__Row()
		{
			SaveLoadChangeDelete(() => new cEmailacc(), id => new cEmailacc(id), (r, v) => r.username = v, r => r.username);
		}

		[Fact]
		public void Saves_loads_changes_and_deletes_through__row_and_its_extensions()
		{
			// Port is cleared on each Set call, so the nullable port is written as null on both
			// saves.
			SaveLoadChangeDelete(() => new EmailSmtpServer(), id => new EmailSmtpServer(id), (r, v) => { r.server = v; r.Port = null; }, r => r.server);

			cEmailtempatt att = new cEmailtempatt();
			att.Data = new byte[] { 0, 255, 1 };
			att.Save();
			// A binary column keeps bytes 0 and 255 intact through save and reload.
			Assert.Equal(new byte[] { 0, 255, 1 }, (byte[])new cEmailtempatt(att.id).Data);
		}

		[Fact]
		public void Saves_loads_changes_and_deletes_through_SharedCreator_tables_and_column_getters()
		{
			SaveLoadChangeDelete(() => new cFlag(), id => new cFlag(id), (r, v) => r.notes = v, r => r.notes);

			cFilestore f = new cFilestore();
			f.data = new byte[] { 1, 2, 3 };
			f.iscompressed = true;
			f.Save();
			cFilestore back = new cFilestore(f.id);
			Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])back.data);
			Assert.True(back.iscompressed);
		}

		[Fact]
		public void Save_reloads_the_row_its_insert_made_though_a_higher_id_exists()
		{
			// A row with a far larger id is inserted first. Save must still reload the row its own
			// insert made, not the row with the highest id, so the id differs from 900000 and the
			// name reads "mine".
			DatabaseBase.CurrentDB.ExecSQL("INSERT INTO actlogtype (id, name) VALUES (900000, 'other')");
			cActlogtype t = new cActlogtype();
			t.name = "mine";
			t.Save();
			Assert.NotEqual(900000, t.id);
			Assert.Equal("mine", new cActlogtype(t.id).name);
		}

		[Fact]
		public void A_new_record_gets_its_class_defaults_and_the_others_stay_null()
		{
			cActlog log = new cActlog();
			// Before Save a new record has id 0 and counts as modified. per_id and notes take
			// class defaults of 0 and the empty string, datetime is filled, and updatedby_staff_id
			// has no default and stays null.
			Assert.Equal(0, log.id);
			Assert.True(log.Modified);
			Assert.Equal(0L, log.per_id);
			Assert.Equal("", log.notes);
			Assert.NotNull(log.datetime);
			Assert.Null(log.updatedby_staff_id);

			Account acc = new Account();
			Assert.Equal((short)0, acc.value);
			Assert.Null(acc.staff_id);

			// New() on a loaded, saved record: a fresh detached row with the defaults, which Save refuses
			cActlogtype t = new cActlogtype();
			t.name = "loaded";
			t.Save();
			long first = t.id;
			t = new cActlogtype(first);
			t.name = "saved";
			t.Save();
			// Another update made straight in the database, so the later checks can show that the
			// refused Save wrote nothing.
			DatabaseBase.CurrentDB.ExecSQL("UPDATE actlogtype SET name = 'other user' WHERE id = " + first);
			long rows = Convert.ToInt64(DatabaseBase.CurrentDB.GetMultiQuery(new string[] { "SELECT COUNT(*) FROM actlogtype" })[0]);
			// After New the record holds a fresh row, so name reads empty. Save on it must throw,
			// leaving the outside update in place and the table's row count unchanged.
			t.New();
			Assert.Equal("", t.name);
			t.name = "copy";
			Assert.ThrowsAny<Exception>(() => t.Save());
			Assert.Equal("other user", new cActlogtype(first).name);
			Assert.Equal(rows, Convert.ToInt64(DatabaseBase.CurrentDB.GetMultiQuery(new string[] { "SELECT COUNT(*) FROM actlogtype" })[0]));
		}

		[Fact]
		public void Strings_longer_than_the_field_size_are_not_saved()
		{
			cActlogtype t = new cActlogtype();
			// The name column holds 60 characters: a 61-character value makes Save throw, while a
			// 60-character one saves and reloads at full length. Asking for the size of a column
			// that does not exist throws.
			Assert.Equal(60, t.GetFieldSize("name"));
			Assert.ThrowsAny<Exception>(() => t.GetFieldSize("nosuchfield"));

			t.name = new string('x', 61);
			Assert.ThrowsAny<Exception>(() => t.Save());
			t.name = new string('x', 60);
			t.Save();
			Assert.Equal(60, new cActlogtype(t.id).name.Length);
		}

		[Fact]
		public void Undo_goes_back_to_the_values_last_saved()
		{
			cSess s = new cSess();
			s.notes1 = "loaded";
			s.Save();

			cSess rec = new cSess(s.id);
			rec.notes1 = "saved";
			rec.Save();
			rec.notes1 = "unsaved";
			// OldVersion holds the values of the last save, not the ones first loaded, so Undo
			// returns to "saved".
			Assert.Equal("saved", rec.OldVersion.Row["notes1"]);
			rec.Undo();
			Assert.Equal("saved", rec.notes1);
			Assert.False(rec.Modified);

			// nothing saved since loading: back to the loaded values
			cSess again = new cSess(s.id);
			again.notes1 = "changed";
			again.Undo();
			// With no save since loading, Undo returns to the stored value, which is the one saved
			// above.
			Assert.Equal("saved", again.notes1);

			// a never-saved record leaves its table
			cSess fresh = new cSess();
			fresh.Undo();
			// Undo on a never-saved record detaches its row from the DataTable.
			Assert.Equal(DataRowState.Detached, fresh.Row.RowState);
		}

		[Fact]
		public void GetModifiedFields_lists_the_changed_columns_only()
		{
			cPatcat p = new cPatcat();
			// A new record and a freshly loaded one both give null. After color goes from 5 to 6
			// the list is just color, and setting it back to 5 gives an empty list, not null, so
			// null and empty mark different states.
			Assert.Null(p.GetModifiedFields());
			p.name = "a";
			p.color = 5;
			p.Save();

			cPatcat rec = new cPatcat(p.id);
			Assert.Null(rec.GetModifiedFields());
			rec.color = 6;
			Assert.Equal(new List<string> { "color" }, rec.GetModifiedFields());
			rec.color = 5;
			Assert.Empty(rec.GetModifiedFields());
		}

		[Fact]
		public void UpdateStamps_sets_the_created_stamps_once_and_the_updated_ones_each_time()
		{
			cStaff staff = new cStaff();
			staff.Save();
			cStaff.CurrentSTAFF = staff;

			cSess s = new cSess();
			// On a record with no stamps yet, both the created and the updated staff come from
			// CurrentSTAFF.
			s.UpdateStamps();
			Assert.Equal(staff.id, s.createdby_staff_id);
			Assert.Equal(staff.id, s.updatedby_staff_id);
			DateTime created = (DateTime)s.createdon;
			s.Save();

			cSess rec = new cSess(s.id);
			// createdon is moved back a day and a second staff record is made current.
			// UpdateStamps must keep both created stamps and change only the updated staff and
			// UpdatedOn.
			rec.createdon = created.AddDays(-1);
			cStaff.CurrentSTAFF = new cStaff();
			cStaff.CurrentSTAFF.Save();
			rec.UpdateStamps();
			Assert.Equal(created.AddDays(-1), rec.createdon);
			Assert.Equal(staff.id, rec.createdby_staff_id);
			Assert.Equal(cStaff.CurrentSTAFF.id, rec.updatedby_staff_id);
			Assert.NotEqual("", rec.UpdatedOn);
		}

		// IsOutOfDate knows the person of these classes by their names
		private class cPatient : cDBBaseRec
		{
			/// <summary>
			/// Passes the table name explicitly, so a sess row loads under this class name.
			/// </summary>
			public cPatient(long id) : base(id, "sess") { }
		}

		[Fact]
		public void IsOutOfDate_compares_with_the_last_update_of_the_related_person()
		{
			DateTime on;
			long by;
			// cActlogtype has no known related person, so IsOutOfDate throws and names the class
			// in its message.
			Exception e = Assert.ThrowsAny<Exception>(() => new cActlogtype().IsOutOfDate(out on, out by));
			Assert.Contains("cActlogtype", e.Message);

			Person per = new Person();
			per.updatedon = new DateTime(2024, 3, 1, 12, 0, 0);
			per.updatedby_staff_id = 7;
			per.Save();
			cSess s = new cSess();
			s.per_id = per.id;
			s.updatedon = new DateTime(2024, 3, 1, 11, 0, 0);
			s.Save();

			cPatient pat = new cPatient(s.id);
			// The person was updated at 12:00 and the session at 11:00, so the record is out of
			// date, and the call returns the person's update time and staff id 7.
			Assert.True(pat.IsOutOfDate(out on, out by));
			Assert.Equal(new DateTime(2024, 3, 1, 12, 0, 0), on);
			Assert.Equal(7, by);
			// Once the record's own updatedon matches the person's, IsDBConflict reports no
			// conflict.
			pat.Row["updatedon"] = new DateTime(2024, 3, 1, 12, 0, 0);
			Assert.False(pat.IsDBConflict(out on, out by));
		}

		[Fact]
		public void XML_export_holds_the_record_and_loads_back_as_a_modified_record()
		{
			cEmailtemplate t = new cEmailtemplate();
			t.name = "welcome";
			t.subject = "Hello";
			t.Save();
			cEmailtemplate rec = new cEmailtemplate(t.id);
			rec.subject = "Changed";

			string file = Path.GetTempFileName();
			rec.SaveToXML(file);
			string xml = File.ReadAllText(file);
			// The export holds both the changed subject and the one last saved.
			Assert.Contains("<subject>Changed</subject>", xml);
			Assert.Contains("<subject>Hello</subject>", xml);

			cEmailtemplate back = new cEmailtemplate();
			// LoadFromXML restores the stored id and the saved subject and marks the record
			// modified, so the Save that follows updates the existing row.
			back.LoadFromXML(file);
			File.Delete(file);
			Assert.Equal(t.id, back.id);
			Assert.Equal("Hello", back.subject);
			Assert.True(back.Modified);
			back.subject = "From XML";
			back.Save();
			Assert.Equal("From XML", new cEmailtemplate(t.id).subject);
		}
	}
}
