/*
 * Drives the PIM screens (tasks, work logs, notices, work reports, notes and text messages)
 * against the in-process test server, one xUnit fact per behaviour. Most facts call Connect,
 * sometimes sign in, and seed records through TestServer.Leon. They then reach private controls
 * and handlers by reflection through Field and Click, and check what the server stored or what the
 * screens show. A form opened by a handler is looked up as the last of its type in
 * Application.OpenForms, so facts close or dispose what they open before the next lookup. The
 * WinForms collection runs these facts one after another with the other members of that
 * collection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.ClientsControls.PIM;
using Wellario.EMS.ClientsControls.SYS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.PIM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.PIM
{
    [Collection("WinForms")]
    public partial class PIMTests
    {
        /// <summary>
        /// Initialises the client against the test server on loopback and fails the fact at once if
        /// Init reports false. Every fact except the office-centre one calls it before touching the
        /// server or a bench.
        /// </summary>
        private static void Connect()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
        }

        /// <summary>
        /// Invokes a non-public handler by name with a null sender and EventArgs.Empty, in place of
        /// a user's click. GetMethod searches only private members declared on the runtime type, so
        /// a handler declared privately on a base class is not found. GetMethod then returns null
        /// and Invoke throws NullReferenceException, as it also does for a misspelt name.
        /// </summary>
        private static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Reads a private instance field, usually a designer control, so a fact can type into it
        /// or read it back. A field declared privately on a base type makes GetField return null
        /// and the fact fail with NullReferenceException; a wrong T fails the cast.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void OfficeCentreNewTaskAndNewLogOpenTheirForms()
        {
            // No Connect call precedes this bench, so opening the two forms is checked without a
            // server session.
            using (BenchAppCenter4COA bench = new BenchAppCenter4COA())
            {
                Click(bench, "tsmiAddMission_Click");
                // The form just opened is taken as the last FormMission in Application.OpenForms.
                // Closing it before the next click keeps it out of later lookups.
                FormMission mission = Application.OpenForms.OfType<FormMission>().Last();
                Assert.True(mission.CurProceeding is Mission && mission.CurProceeding.IsNew);
                mission.Close();
                Click(bench, "tsmiAddLogy_Click");
                FormLogy logy = Application.OpenForms.OfType<FormLogy>().Last();
                Assert.IsType<Logy>(logy.CurProceeding);
                logy.Close();
            }
        }

        [Fact]
        public void MissionsBenchListsTheMissionsOfItsConditionsAndOpensThePickedOne()
        {
            Connect();
            // The title ends in m1 so the bench condition typed below matches it as part of the
            // title: m1 gives one row and none-such gives none. The count of one also needs no
            // other stored mission to contain m1.
            Mission vMission = new Mission { Title = "回访客户-m1", StartTime = DateTime.Now, EndTime = DateTime.Now.AddDays(1) };
            Assert.True(TestServer.Leon.CommitSave(vMission, false).Succeed);
            // The bench is a control, so it sits on a shown host form before Query runs; disposing
            // the host at the end disposes the bench with it.
            using (Form host = new Form())
            {
                BenchMissions bench = new BenchMissions();
                host.Controls.Add(bench);
                host.Show();
                Field<Control>(bench, "dxTextEdit1").Text = "m1";
                bench.Query();
                DXDgvViewer viewer = Field<DXDgvViewer>(bench, "dxDgvViewer1");
                Assert.Equal(1, viewer.DataRowsCount);
                // With exactly one row listed, the modify handler opens that row's mission, and
                // its title box must show the stored title.
                Click(bench, "mniModify_Click");
                FormMission form = Application.OpenForms.OfType<FormMission>().Last();
                Assert.Equal("回访客户-m1", Field<Control>(form, "textEdit1").Text);
                form.Close();
                Field<Control>(bench, "dxTextEdit1").Text = "none-such";
                bench.Query();
                Assert.Equal(0, viewer.DataRowsCount);
            }
        }

        [Fact]
        public void LogysBenchListsTheWorkLogsOfItsConditionsAndOpensThePickedOne()
        {
            Connect();
            Assert.True(TestServer.Leon.CommitSave(new Logy { Title = "拜访记录-m2", Description = "谈报价" }, false).Succeed);
            using (Form host = new Form())
            {
                BenchLogys bench = new BenchLogys();
                host.Controls.Add(bench);
                host.Show();
                Field<Control>(bench, "txtProject").Text = "m2";
                bench.Query();
                DXDgvViewer viewer = Field<DXDgvViewer>(bench, "gridView1");
                // Single fails the fact unless the m2 condition lists exactly one log, whose
                // Description must match the one saved above.
                Assert.Equal("谈报价", viewer.DataSource.Rows.Cast<System.Data.DataRow>().Single()["Description"]);
                Click(bench, "mniModify_Click");
                FormLogy form = Application.OpenForms.OfType<FormLogy>().Last();
                Assert.Equal("谈报价", Field<Control>(form, "contentEdit").Text);
                form.Close();
            }
        }
        [Fact]
        public void FormMissionSavesPriorityCustomerChargeUserAndParticipantsAndShowsThemAgain()
        {
            Connect();
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            // The customer object is only pushed into the selector and never saved here. The
            // linkman stored under its code is what the combo is expected to list at index 0.
            Wellario.EMS.Models.CRM.Customer customer = new Wellario.EMS.Models.CRM.Customer { Code = "t-mc6", Name = "客户m6" };
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.CRM.Linkman { CustomerCode = "t-mc6", Name = "联络人m6" }, true).Succeed);
            Mission mission = new Mission { Title = "t-m6", StartTime = DateTime.Now, EndTime = DateTime.Now.AddDays(1) };
            using (FormMission form = (FormMission)FormProceeding.Present(mission))
            {
                RadioGroup priority = Field<RadioGroup>(form, "radioGroup");
                // The priority group must offer an empty choice and three levels in this order;
                // the fact then picks 高.
                Assert.Equal(new object[] { "", "低", "中", "高" }, priority.Properties.Items.Select(i => i.Value));
                priority.EditValue = "高";
                Field<SltCustomer>(form, "customerSelect").PushInfo(customer, true);
                Field<ComboBox>(form, "linkmansCombo").SelectedIndex = 0;
                Field<CmbUsers>(form, "textEdit2").EditValue = "admin";
                // Checking item 0 is expected to store the first buffered user's code, which the
                // assertion below compares with ParticipateUserCodes.
                Field<CkbUsers>(form, "usersCheck").SetItemChecked(0, true);
                // The save handler is private to FormProceeding, so it is looked up on that type
                // instead of through Click, which searches only the runtime type. Both arguments
                // are null.
                typeof(FormProceeding).GetMethod("On_barbtnProceedingProcess_Safety", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
            }
            // The stored mission is read back by title. The ArrayList cast and index 0 fail the
            // fact if the query finds nothing.
            Mission saved = (Mission)((System.Collections.ArrayList)TestServer.Leon.Query(typeof(Mission).FullName, null, new System.Collections.Generic.Dictionary<string, object> { { "Title", "t-m6" } }, false).Data)[0];
            Assert.Equal(new[] { "高", "t-mc6", "联络人m6", "admin", EMSBuffers.HRM.Users.Cast<Wellario.EMS.Models.HRM.User>().First().Code },
                new[] { saved.PRI, saved.CustomerCode, saved.Acc4LinkmanName, saved.ChargeUserCode, saved.ParticipateUserCodes });
            // Reopening the saved model checks that each value written above is loaded back into
            // the same control.
            using (FormMission form = (FormMission)FormProceeding.Present(saved))
            {
                Assert.Equal("高", Field<RadioGroup>(form, "radioGroup").EditValue);
                Assert.Equal("t-mc6", Field<SltCustomer>(form, "customerSelect").SelectedCode);
                Assert.Equal("联络人m6", Field<ComboBox>(form, "linkmansCombo").Text);
                Assert.Equal("admin", Field<CmbUsers>(form, "textEdit2").UserCode);
                Assert.Equal(1, Field<CkbUsers>(form, "usersCheck").CheckedItems.Count);
            }
        }

        [Fact]
        public void NoticeSavedFromItsFormHasTheSignedInUserAsPublisher()
        {
            Connect();
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            // Only the subject is typed and no publisher is set on the form, so the stored
            // ChargeUserCode must come from the signed-in admin.
            using (FormInform form = (FormInform)FormProceeding.Present(new Inform()))
            {
                Field<Control>(form, "txeSubject").Text = "t-n7";
                typeof(FormProceeding).GetMethod("On_barbtnProceedingProcess_Safety", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
            }
            Inform saved = (Inform)((System.Collections.ArrayList)TestServer.Leon.Query(typeof(Inform).FullName, null, new System.Collections.Generic.Dictionary<string, object> { { "Title", "t-n7" } }, false).Data)[0];
            Assert.Equal("admin", saved.ChargeUserCode);
        }

        /// <summary>Types the title condition, queries, and opens the single listed row the way the bench's open item does.</summary>
        private static TForm ListAndOpen<TForm>(BenchQuery bench, string titleField, string gridField, string openHandler, string title) where TForm : FormProceeding
        {
            // The returned form is used by the caller after the host and bench are disposed here,
            // and the caller disposes it.
            using (Form host = new Form())
            {
                host.Controls.Add(bench);
                host.Show();
                Field<Control>(bench, titleField).Text = title;
                bench.Query();
                // Exactly one listed row is required, so the open handler acts on that row.
                Assert.Equal(1, Field<DXDgvViewer>(bench, gridField).DataRowsCount);
                Click(bench, openHandler);
                return Application.OpenForms.OfType<TForm>().Last();
            }
        }

        [Fact]
        public void InformsBenchListsNoticesAndOpensThePickedOne()
        {
            Connect();
            Assert.True(TestServer.Leon.CommitSave(new Inform { Title = "放假通知-m3" }, false).Succeed);
            // On the notice bench, the grid's user-strike handler is what opens the picked row.
            using (FormInform form = ListAndOpen<FormInform>(new BenchInforms(), "txeSubject", "dgvViewer4Logs", "dgvViewer4Logs_UserStrike", "m3"))
                Assert.Equal("放假通知-m3", Field<Control>(form, "txeSubject").Text);
        }

        [Fact]
        public void WorkReportsBenchListsReportsAndOpensThePickedOne()
        {
            Connect();
            Assert.True(TestServer.Leon.CommitSave(new WorkReport { Title = "周报-m4" }, false).Succeed);
            using (FormWorkReport form = ListAndOpen<FormWorkReport>(new BenchWorkReports(), "textEdit1", "dgvViewer", "OpenWorkReport", "m4"))
                Assert.Equal("周报-m4", Field<Control>(form, "textEdit1").Text);
        }
        /// <summary>
        /// Clicks the item with exactly this caption on the form's first top-level RibbonControl.
        /// First throws when there is no ribbon or no such caption, failing the fact.
        /// </summary>
        private static void Ribbon(Form form, string caption)
        {
            form.Controls.OfType<DevExpress.XtraBars.Ribbon.RibbonControl>().First().Items.Cast<DevExpress.XtraBars.BarItem>().First(i => i.Caption == caption).PerformClick();
        }

        /// <summary>Runs act, answering each message box it raises with the box's default button; returns the last box's title.</summary>
        private static string Answering(Action act)
        {
            // Stays null when act raises no message box.
            string title = null;
            // A WinForms timer ticks on the UI thread only while messages are pumped, which a
            // modal box does inside act. That is how boxes get answered while act is still blocked
            // in them.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // Boxes are matched by a type name containing MessageBox. ToList copies the
                    // set first, because clicking the accept button closes the box and changes
                    // Application.OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        title = f.Text;
                        ((Button)f.AcceptButton).PerformClick();
                    }
                };
                timer.Start();
                act();
            }
            // Holds the title of the last box answered. The timer is disposed at the end of the
            // using, so nothing is answered once act has returned.
            return title;
        }

        [Fact]
        public void TaskLogNoticeAndReportFormsSaveTheTypedInputAndReloadIt()
        {
            Connect();
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            // models and titleFields are parallel arrays: the notice form keeps its title in
            // txeSubject, the other three in textEdit1.
            Proceeding[] models = { new Mission(), new Logy(), new Inform(), new WorkReport() };
            string[] titleFields = { "textEdit1", "textEdit1", "txeSubject", "textEdit1" };
            for (int i = 0; i < models.Length; i++)
                using (FormProceeding form = FormProceeding.Present(models[i]))
                {
                    // Eight hex digits of a new Guid keep titles distinct between forms and runs.
                    string title = "保存-" + Guid.NewGuid().ToString("N").Substring(0, 8);
                    Field<Control>(form, titleFields[i]).Text = title;
                    // 保存 and 刷新 are the captions of the ribbon's save and refresh items. After
                    // saving, the model is no longer new, and the server copy loaded by Id carries
                    // the typed title.
                    Ribbon(form, "保存");
                    Assert.False(form.CurProceeding.IsNew);
                    Assert.Equal(title, ((Proceeding)TestServer.Leon.Load(models[i].GetType().FullName, form.CurProceeding.Id).Data).Title);
                    // Clearing the box and refreshing must bring the saved title back into it.
                    Field<Control>(form, titleFields[i]).Text = "";
                    Ribbon(form, "刷新");
                    Assert.Equal(title, Field<Control>(form, titleFields[i]).Text);
                }
        }

        [Fact]
        public void ProceedingFormSavesOnlyWithATitleAndDeletesAfterConfirming()
        {
            Connect();
            using (FormProceeding form = FormProceeding.Present(new Logy()))
            {
                // Saving with an empty title raises a box whose title equals the save caption. The
                // log stays new, so nothing was stored.
                Assert.Equal("保存", Answering(() => Ribbon(form, "保存")));
                Assert.True(form.CurProceeding.IsNew);
                Field<Control>(form, "textEdit1").Text = "待删除的日志";
                Ribbon(form, "保存");
                Guid id = form.CurProceeding.Id;
                // Delete asks for confirmation and Answering accepts it with the default button.
                // The form is then disposed and the server returns no data for the id.
                Assert.Equal("删除", Answering(() => Ribbon(form, "删除")));
                Assert.True(form.IsDisposed);
                Assert.Null(TestServer.Leon.Load(typeof(Logy).FullName, id).Data);
            }
        }

        [Fact]
        public void NotesFormSavesTheTypedNoteAndListsOnlyOwnOrSharedNotes()
        {
            Connect();
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            // Sign-out sits in finally, so a failed assertion does not leave admin signed in for
            // the next fact.
            try
            {
            using (FormNotes form = FormNotes.Present())
            {
                Field<Control>(form, "txtNote").Text = "明天九点开会-m5";
                Click(form, "lblSave_Click");
                DXDgvViewer grid = Field<DXDgvViewer>(form, "dgvNotes");
                Assert.Contains(grid.DataSource.Rows.Cast<System.Data.DataRow>(), r => (string)r["Detail"] == "明天九点开会-m5");
                // Present hands back the form already open instead of a second one.
                Assert.Same(form, FormNotes.Present());
                // Checking this box changes the list so that it no longer shows the note admin
                // just saved.
                Field<DevExpress.XtraEditors.CheckEdit>(form, "ckbIsInnerCompanyNotes").Checked = true;
                Assert.DoesNotContain(grid.DataSource.Rows.Cast<System.Data.DataRow>(), r => (string)r["Detail"] == "明天九点开会-m5");
            }
            }
            finally { Majordomo.SignOut(); }
        }
        [Fact]
        public void MessageFormSendsTheTypedTextToTheOnlineUsersOnEnterAndKeepsItAsSent()
        {
            Connect();
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            // A wait handle lets the fact block until the sent message comes back, for at most ten
            // seconds.
            System.Threading.ManualResetEvent arrived = new System.Threading.ManualResetEvent(false);
            // Only the sent text with a non-empty sender name sets the handle, so other messages
            // arriving meanwhile are ignored.
            EventHandler<Majordomo.MessageArrivedEventArgs> handler = (s, e) => { if (e.Message.Parameter1 == "开会了-m6" && e.Message.Acc4SendUserName != "") arrived.Set(); };
            Majordomo.OnMessageArrived += handler;
            try
            {
                using (FormTextMessage form = FormTextMessage.Present())
                {
                    Assert.Same(form, FormTextMessage.Present());
                    DXTextEdit text = Field<DXTextEdit>(form, "txtMessage");
                    text.Text = "开会了-m6";
                    // The KeyPress handler is called directly with a carriage return, the Enter
                    // key. After sending, the text box must be empty.
                    form.GetType().GetMethod("txtMessage_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { text, new KeyPressEventArgs('\r') });
                    Assert.True(arrived.WaitOne(10000));
                    Assert.Equal("", text.Text);
                    using (FormTextMessages sent = FormTextMessages.Present())
                        Assert.Contains(Field<DXDgvViewer>(sent, "dgvMessages").DataSource.Rows.Cast<System.Data.DataRow>(), r => (string)r["Message"] == "开会了-m6");
                }
            }
            finally
            {
                // Majordomo's event is static, so unsubscribing keeps this handler and its wait
                // handle from outliving the fact.
                Majordomo.OnMessageArrived -= handler;
                Majordomo.SignOut();
            }
        }

        [Fact]
        public void ArrivingTextMessagesPopUpInMessageBarsThatLinkToTheReceivedList()
        {
            Connect();
            // The main client form is shown before sign-in, and the message bars below are checked
            // for the texts fed in.
            using (Wellario.EMS.ClientsControls.FormClientCommon main = new Wellario.EMS.ClientsControls.FormClientCommon())
            {
                main.Show();
                Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
                try
                {
                    // OnAssignMessage on the client proxy feeds a text message in as if the server
                    // had pushed it. Two are sent so the bars can show a pending count.
                    Majordomo.CurRemoteProxy.OnAssignMessage(new Wellario.EMS.Models.SYS.CommMessage(Wellario.EMS.Models.SYS.CommMessageStyle.Text, "admin", "admin", "第一条-bar"));
                    Majordomo.CurRemoteProxy.OnAssignMessage(new Wellario.EMS.Models.SYS.CommMessage(Wellario.EMS.Models.SYS.CommMessageStyle.Text, "admin", "admin", "第二条-bar"));
                    FormPIMMessageBar[] bars = new FormPIMMessageBar[0];
                    // Polls for up to ten seconds, pumping messages with DoEvents every 20 ms,
                    // until two bars with -bar texts are open. The suffix keeps bars from other
                    // facts out.
                    for (DateTime until = DateTime.Now.AddSeconds(10); bars.Length < 2 && DateTime.Now < until; System.Threading.Thread.Sleep(20))
                    {
                        Application.DoEvents();
                        bars = Application.OpenForms.OfType<FormPIMMessageBar>().Where(b => Field<DXTextEdit>(b, "txtMessage").Text.EndsWith("-bar")).ToArray();
                    }
                    // Sorting applies only to this comparison; bars itself stays in
                    // Application.OpenForms order.
                    Assert.Equal(new[] { "第一条-bar", "第二条-bar" }, bars.Select(b => Field<DXTextEdit>(b, "txtMessage").Text).OrderBy(t => t));
                    // The first bar shows the total of 2 pending messages. Following its link
                    // closes it, opens the received list and clears the count on the other bar.
                    Assert.Equal("共 2 条消息", Field<Label>(bars[0], "lblPending").Text);
                    Click(bars[0], "lnkFormTextMessages_Click");
                    Assert.True(bars[0].IsDisposed);
                    Assert.Equal("", Field<Label>(bars[1], "lblPending").Text);
                    // Single fails unless the link opened exactly one received-messages form.
                    Application.OpenForms.OfType<FormTextMessages4Me>().Single().Close();
                    bars[1].Close();
                }
                finally
                {
                    Majordomo.SignOut();
                }
            }
        }

        [Fact]
        public void MessageFormLinksListTheSignedInUsersSentAndReceivedMessages()
        {
            Connect();
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            // One stored message sent by admin and one received by admin let the sent and received
            // lists be told apart.
            Assert.True(TestServer.Leon.CommitSave(new TextMessage { Code = 601, SendUserCode = "admin", RecieveUserCode = "u2", Message = "发出-m6" }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new TextMessage { Code = 602, SendUserCode = "u2", RecieveUserCode = "admin", Message = "收到-m6" }, true).Succeed);
            try
            {
            // The form is created directly instead of through Present and is never shown; its two
            // links are clicked by handler name.
            using (FormTextMessage form = new FormTextMessage())
            {
                Click(form, "lnkSent_Click");
                Click(form, "lnkReceived_Click");
                using (FormTextMessages sent = Application.OpenForms.OfType<FormTextMessages>().Single())
                using (FormTextMessages4Me received = Application.OpenForms.OfType<FormTextMessages4Me>().Single())
                {
                    Assert.Contains(Field<DXDgvViewer>(sent, "dgvMessages").DataSource.Rows.Cast<System.Data.DataRow>(), r => (string)r["Message"] == "发出-m6");
                    Assert.DoesNotContain(Field<DXDgvViewer>(sent, "dgvMessages").DataSource.Rows.Cast<System.Data.DataRow>(), r => (string)r["Message"] == "收到-m6");
                    Assert.Contains(Field<DXDgvViewer>(received, "dgvMessages").DataSource.Rows.Cast<System.Data.DataRow>(), r => (string)r["Message"] == "收到-m6");
                }
            }
            }
            finally { Majordomo.SignOut(); }
        }
    }
}
