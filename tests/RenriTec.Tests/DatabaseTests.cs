/*
 * Exercises the company-path and user-login SP classes directly, without the LoggedInTest base. A
 * company path is added under the next id and read back by id, in the full list and through the
 * count. A user is added, read back and checked for duplicates, first by query and then by a
 * second insert. The user test sets the static company id before creating any user SP and clears
 * it in finally, so later tests start with it null.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace RenriTec.Tests
{
    /// <summary>
    /// The first commit's SP classes against the SQL Server stand-in (the tests' own databases).
    /// </summary>
    public class DatabaseTests
    {
        [Fact]
        public void CompanyPathIsAddedAndReadBack()
        {
            CompanyPathSP companyPathSP = new CompanyPathSP();
            // The count is used as the next free id, and the final assertion expects it to grow by
            // one, e.g. 3 before the add and 4 after.
            string id = companyPathSP.CompanyPathCount().ToString();
            companyPathSP.CompanyPathAdd(new CompanyPathInfo { CompanyPathId = id, CompanyId = id, CompanyPath = "Data\\" + id });
            Assert.Equal("Data\\" + id, companyPathSP.CompanyPathView(id).CompanyPath);
            Assert.Contains(companyPathSP.CompanyPathViewAll().Rows.Cast<DataRow>(), r => r[0].ToString() == id);
            Assert.Equal(decimal.Parse(id) + 1, companyPathSP.CompanyPathCount());
        }

        [Fact]
        public void UsersAreAddedReadAndCheckedInTheCompanyDatabase()
        {
            CompanyInfo._companyId = "9001";
            try
            {
                UserLoginSP userLoginSP = new UserLoginSP();
                decimal next = userLoginSP.UserLoginCount();
                userLoginSP.UserLoginAdd(new UserLoginInfo { UserName = "clerk", UserPassword = "pw1", UserType = "User" });
                // The static name and type are cleared here, so the next assertions show that
                // UserLoginView itself fills them from the row it reads.
                UserLoginInfo._userName = null;
                UserLoginInfo._userType = null;
                UserLoginInfo read = userLoginSP.UserLoginView("clerk");
                Assert.Equal("pw1", read.UserPassword);
                Assert.Equal("clerk", UserLoginInfo._userName);
                Assert.Equal("User", UserLoginInfo._userType);
                // The duplicate check is true for a name already stored and false for one never
                // added.
                Assert.True(userLoginSP.CheckDuplicateUserName("clerk"));
                Assert.False(userLoginSP.CheckDuplicateUserName("nobody"));
                Assert.Equal(next + 1, userLoginSP.UserLoginCount());

                // A second user of the same name breaks the key: MariaDB's message reaches the box.
                using (MessageBoxAnswerer boxes = new MessageBoxAnswerer())
                {
                    // A second insert under the same name is expected not to throw. Instead
                    // exactly one box is recorded, and its text must contain the database's
                    // duplicate-key wording.
                    userLoginSP.UserLoginAdd(new UserLoginInfo { UserName = "clerk", UserPassword = "pw2", UserType = "User" });
                    Assert.Contains("Duplicate entry", Assert.Single(boxes.Texts));
                }
            }
            finally
            {
                CompanyInfo._companyId = null;
            }
        }
    }
}
