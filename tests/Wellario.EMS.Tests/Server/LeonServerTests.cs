/*
 * Drives the remote ILeon service end to end: saving, loading and deleting a model, querying it,
 * signing in, and stepping between bills by create time and checking them. Each test takes a proxy
 * from TestServer.Leon, whose first use starts the server on a fresh seeded database.
 */
using System;
using System.Collections.Generic;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.Models;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.INM;
using Xunit;

namespace Wellario.EMS.Tests.Server
{
    public class LeonServerTests
    {
        [Fact]
        public void SavesLoadsQueriesAndDeletesAModel()
        {
            ILeon leon = TestServer.Leon;
            User user = new User { Code = "t-save", Name = "测试员", Password = "x" };
            Assert.True(leon.CommitSave(user, false).Succeed);

            // Load takes either the full type name or a short "HRM.User" form, and either the code
            // or the Id as key.
            Assert.Equal("测试员", ((User)leon.Load(typeof(User).FullName, "t-save").Data).Name);
            Assert.Equal("t-save", ((User)leon.Load("HRM.User", user.Id).Data).Code);
            // Both conditions must hold; the key carries the column and its operator, so "Name
            // LIKE" matches by pattern and exactly one row is expected.
            Result found = leon.Query(typeof(User).FullName, "", new Dictionary<string, object> { { "Name LIKE", "测试%" }, { "Code", "t-save" } }, false);
            Assert.Single(found.DataAsArrayList);

            Assert.True(leon.CommitDelete(typeof(User).FullName, "Id", user.Id).Succeed);
            // After deleting by Id, loading by code reports failure instead of throwing.
            Assert.False(leon.Load(typeof(User).FullName, "t-save").Succeed);
        }

        [Fact]
        public void SignInRefusesAWrongPasswordAndAnswersTheSession()
        {
            ILeon leon = TestServer.Leon;
            // A wrong password answers a failed Result, not an exception.
            Assert.False(leon.SignIn(100, "admin", "wrong", "host", "127.0.0.1", 0, false, false).Succeed);

            Result r = leon.SignIn(100, "admin", "admin", "host", "127.0.0.1", 0, false, false);
            Assert.True(r.Succeed);
            Assert.Equal("admin", ((Session)r.Data).User.Code);
        }

        [Fact]
        public void BillsLoadByCreateTimeWithDetailsAndCheckOnce()
        {
            ILeon leon = TestServer.Leon;
            string name = typeof(MoveBill).FullName;
            // The two bills are one minute apart, so stepping 1 from t0 reaches t-mb2 and stepping
            // -1 from t0 plus one minute reaches t-mb1.
            DateTime t0 = new DateTime(2001, 1, 1, 8, 0, 0);
            MoveBill first = new MoveBill { Code = "t-mb1", Sys4CreateTime = t0 };
            first.Details.Add(new MoveBillDetail { ParentBillCode = "t-mb1" });
            Assert.True(leon.CommitSave(first, false).Succeed);
            Assert.True(leon.CommitSave(new MoveBill { Code = "t-mb2", Sys4CreateTime = t0.AddMinutes(1) }, false).Succeed);

            Assert.Equal("t-mb2", ((MoveBill)leon.LoadAnotherBill(name, 1, t0, null, null, null).Data).Code);
            MoveBill previous = (MoveBill)leon.LoadAnotherBill(name, -1, t0.AddMinutes(1), null, null, null).Data;
            Assert.Equal("t-mb1", previous.Code);
            // The bill found by stepping comes with its detail rows.
            Assert.Single(previous.Details);

            Assert.True(((MoveBill)leon.CommitCheck(name, "t-mb1").Data).IsChecked);
            // Checking a bill that is already checked fails; anti-checking it clears IsChecked
            // again.
            Assert.False(leon.CommitCheck(name, "t-mb1").Succeed);
            Assert.False(((MoveBill)leon.CommitAntiCheck(name, "t-mb1").Data).IsChecked);
        }
    }
}
