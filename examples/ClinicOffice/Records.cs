// Record classes of several forms on the current database: create, load, change, save, delete, XML export.
using System;
using System.IO;
using ClinicOffice;

namespace ClinicOfficeExample
{
	/// <summary>
	/// Exercises several record classes on DatabaseBase.CurrentDB one after another, each through a
	/// Save followed by a fresh load by id.
	/// </summary>
	static class Records
	{
		public static void Run()
		{
			cActlogtype type = new cActlogtype();			// properties over Row["..."]
			type.name = "Phone call";
			type.Save();
			// Loads a second object by the id that type holds after Save; the change to color then
			// shows in GetModifiedFields.
			cActlogtype loaded = new cActlogtype(type.id);
			loaded.color = 255;
			Console.WriteLine("actlogtype " + loaded.id + ": " + loaded.name + ", changed: " + String.Join(",", loaded.GetModifiedFields()));
			loaded.Save();

			cSess sess = new cSess();						// auto-properties
			sess.datetime = new DateTime(2024, 5, 1, 9, 30, 0);
			sess.notes1 = "First visit";
			sess.Save();
			// Reads notes1 back through a fresh load by id, so the printed text comes from the
			// table and not from sess.
			Console.WriteLine("sess " + sess.id + ": " + new cSess(sess.id).notes1 + " at " + sess.datetime);

			CaseRecord cas = new CaseRecord();				// DataItem
			cas.caseref = 1001;
			cas.notes = "Back pain";
			cas.Save();
			cas.notes = "Back pain, improving";
			// The same object is saved twice; the reload below shows whether the second Save wrote
			// the changed notes.
			cas.Save();
			Console.WriteLine("cas " + cas.id + ": " + new CaseRecord(cas.id).notes);

			EmailSmtpServer smtp = new EmailSmtpServer();	// _row and its extensions
			smtp.server = "127.0.0.1";
			smtp.Port = 25;
			smtp.Save();
			cEmailacc acc = new cEmailacc();				// _Row
			acc.email = "reception@example.org";
			acc.emailsmtp_id = smtp.id;
			acc.Save();
			// emailsmtp_id is cast to long for the EmailSmtpServer constructor, and the server
			// name is reached through two fresh loads.
			Console.WriteLine("emailacc " + acc.id + ": " + acc.email + " via " + new EmailSmtpServer((long)new cEmailacc(acc.id).emailsmtp_id).server);

			cEmailtemplate tmpl = new cEmailtemplate();		// SharedCreator tables
			tmpl.name = "Reminder";
			tmpl.subject = "Your appointment";
			tmpl.Save();
			// subject is changed after Save and not saved again, so the object is written to XML
			// with an unsaved change.
			tmpl.subject = "Your appointment tomorrow";
			string file = Path.Combine(Path.GetTempPath(), "emailtemplate.xml");
			tmpl.SaveToXML(file);
			Console.WriteLine("XML export of emailtemplate " + tmpl.id + ":");
			Console.WriteLine(File.ReadAllText(file));
			cEmailtemplate back = new cEmailtemplate();
			back.LoadFromXML(file);
			Console.WriteLine("loaded back: id " + back.id + ", subject " + back.subject + ", modified " + back.Modified);

			// The id is copied before Delete and printed from that copy.
			long sessId = sess.id;
			sess.Delete();
			Console.WriteLine("sess " + sessId + " deleted: " + sess.IsDeleted);
		}
	}
}
