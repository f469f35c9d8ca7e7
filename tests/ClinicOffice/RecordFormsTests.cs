/*
 * Exercises the ClinicOffice record classes one at a time against the shared test database. Most
 * tests create a record, save it, and reload it by id or from its DataRow. They then change it,
 * save it again, reload it, delete it and count the rows left by direct SQL. The constructor sets
 * DatabaseBase.CurrentDB to the fixture's database and saves a staff record as
 * cStaff.CurrentSTAFF, so records that stamp their creator get that id. Other tests check the
 * rules the classes enforce: foreign keys that must name an existing row, string length limits,
 * class defaults, and rows that come from the wrong table.
 */
using System;
using System.Data;
using ClinicOffice;
using Xunit;

namespace Tests.ClinicOffice
{
	// One test per accessor form of the record files (new, save, reload, change, save, reload, delete),
	// then the rules these classes check.
	[Collection("CurrentDB")]
	public class RecordFormsTests
	{
		/// <summary>
		/// Shared fixture whose DB is the one every record here reads and writes through
		/// DatabaseBase.CurrentDB.
		/// </summary>
		private readonly RecordTestDatabase F;
		/// <summary>
		/// Current staff for each test; the defaults tests expect createdby_staff_id on new records
		/// to equal its id.
		/// </summary>
		private readonly cStaff Ann;

		public RecordFormsTests(RecordTestDatabase Fixture)
		{
			F = Fixture;
			DatabaseBase.CurrentDB = F.DB;
			cStaff.CurrentSTAFF = null;
			Ann = new cStaff();
			Ann.knownas = "Ann";
			// Saved before being made current, so its id is already non-zero when new records copy
			// it into their created stamps.
			Ann.Save();
			cStaff.CurrentSTAFF = Ann;
		}

		/// <summary>
		/// Counts rows with the given id straight from the table, bypassing the record classes;
		/// after Delete the tests expect 0. The table name and id are joined into the query text.
		/// </summary>
		private int Count(string Table, long id)
		{
			return Convert.ToInt32(F.DB.GetMultiQuery(new string[] { "SELECT COUNT(*) FROM " + Table + " WHERE id = " + id })[0]);
		}

