/*
 * Integration tests for the login, course and year lookups, run against the real database named by
 * JPKC_DB. The static constructor maps the four classes once and seeds rows that every test reads.
 * The seeded rows are one level, one live and one flagged year, one course tied to the live year,
 * and one live and one flagged user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Castle.ActiveRecord;
using JPKC.BFL.LORLALOR;
using JPKC.DAL.LORLALOR;
using Npgsql;
using Xunit;

namespace JPKC.Tests
{
	public class BFLTests
	{
		static BFLTests()
		{
			// This runs once before the first test, so each test depends on the same seeded rows
			// rather than on its own.
			ActiveRecordStarter.Initialize(new Dictionary<string, string>
			{
				["dialect"] = "NHibernate.Dialect.PostgreSQL83Dialect",
				["connection.driver_class"] = "NHibernate.Driver.NpgsqlDriver",
				["connection.connection_string"] = Environment.GetEnvironmentVariable("JPKC_DB"),
			}, typeof(User), typeof(JIBIE), typeof(XUENIAN), typeof(KECHENG));

			JIBIE jibie = new JIBIE { JBID = 1, JBName = "Provincial" };
			jibie.Save();
			XUENIAN current = new XUENIAN { XNID = 1, XNName = "2024" };
			current.Save();
			// The flagged year still appears in GetXUENIANList, as the last test asserts.
			new XUENIAN { XNID = 2, XNName = "2023", XNDELETELAG = true }.Save();
			new KECHENG { KCID = 7, KCName = "Databases", KCSBSJ = new DateTime(2024, 3, 1), KCPZSJ = new DateTime(2024, 6, 1), JIBIE = jibie, XUENIAN = current }.Save();
			new User { UsersID = 1, UsersName = "teacher", UsersPwd = "secret" }.Save();
			new User { UsersID = 2, UsersName = "former", UsersPwd = "secret", DELETELAG = true }.Save();
		}

		[Fact]
		public void CheckLoginFindsTheUser()
		{
			Assert.Equal("teacher", Assert.Single(new UserBFL().CheckLogin("teacher", "secret")).UsersName);
		}

		[Fact]
		public void CheckLoginRefusesAWrongPasswordAndAFlaggedUser()
		{
			Assert.Empty(new UserBFL().CheckLogin("teacher", "wrong"));
			// A flagged user is refused even though the name and password match.
			Assert.Empty(new UserBFL().CheckLogin("former", "secret"));
		}

		[Fact]
		public void GetKCByIDLoadsTheCourseWithItsLevelAndYear()
		{
			KECHENG kecheng = KECHENGBFL.GetKCByID(7);
			Assert.Equal("Databases", kecheng.KCName);
			Assert.Equal(new DateTime(2024, 6, 1), kecheng.KCPZSJ);
			Assert.Equal("Provincial", kecheng.JIBIE.JBName);
			// The level's course list is filled in too, because the mapping loads nothing lazily
			// and the object is read after its session has closed.
			Assert.Equal(7m, Assert.Single(kecheng.JIBIE.KECHENGs.Cast<KECHENG>()).KCID);
			Assert.Equal("2024", kecheng.XUENIAN.XNName);
		}

		[Fact]
		public void GetKCByIDGivesNullForAnUnknownIdButThrowsForAnUnreadableCourse()
		{
			// Id 8 is never seeded, so the lookup gives null instead of throwing.
			Assert.Null(KECHENGBFL.GetKCByID(8));
			using (var connection = new NpgsqlConnection(Environment.GetEnvironmentVariable("JPKC_DB")))
			{
				connection.Open();
				// Plain SQL stores a submission date in year 10000, which PostgreSQL accepts but
				// DateTime cannot hold, since its maximum year is 9999. Reading the row therefore
				// throws, unlike the missing id above.
				new NpgsqlCommand("INSERT INTO KECHENG (KC_ID, KC_SBSJ, KC_PZSJ, KC_DELETELAG) VALUES (9, '10000-01-01', '2024-06-01', false)", connection).ExecuteNonQuery();
			}
			Assert.ThrowsAny<Exception>(() => KECHENGBFL.GetKCByID(9));
		}

		[Fact]
		public void GetXUENIANListGivesEveryYearWithItsCourses()
		{
			XUENIAN[] xuenians = new XUENIANBFL().GetXUENIANList();
			// Both years come back, so the list does not filter on the flag.
			Assert.Equal(new[] { 1, 2 }, xuenians.Select(xuenian => xuenian.XNID).OrderBy(id => id));
			Assert.Single(xuenians.Single(xuenian => xuenian.XNID == 1).KECHENGs);
			Assert.Empty(xuenians.Single(xuenian => xuenian.XNID == 2).KECHENGs);
		}
	}
}
