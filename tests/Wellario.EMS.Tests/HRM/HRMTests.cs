/*
 * Tests the HRM user forms and benches against the test server. Each test signs in and saves
 * fixture users or specs on the server. It then drives a form by setting control text and calling
 * private handlers through reflection, and checks the server's stored data or the current session.
 * Shared helpers read private fields, sign in as a freshly saved user, and dismiss message boxes
 * so that modal prompts cannot stall a test. Several assertions depend on SignInAs naming each
 * user "员工" followed by its code.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.HRM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.HRM
{
    /// <summary>
    /// Shares the "WinForms" collection, so these tests run one after another, apart from other
    /// form tests.
    /// </summary>
    [Collection("WinForms")]
    public class HRMTests
    {
        /// <summary>
        /// Reads a non-public instance field by name through reflection. A private field declared
        /// only on a base class is not found, and a wrong name makes GetField return null, so the
        /// GetValue call throws.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Connects and signs in as a new user (code/password) saved on the server.</summary>
        private static void SignInAs(string code, string password, string higher = "")
        {
            // Each helper call connects first, so any test can sign in without relying on
            // connection state left by another test.
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            // The user's name is built as "员工" plus the code. For example, code "t-b1" gives
            // "员工t-b1", which the bench, tree and selector tests later search for.
            Assert.True(TestServer.Leon.CommitSave(new User { Code = code, Name = "员工" + code, Password = password, HigherUserCode = higher }, true).Succeed);
            Assert.True(Majordomo.SignIn(code, password, true).Succeed);
        }

        /// <summary>Runs act while closing every message box it raises; returns the last box's title.</summary>
        internal static string ClosingMessages(Action act, DialogResult answer = DialogResult.Cancel)
        {
            // Stays null when act raises no message box, which lets callers assert either way.
            string text = null;
            // This is the Windows Forms timer, so ticks run on the UI thread only while messages
            // are pumped. That happens inside a modal box's own loop, so the box is closed from
            // within.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    text = f.Text;
                    // Setting DialogResult on a modal form closes it, which ends the blocking call
                    // inside act.
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            // The timer is disposed even if act throws, so no later test has its boxes closed by
            // it.
            try { act(); } finally { timer.Dispose(); }
            return text;
        }

        [Fact]
        public void BenchUsersQueriesByNameAndLeaveState()
        {
            SignInAs("t-b1", "p");
            // A leaver is saved so the bench's filters can be checked: a name search finds this
            // user only once chkIsLeave is ticked.
            Assert.True(TestServer.Leon.CommitSave(new User { Code = "t-b2", Name = "离职者甲", IsLeave = true }, true).Succeed);
            BenchUsers bench = new BenchUsers();
            using (FormBench.Present(bench, null))
            {
                Application.DoEvents();
                Field<DXTextEdit>(bench, "txtName").Text = "员工t-b1";
                bench.Query();
                DataTable rows = Field<DXDgvViewer>(bench, "dgvViewer").DataSource;
                Assert.Equal(new[] { "t-b1" }, rows.Select().Select(r => r["Code"]).ToArray());

                Field<DXTextEdit>(bench, "txtName").Text = "离职者";
                bench.Query();
                Assert.Empty(Field<DXDgvViewer>(bench, "dgvViewer").DataSource.Select());
                Field<DevExpress.XtraEditors.CheckEdit>(bench, "chkIsLeave").Checked = true;
                bench.Query();
                DXDgvViewer viewer = Field<DXDgvViewer>(bench, "dgvViewer");
                Assert.Equal("t-b2", viewer.DataSource.Rows[0]["Code"]);

                // Focuses the first result and invokes the private double-click handler. That
                // handler opens a FormInfo, and the last one opened is taken and disposed.
                viewer.View4BandedGrid.FocusedRowHandle = 0;
                typeof(BenchUsers).GetMethod("dgvViewer_OnUserStrike", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bench, new object[] { viewer, EventArgs.Empty });
                using (FormInfo opened = Application.OpenForms.OfType<FormInfo>().Last())
                    Assert.Equal("t-b2", ((User)opened.CurBaseInfo).Code);
            }
        }

        [Fact]
        public void NewUserIsSavedOnlyWithCodeAndNameAndThenSignsIn()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            using (FormUser form = new FormUser())
            {
                // as FormInfo.Present(new User()) from the bench's 新建 (the tests hold another FormUser that Present may pick)
                typeof(FormInfo).GetField("mInfoItem", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new User());
                form.Show();
                Action save = () => typeof(FormInfo).GetMethod("DoInfoOperation", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { 1 });
                form.Controls.Find("Code", true)[0].Text = "t-nu";
                // With only a code typed, saving must raise a message, and the next assertion
                // shows that nothing reached the server.
                Assert.NotNull(ClosingMessages(save));
                Assert.Null(TestServer.Leon.Load(typeof(User).FullName, "t-nu").Data);
                form.Controls.Find("Name", true)[0].Text = "新员工";
                ((User)form.CurBaseInfo).Password = "p"; // the password is set in 修改密码, not on this form
                save();
            }
            // Signs out in finally so that a failed assertion does not leave this session open for
            // later tests.
            try
            {
                Assert.True(Majordomo.SignIn("t-nu", "p", true).Succeed);
            }
            finally
            {
                Majordomo.SignOut();
            }
        }

        [Fact]
        public void FormUserPicksTheHigherUserFromCmbUsersAndSavesItsCode()
        {
            SignInAs("t-pk1", "p");
            Assert.True(TestServer.Leon.CommitSave(new User { Code = "t-pk2", Name = "下属" }, true).Succeed);
            // Drops the cached HRM data before the form opens, because t-pk1 was saved only just
            // now and must be selectable in CmbUsers.
            EMSBuffers.HRM.Clear();
            using (FormUser form = new FormUser())
            {
                typeof(FormInfo).GetField("mInfoItem", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, TestServer.Leon.Load(typeof(User).FullName, "t-pk2").Data);
                form.Show();
                CmbUsers higher = Assert.IsType<CmbUsers>(form.Controls.Find("HigherUserCode", true)[0]);
                Application.DoEvents();
                // A user saved without a superior shows an empty combo and keeps HigherUserCode as
                // an empty string, not null.
                Assert.Null(higher.EditValue);
                Assert.Equal("", ((User)form.CurBaseInfo).HigherUserCode);
                higher.EditValue = "t-pk1";
                typeof(FormInfo).GetMethod("DoInfoOperation", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { 1 });
            }
            Assert.Equal("t-pk1", ((User)TestServer.Leon.Load(typeof(User).FullName, "t-pk2").Data).HigherUserCode);
        }

        [Fact]
        public void BenchUsersInHighersPutsUsersUnderTheirSuperiors()
        {
            SignInAs("t-h1", "p");
            Assert.True(TestServer.Leon.CommitSave(new User { Code = "t-h2", Name = "下属乙", HigherUserCode = "t-h1" }, true).Succeed);
            BenchUsersInHighers bench = new BenchUsersInHighers();
            using (FormBench.Present(bench, null))
            {
                Application.DoEvents();
                bench.Query();
                // The superior's node is found by the name SignInAs gave it, and its only child
                // must be the subordinate saved with HigherUserCode "t-h1".
                TreeNode boss = Field<TreeList>(bench, "treeList1").Nodes.Cast<TreeNode>().Single(n => n.Text == "员工t-h1");
                Assert.Equal(new[] { "下属乙" }, boss.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            }
        }

        [Fact]
        public void FormUserPurviewSavesTheCheckedPurviewsThatSignInThenCarries()
        {
            SignInAs("t-pv", "p");
            // Saves a function that demands one purview, so that the form's 全选 button has
            // something to check.
            Assert.True(TestServer.Leon.CommitSave(new Function { Code = "t-fn", Name = "员工", DemandPurviews = "HRM_User_Update" }, true).Succeed);
            using (FormUserPurview form = new FormUserPurview("t-pv"))
            {
                form.Show();
                form.Controls.OfType<DXButton>().Single(b => b.Text == "全选").PerformClick();
                // A null title means the commit raised no message box.
                Assert.Null(ClosingMessages(form.Commit));
            }
            Assert.True(Majordomo.SignIn("t-pv", "p", true).Succeed);
            // The purview saved for the user is carried into the next sign-in as a bracketed entry
            // in the session's details.
            Assert.Contains("[HRM_User_Update]", Majordomo.CurSession.UserPurview.Details);
        }

        [Fact]
        public void FormChangePasswordChecksItsInputAndSavesTheNewPasswordForSignIn()
        {
            SignInAs("t-cp", "old");
            using (FormChangePassword form = new FormChangePassword())
            {
                form.Show();
                Action<string, string, string> type = (o, n, c) =>
                {
                    form.Controls["txtOld"].Text = o;
                    form.Controls["txtNew"].Text = n;
                    form.Controls["txtConfirm"].Text = c;
                };
                // The three cases are a wrong old password, an empty new one, and a confirmation
                // that differs. Each must raise a message and leave "old" stored on the server.
                foreach (string[] bad in new[] { new[] { "bad", "new", "new" }, new[] { "old", "", "" }, new[] { "old", "new", "neu" } })
                {
                    type(bad[0], bad[1], bad[2]);
                    Assert.NotNull(ClosingMessages(form.Commit));
                    Assert.Equal("old", ((User)TestServer.Leon.Load(typeof(User).FullName, "t-cp").Data).Password);
                }
                type("old", "new", "new");
                form.Commit();
            }
            Assert.False(Majordomo.SignIn("t-cp", "old", true).Succeed);
            Assert.True(Majordomo.SignIn("t-cp", "new", true).Succeed);
        }

        [Fact]
        public void FormUserSwitcherSignsInAsTheTypedUserOnlyWithItsPassword()
        {
            SignInAs("t-s1", "p");
            Assert.True(TestServer.Leon.CommitSave(new User { Code = "t-s2", Name = "乙", Password = "q" }, true).Succeed);
            using (FormUserSwitcher form = new FormUserSwitcher())
            {
                form.Show();
                form.Controls["txtUserCode"].Text = "t-s2";
                form.Controls["txtPassword"].Text = "wrong";
                form.Commit();
                // A wrong password only sets the label text; the session stays on t-s1.
                Assert.NotEqual("", form.Controls["lblMessage"].Text);
                Assert.Equal("t-s1", Majordomo.CurSession.User.Code);
                form.Controls["txtPassword"].Text = "q";
                form.Commit();
            }
            Assert.Equal("t-s2", Majordomo.CurSession.User.Code);
            // After the switch, the previous user no longer appears in the server's online list,
            // which is returned as an ArrayList of codes.
            Assert.DoesNotContain("t-s1", ((System.Collections.ArrayList)TestServer.Leon.GetOnlineUserCodes().Data).Cast<string>());
        }

        [Fact]
        public void FormUserLockerStaysOpenUntilTheUsersPasswordSignsInAgain()
        {
            SignInAs("t-lk", "p");
            // Not wrapped in using, because the test itself checks that the form becomes disposed
            // once it is unlocked and closed.
            FormUserLocker form = new FormUserLocker();
            form.Show();
            Assert.True(Majordomo.IsSystemLocking);
            // While the system is locked, closing the form leaves it visible.
            form.Close();
            Assert.True(form.Visible);
            form.Controls["textEdit"].Text = "wrong";
            ClosingMessages(form.Commit);
            Assert.True(Majordomo.IsSystemLocking);
            form.Controls["textEdit"].Text = "p";
            form.Commit();
            Assert.False(Majordomo.IsSystemLocking);
            form.Close();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void FormSelector4UsersReturnsThePickedUser()
        {
            SignInAs("t-sl", "p");
            EMSBuffers.HRM.Clear();
            UsersSelectedEventArgs picked = null;
            using (FormSelector4Users form = new FormSelector4Users())
            {
                form.OnUsersSelected += (s, e) => picked = e;
                form.Show();
                DataGridView gv = (DataGridView)form.Controls["gv"];
                // Focuses the row whose first cell holds the code, and the accept button then
                // raises OnUsersSelected with that user.
                gv.CurrentCell = gv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "t-sl").Cells[0];
                ((IButtonControl)form.AcceptButton).PerformClick();
            }
            Assert.Equal("员工t-sl", picked.UserSimplified.Name);
        }

        [Fact]
        public void FormWageSpecsSavesTypedItemsAndTheSubsidiesCheckedForAPostClassOnly()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(TestServer.Leon.CommitSave(new Wage4PostSpec { Id = Guid.NewGuid(), PostClassStyleCode = "t-ws岗", Amount = 800 }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new Wage4SubSidySpec { Id = Guid.NewGuid(), Code = "t-ws补", Name = "餐补", Amount = 300 }, true).Succeed);
            // Every open shows the form, pumps messages once and switches to the second tab before
            // the grids and lists are read.
            Func<FormWageSpecs> open = () => { FormWageSpecs f = new FormWageSpecs(); f.Show(); Application.DoEvents(); Field<TabControl>(f, "tabControl").SelectedIndex = 1; return f; };
            using (FormWageSpecs form = open())
            {
                DataTable basics = Field<DXDgvEditor>(form, "gridEditor1").DataSourceAsDataTable;
                DataRow typed = basics.NewRow();
                typed["PostCode"] = "t-ws1";
                typed["Amount"] = 3000m;
                basics.Rows.Add(typed);
                CheckedListBox subsidies = Field<CheckedListBox>(form, "checkedListBox");
                int subsidy = subsidies.Items.IndexOf("t-ws补");
                subsidies.SetItemChecked(subsidy, true);
                // Ticking a subsidy before any post class node is selected does not stick.
                Assert.False(subsidies.GetItemChecked(subsidy));
                TreeView posts = Field<TreeView>(form, "treeView");
                posts.SelectedNode = posts.Nodes.Cast<TreeNode>().Single(n => n.Text == "t-ws岗");
                // With the post class selected, the same tick is kept and is saved by Commit.
                subsidies.SetItemChecked(subsidy, true);
                form.Commit();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // A fresh form reloads from the server, so these checks prove that both the typed
            // amount and the checked subsidy were stored.
            using (FormWageSpecs form = open())
            {
                Assert.Equal(3000m, Field<DXDgvEditor>(form, "gridEditor1").DataSourceAsDataTable.Select("PostCode = 't-ws1'").Single()["Amount"]);
                TreeView posts = Field<TreeView>(form, "treeView");
                posts.SelectedNode = posts.Nodes.Cast<TreeNode>().Single(n => n.Text == "t-ws岗");
                CheckedListBox subsidies = Field<CheckedListBox>(form, "checkedListBox");
                Assert.True(subsidies.GetItemChecked(subsidies.Items.IndexOf("t-ws补")));
            }
        }
    }
}
