/*
 * Tests record locks for two staff members, 901 and 902, by switching cStaff.CurrentSTAFF between
 * them. A lock is refused to other staff until its holder releases it, and forced removal ends it.
 * RemoveAllLocksForUser clears only the current user's locks.
 */
using System;
using ClinicOffice;
using Xunit;

namespace Tests.ClinicOffice
{
	[Collection("CurrentDB")]
	public class RecLockTests
	{
		private readonly cStaff Ann, Bob;

		/// <summary>
		/// xUnit makes a new instance for each test, so this runs before each one. It points
		/// CurrentDB at the collection's database, clears reclock and recreates staff 901 and 902,
		/// so every test starts with no locks.
		/// </summary>
		public RecLockTests(RecordTestDatabase Fixture)
		{
			DatabaseBase.CurrentDB = Fixture.DB;
			Fixture.DB.ExecSQL("delete from reclock; delete from staff where id in (901, 902)", false);
			Fixture.DB.ExecSQL("insert into staff (id, knownas) values (901, 'Ann'), (902, 'Bob')", false);
			Ann = new cStaff(901);
			Bob = new cStaff(902);
		}

		[Fact]
		public void ALockHeldByOneStaffMemberIsRefusedToAnotherUntilReleased()
		{
			bool ok;
			cStaff.CurrentSTAFF = Ann;
			cRecLock mine = cRecLock.Acquire("app", 5, out ok);
			Assert.True(ok);
			Assert.True(cRecLock.IsLocked("app", 5));
			Assert.False(cRecLock.IsLocked("app", 6));

			cStaff.CurrentSTAFF = Bob;
			cRecLock held = cRecLock.Acquire("app", 5, out ok);
			Assert.False(ok);
			Assert.Equal(901, held.StaffID);
			Assert.Equal(Environment.MachineName, held.PCName);
			Assert.False(held.IsMyLock());
			// Bob releasing the lock held by Ann leaves it in place.
			held.Release();
			Assert.True(cRecLock.IsLocked("app", 5));

			cStaff.CurrentSTAFF = Ann;
			Assert.True(mine.IsMyLock());
			mine.Release();
			Assert.False(cRecLock.IsLocked("app", 5));
			cStaff.CurrentSTAFF = Bob;
			cRecLock.Acquire("app", 5, out ok);
			Assert.True(ok);
		}

		[Fact]
		public void ForcedRemovalEndsALockAndEachUserRemovesOnlyTheirOwn()
		{
			bool ok;
			cStaff.CurrentSTAFF = Ann;
			cRecLock mine = cRecLock.Acquire("per", 1, out ok);
			// Ann acquiring a lock she already holds succeeds.
			cRecLock.Acquire("per", 1, out ok);
			Assert.True(ok);
			Assert.True(mine.IsStillValidLock());
			cRecLock.ForceRemoveLock("per", 1);
			Assert.False(mine.IsStillValidLock());

			cRecLock.Acquire("per", 2, out ok);
			cStaff.CurrentSTAFF = Bob;
			cRecLock.Acquire("per", 3, out ok);
			// Run as Bob, this removes per 3 and keeps per 2, which Ann holds.
			cRecLock.RemoveAllLocksForUser();
			Assert.False(cRecLock.IsLocked("per", 3));
			Assert.True(cRecLock.IsLocked("per", 2));
		}
	}
}