		[Fact]
		public void GetColumnAsForm_EmailRoundTrip()
		{
			cEmail e = new cEmail();
			e.subject = "Hello";
			e.IsRead = false;
			e.Size = 120;
			e.importance = 2;
			e.RawMessage = new byte[] { 1, 2, 3 };
			e.Save();

			cEmail back = new cEmail(e.id);
			Assert.Equal("Hello", back.subject);
			Assert.False(back.IsRead.Value);
			Assert.Equal(120, back.Size);
			Assert.Equal((short)2, back.importance);
			// RawMessage comes back typed as object and is cast to byte[] so the arrays compare
			// element by element.
			Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])back.RawMessage);
			// sentdt was never set, so an unset column reloads as null.
			Assert.Null(back.sentdt);

			back.IsRead = true;
			// A string set to null is stored and reloaded as null, not as an empty string.
			back.subject = null;
			back.Save();
			back = new cEmail(e.id);
			Assert.True(back.IsRead.Value);
			Assert.Null(back.subject);

			back.Delete();
			Assert.Equal(0, Count("email", e.id));
		}

		[Fact]
		public void InitForm_PersonRoundTripAndRowWrapping()
		{
			Person p = new Person();
			p.lastname = "Smith";
			p.ispatient = true;
			p.discpercent = 2.5;
			p.code = 7;
			p.dob = new DateTime(1980, 5, 1);
			p.Save();

			Person back = new Person(p.id);
			Assert.Equal("Smith", back.lastname);
			Assert.True(back.ispatient.Value);
			Assert.Equal(2.5, back.discpercent);
			Assert.Equal(7, back.code);
			Assert.Equal(new DateTime(1980, 5, 1), back.dob);
			Assert.Null(back.clinic_id);

			back.code = null;
			back.lastname = "Jones";
			back.Save();
			// Wraps the DataRow of a freshly loaded record, showing that a record built around an
			// existing row sees the values just saved.
			Person wrapped = new Person(new Person(p.id).Row);
			Assert.Equal("Jones", wrapped.lastname);
			Assert.Null(wrapped.code);

			wrapped.Delete();
			Assert.Equal(0, Count("person", p.id));
		}

		[Fact]
		public void SetValueForm_CreditRoundTrip()
		{
			cCredit c = new cCredit();
			c.creditnum = 4;
			c.staff_id = Ann.id;
			c.total = 9.5m;
			c.printed = false;
			c.Save();

			cCredit back = new cCredit(c.id);
			Assert.Equal(4, back.creditnum);
			Assert.Equal(Ann.id, back.staff_id);
			Assert.Equal(9.5m, back.total);
			Assert.False(back.printed.Value);

			back.notes = "refund agreed";
			// A decimal set to null is saved as NULL and reloads as null.
			back.total = null;
			back.Save();
			back = new cCredit(c.id);
			Assert.Equal("refund agreed", back.notes);
			Assert.Null(back.total);

			back.Delete();
			Assert.Equal(0, Count("credit", c.id));
		}

		[Fact]
		public void SetValueReference_MustNameARecordOfTheTargetTable()
		{
			cApp app = new cApp();
			app.Save();
			cClinic clinic = new cClinic();
			clinic.Save();
			cFormlist form = new cFormlist();
			form.Save();
			cCredit credit = new cCredit();
			credit.Save();

			cCreditline line = new cCreditline();
			// An id 1000 above the saved credit names no credit row, so the setter throws and
			// leaves credit_id null; the real credit id is then accepted.
			Assert.Throws<Exception>(() => line.credit_id = credit.id + 1000);
			Assert.Null(line.credit_id);
			line.credit_id = credit.id;
			line.item_id = 12345;
			Assert.Equal(credit.id, line.credit_id);

			cCustom_app_fields appfields = new cCustom_app_fields();
			appfields.app_id = app.id;
			Assert.Throws<Exception>(() => appfields.app_id = app.id + 1000);
			// These assignments name rows saved above; the test passes as long as none of them
			// throws.
			credit.clinic_id = clinic.id;
			new cCustom_app_fields_design().formlist_id = form.id;
			new cCustom_case_fields_design().formlist_id = form.id;
		}

		[Fact]
		public void GetDBColumnForm_AppwaitDefaultsAndRoundTrip()
		{
			cAppwait w = new cAppwait();
			// A new cAppwait reads its unset string columns as empty strings, while the unset
			// duration stays null.
			Assert.Equal("", w.notes);
			Assert.Equal("", w.staff_ids);
			Assert.Null(w.duration);
			w.duration = 30;
			w.priority = 2;
			w.per_id = 5;
			w.Save();

			cAppwait back = new cAppwait(w.id);
			Assert.Equal(30, back.duration);
			Assert.Equal((short)2, back.priority);
			Assert.Equal(5L, back.per_id);

			back.notes = "mornings";
			back.Save();
			Assert.Equal("mornings", new cAppwait(w.id).notes);

			back.Delete();
			Assert.Equal(0, Count("appwait", w.id));
		}

		[Fact]
		public void ColumnFieldForm_HoursRoundTripAndEmptyDefaults()
		{
			cInv inv = new cInv();
			// On a new cInv the nullable columns read null and customerref reads as an empty
			// string.
			Assert.Null(inv.printed);
			Assert.Null(inv.invoicenum);
			Assert.Equal("", inv.customerref);

			cHours h = new cHours();
			Assert.Null(h.isworking);
			h.isworking = true;
			h.staff_id = Ann.id;
			h.start1 = new DateTime(2026, 1, 5, 9, 0, 0);
			h.Save();

			cHours back = new cHours(h.id);
			Assert.True(back.isworking.Value);
			Assert.Equal(Ann.id, back.staff_id);
			Assert.Equal(new DateTime(2026, 1, 5, 9, 0, 0), back.start1);

			back.isworking = false;
			back.Save();
			// Reloads through the record's own Row rather than by id.
			back = new cHours(back.Row);
			Assert.False(back.isworking.Value);

			back.Delete();
			Assert.Equal(0, Count("hours", h.id));
		}

		[Fact]
		public void DataRowForm_ItemRoundTrip()
		{
			cItem it = new cItem();
			it.itemcode = "AB12";
			it.salecost = 12.5m;
			it.pb1_qty = 10;
			it.Save();

			cItem back = new cItem(it.id);
			Assert.Equal("AB12", back.itemcode);
			Assert.Equal(12.5m, back.salecost);
			Assert.Equal((short)10, back.pb1_qty);
			Assert.Null(back.taxpercent);

			back.description = "Massage oil";
			back.salecost = null;
			back.Save();
			back = new cItem(it.id);
			Assert.Equal("Massage oil", back.description);
			Assert.Null(back.salecost);

			back.Delete();
			Assert.Equal(0, Count("item", it.id));
		}

		[Fact]
		public void DataRowForm_NewItemDefaultsAndStringLimits()
		{
			cItem it = new cItem();
			// A new cItem starts with inactive and hasdefaultstaff false, and its created stamps
			// are filled from CurrentSTAFF.
			Assert.False(it.inactive.Value);
			Assert.False(it.hasdefaultstaff.Value);
			Assert.Equal(Ann.id, it.createdby_staff_id);
			Assert.NotNull(it.createdon);

			// itemcode holds at most 13 characters: 13 is accepted, 14 throws
			// InvalidStringValueException and the earlier value stays. description allows 1000
			// characters and cItemcat.Name allows 20, while null passes the check.
			it.itemcode = new string('x', 13);
			Assert.Throws<InvalidStringValueException>(() => it.itemcode = new string('y', 14));
			Assert.Equal(new string('x', 13), it.itemcode);
			it.description = new string('d', 1000);
			Assert.Throws<InvalidStringValueException>(() => it.description = new string('d', 1001));

			cItemcat cat = new cItemcat();
			Assert.Throws<InvalidStringValueException>(() => cat.Name = new string('n', 21));
			cat.Name = null;
			Assert.Null(cat.Name);
		}

		[Fact]
		public void DataRowForm_RowMustComeFromTheRecordsTable()
		{
			// A cItemcat row is not from the item table, so wrapping it throws
			// DifferentSourceTableException; a null row throws ArgumentNullException.
			Assert.Throws<DifferentSourceTableException>(() => new cItem(new cItemcat().Row));
			Assert.Throws<ArgumentNullException>(() => new cItem((DataRow)null));

			cItem it = new cItem();
			it.itemcode = "SHARED";
			it.Save();
			// Both records wrap the same DataRow, so a change made through one is seen through the
			// other.
			cItem same = new cItem(it.Row);
			same.itemcode = "CHANGED";
			Assert.Equal("CHANGED", it.itemcode);
		}

		[Fact]
		public void HasDataForm_LinkDefaultsAndRoundTrip()
		{
			cLink l = new cLink();
			// A new cLink gets its created stamps without being saved, and the unset task_id
			// reloads as null.
			Assert.Equal(Ann.id, l.createdby_staff_id);
			Assert.NotNull(l.createdon);
			l.msg_id = 4;
			l.ref_per_id = 8;
			l.Save();

			cLink back = new cLink(l.id);
			Assert.Equal(4L, back.msg_id);
			Assert.Equal(8L, back.ref_per_id);
			Assert.Null(back.task_id);

			back.msg_id = null;
			back.Save();
			Assert.Null(new cLink(l.id).msg_id);

			back.Delete();
			Assert.Equal(0, Count("link", l.id));
		}

		[Fact]
		public void EosFacetForm_PurchaseOrderRoundTripAndQuietMissingId()
		{
			PurchaseOrder po = new PurchaseOrder();
			po.ponum = 3;
			po.delivered = true;
			po.total = 9.99m;
			po.Save();

			PurchaseOrder back = new PurchaseOrder(po.id);
			Assert.Equal(3, back.ponum);
			Assert.True(back.delivered.Value);
			Assert.Equal(9.99m, back.total);

			back.reference = "PO-3";
			back.Save();
			Assert.Equal("PO-3", new PurchaseOrder(po.id).reference);

			back.Delete();
			Assert.Equal(0, Count("purchaseorder", po.id));
			// Unlike the records in RecordTests, loading a deleted PurchaseOrder by id does not
			// throw; the record comes back with id 0. A null DataRow still throws.
			Assert.Equal(0, new PurchaseOrder(po.id).id);
			Assert.Throws<Exception>(() => new PurchaseOrder((DataRow)null));
		}

		[Fact]
		public void GetValueTypeForm_StaffDefaultsAndStockRoundTrip()
		{
			cStaff s = new cStaff();
			// A new cStaff gets prefapplength 45, online booking on and deleted off, along with
			// the created stamps.
			Assert.Equal((short)45, s.prefapplength);
			Assert.True(s.allowonlinebooking.Value);
			Assert.False(s.deleted.Value);
			Assert.Equal(Ann.id, s.createdby_staff_id);
			Assert.NotNull(s.createdon);

			cStock st = new cStock();
			Assert.False(st.monitorstock.Value);
			st.instock = 3;
			st.item_id = 6;
			st.Save();
			cStock back = new cStock(st.id);
			Assert.Equal(3, back.instock);
			Assert.Equal(6L, back.item_id);

			back.instock = 2;
			back.Save();
			Assert.Equal(2, new cStock(st.id).instock);

			back.Delete();
			Assert.Equal(0, Count("stock", st.id));
		}

		[Fact]
		public void GetColumnValueForm_TicketRoundTrip()
		{
			cTicket t = new cTicket();
			t.ticketnum = 8;
			t.PersonId = 2;
			t.openeddt = new DateTime(2026, 2, 3, 10, 30, 0);
			t.Save();

			cTicket back = new cTicket(t.id);
			Assert.Equal(8, back.ticketnum);
			Assert.Equal(2L, back.PersonId);
			Assert.Equal(new DateTime(2026, 2, 3, 10, 30, 0), back.openeddt);

			// PersonId is a nullable long; null is saved and reloads as null.
			back.PersonId = null;
			back.Save();
			Assert.Null(new cTicket(t.id).PersonId);

			back.Delete();
			Assert.Equal(0, Count("ticket", t.id));
		}
	}
}
