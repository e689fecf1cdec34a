/*
 * Static helpers that the PPM list and bill forms build on. A list form places its grid with
 * AddBillsViewer and a button with AddNewButton. It fills the grid through QueryJobBillRelated and
 * opens a row through PresentBill, which passes the opened form to Listen so the list hears of
 * inserts, updates and deletes. SubscribePresenterEvents links the presenter's events to those
 * forms once, guarded by a static flag. BillEditors binds text editors to bill properties by
 * reflection: build it, call Fill to show a bill, then call Save to write the input back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Wellario.EMS.Models;
using DevExpress.XtraEditors;
using Dalsalia.Common.Interoperation;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
namespace Wellario.EMS.ClientsControls.PPM
{
    public static class Helper4Present4PPM
    {
        static Helper4Present4PPM()
        {
            global::HappyToLogMsg.Startup();
        }

        /// <summary>
        /// Set by the first SubscribePresenterEvents call, so later calls add no second set of
        /// handlers, which would open every form twice.
        /// </summary>
        private static bool mIsSubscribed;

        /// <summary>
        /// 订阅EMSPresenter.PPM的事件：各事件打开其所指的界面（主窗体加载时调用一次）
        /// </summary>
        public static void SubscribePresenterEvents()
        {
            if (mIsSubscribed) return;
            mIsSubscribed = true;
            EMSPresenter.PPM.OnPresentJobBillRelatedProblemBills += (s, e) => new FormProblemBills(e.JobBillCode).Show();
            EMSPresenter.PPM.OnPresentJobBillRelatedUsedBills += (s, e) => new FormUsedBills(e.JobBillCode).Show();
            EMSPresenter.PPM.OnPresentJobBillRelatedOutSourcingBills += (s, e) => new FormOutSourcingBills(e.JobBillCode, e.JobBillTitle, e.CustomerName).Show();
            EMSPresenter.PPM.OnPresentJobBillRelatedSendAndGets += (s, e) => new FormProduceSendAndGet(e.JobBillCode, e.Address, e.Distance).Show();
            // This event carries no address or distance, so the form gets null and 0.
            EMSPresenter.PPM.OnPresentFormProduceSendAndGet += (s, e) => new FormProduceSendAndGet(e.JobBillCode, null, 0).Show();
            EMSPresenter.PPM.OnPresentJobBillRelatedLogisticsBills += (s, e) => new FormLogisticsBills(e.JobBillCode, e.JobBillTitle, e.CustomerName, e.CustomerContactMan, e.CustomerContactPhone, e.CustomerContactAddress).Show();
            EMSPresenter.PPM.OnPresentJobBillRelatedUserAssigns += (s, e) => new FormUserAssign(e.JobBillCode).Show();
            EMSPresenter.PPM.OnPresentJobBillRelatedProduceLogs += (s, e) => FormBench.Present(new BenchProduceLogs { JobBillCode = e.JobBillCode }, null);
        }

        /// <summary>
        /// 作业单消息（待您处理、作业单已更新）经服务端发给各相关员工（不发给自己），参数依次为作业单号及消息条所示的内容
        /// </summary>
        public static void SendJobBillMessage(Wellario.EMS.Models.SYS.CommMessageStyle style, IEnumerable<string> userCodes, string jobBillCode, string parameter2, string parameter3)
        {
            Wellario.EMS.Models.HRM.User vMe = Majordomo.CurSession.User;
            // The HashSet drops duplicate codes: for the codes u1, u1, the user's own code and an
            // empty one, exactly one message goes to u1.
            foreach (string vUserCode in new HashSet<string>(userCodes))
            {
                if (string.IsNullOrEmpty(vUserCode) || vUserCode == vMe.Code) continue;
                Wellario.EMS.Models.SYS.CommMessage vMessage = new Wellario.EMS.Models.SYS.CommMessage(style, vMe.Code, vUserCode, jobBillCode, parameter2, parameter3, "", "");
                vMessage.Acc4SendUserName = vMe.Name;
                Majordomo.CurRemoteProxy.OnAssignMessage(vMessage);
            }
        }

        /// <summary>
        /// 新单据的单号：前缀+时间
        /// </summary>
        public static string NewBillCode(string prefix)
        {
            // Local time to the millisecond gives 17 digits after the prefix; two calls that read
            // the same clock value return the same code.
            return prefix + DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>
        /// 作业单相关单据列表窗体的列表（双击某单据即打开）
        /// </summary>
        public static DXDgvViewer AddBillsViewer(DXFrmTitle form, string header)
        {
            DXDgvViewer vViewer = new DXDgvViewer();
            vViewer.Name = "dxDgvViewer";
            vViewer.Location = new System.Drawing.Point(0, 40);
            // Leaves 40 pixels above the grid and 54 below it for buttons such as the one from
            // AddNewButton: with a client height of 500, the grid spans 40 to 446.
            vViewer.Size = new System.Drawing.Size(form.ClientSize.Width, form.ClientSize.Height - 94);
            vViewer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            vViewer.KeyColumnName = "Code";
            form.Controls.Add(vViewer);
            form.HeaderText = header;
            form.Text = header;
            return vViewer;
        }

        /// <summary>
        /// 消息条在屏幕右下角、已弹出的消息条之上显示；关闭时移出其列表
        /// </summary>
        public static void ShowMessageBar(Form bar, System.Collections.ArrayList bars)
        {
            System.Drawing.Rectangle vArea = Screen.PrimaryScreen.WorkingArea;
            int vTop = vArea.Bottom;
            // The new bar goes above the highest open bar. With the working area ending at 1040
            // and open bars whose tops are 940 and 840, a 100-pixel bar gets its top at 740.
            foreach (Form vOpen in bars) vTop = Math.Min(vTop, vOpen.Top);
            bar.StartPosition = FormStartPosition.Manual;
            bar.Location = new System.Drawing.Point(vArea.Right - bar.Width, vTop - bar.Height);
            bars.Add(bar);
            // Taking closed bars out of the list means later bars are placed only above bars that
            // are still open.
            bar.FormClosed += delegate { bars.Remove(bar); };
            bar.Show();
        }

        /// <summary>
        /// 列表窗体的“新建”按钮
        /// </summary>
        public static DXButton AddNewButton(DXFrmTitle form, EventHandler click)
        {
            DXButton vButton = new DXButton();
            vButton.Name = "btnNew";
            vButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            // Sits 44 pixels above the bottom edge and is 36 tall, so it ends 8 pixels above that
            // edge, inside the strip AddBillsViewer leaves free; the bottom anchor keeps it there
            // when the form is resized.
            vButton.Location = new System.Drawing.Point(12, form.ClientSize.Height - 44);
            vButton.Size = new System.Drawing.Size(120, 36);
            vButton.Text = "新建";
            vButton.Click += click;
            form.Controls.Add(vButton);
            return vButton;
        }

        /// <summary>
        /// 查询作业单的某类相关单据（按作业单号，没有作业单号时为所有的）列入列表
        /// </summary>
        public static void QueryJobBillRelated(DXDgvViewer viewer, Type modelType, string jobBillCode)
        {
            IDictionary<string, object> vParameters = new Dictionary<string, object>();
            // A null code adds no filter and lists every bill of the type, while an empty string
            // still filters on that empty value.
            if (jobBillCode != null) vParameters.Add("JobBillCode", jobBillCode);
            Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(modelType.FullName, "", vParameters, "Code");
            // On failure, the viewer keeps its previous rows and the server's explanation is
            // shown.
            if (vResult.Succeed) viewer.DataSource = vResult.Data as DataTable;
            else MessageBox.Show(vResult.ErrorExplanation, "查询");
        }

        /// <summary>
        /// 加载并以单据窗体打开某单据，其新增、修改、删除通知给列表窗体
        /// </summary>
        public static FormBill PresentBill(Type billType, string code, EventHandler<FormBillOnBillOperateEventArgs> added, EventHandler<FormBillOnBillOperateEventArgs> modified, EventHandler<FormBillOnBillOperateEventArgs> deleted)
        {
            // A null code creates an empty bill through the type's parameterless constructor;
            // otherwise, the bill is loaded from the server by full type name and code.
            Bill vBill = code == null ? (Bill)Activator.CreateInstance(billType) : Majordomo.CurRemoteProxy.OnLoad(billType.FullName, code).Data as Bill;
            // A load whose data is not a Bill returns null without a message; Listen also passes
            // null through when no form was presented.
            if (vBill == null) return null;
            return Listen(FormBill.Present(vBill), added, modified, deleted);
        }

        /// <summary>
        /// Attaches the list's handlers to the bill form's insert, update and delete events and
        /// returns the same form, so the call can wrap FormBill.Present directly.
        /// </summary>
        public static FormBill Listen(FormBill form, EventHandler<FormBillOnBillOperateEventArgs> added, EventHandler<FormBillOnBillOperateEventArgs> modified, EventHandler<FormBillOnBillOperateEventArgs> deleted)
        {
            if (form == null) return null;
            form.OnBillInserted += added;
            form.OnBillUpdated += modified;
            form.OnBillDeleted += deleted;
            return form;
        }

        /// <summary>
        /// 单据窗体的表头：每个编辑框对应单据的一个属性，两列排放
        /// </summary>
        public sealed class BillEditors
        {
            /// <summary>
            /// Pairs each editor with the bill property of the same name, in field order; Fill and
            /// Save both walk this list.
            /// </summary>
            private readonly List<KeyValuePair<TextEdit, PropertyInfo>> mEdits = new List<KeyValuePair<TextEdit, PropertyInfo>>();
            public readonly PanelControl Panel = new PanelControl();

            /// <param name="fields">属性名与标题交替；属性名前加“!”为只读</param>
            public BillEditors(Form form, Type billType, params string[] fields)
            {
                // Fields come in pairs of name and caption, so a trailing unpaired entry is
                // ignored. Field i goes in column i % 2 and row i / 2: field 3 has its label at
                // (342, 47) and its editor at (420, 44).
                for (int i = 0; i < fields.Length / 2; i++)
                {
                    string vName = fields[2 * i].TrimStart('!');
                    LabelControl vLabel = new LabelControl();
                    vLabel.Text = fields[2 * i + 1];
                    vLabel.Location = new System.Drawing.Point(12 + i % 2 * 330, 15 + i / 2 * 32);
                    DXTextEdit vEdit = new DXTextEdit();
                    vEdit.Name = "txt" + vName;
                    vEdit.Location = new System.Drawing.Point(90 + i % 2 * 330, 12 + i / 2 * 32);
                    vEdit.Size = new System.Drawing.Size(230, 21);
                    // A leading ! marks the field read-only: !Code binds Code, but Save never
                    // writes it.
                    vEdit.Properties.ReadOnly = fields[2 * i].StartsWith("!");
                    Panel.Controls.Add(vLabel);
                    Panel.Controls.Add(vEdit);
                    mEdits.Add(new KeyValuePair<TextEdit, PropertyInfo>(vEdit, billType.GetProperty(vName)));
                }
                Panel.Dock = DockStyle.Fill;
                form.Controls.Add(Panel);
                // Index 0 puts the panel at the front of the z-order. WinForms docks that control
                // last, so the Fill panel takes only the space left by the other docked controls.
                form.Controls.SetChildIndex(Panel, 0);
            }

            public void Fill(object bill)
            {
                foreach (KeyValuePair<TextEdit, PropertyInfo> vEdit in mEdits)
                    vEdit.Key.EditValue = vEdit.Value.GetValue(bill, null);
            }

            /// <summary>
            /// 把输入写回单据；某输入不是其属性的类型时提示并返回false
            /// </summary>
            public bool Save(object bill)
            {
                foreach (KeyValuePair<TextEdit, PropertyInfo> vEdit in mEdits)
                {
                    // Read-only editors are skipped, so their displayed values are never written
                    // back.
                    if (vEdit.Key.Properties.ReadOnly) continue;
                    try
                    {
                        // The text is converted to the property's type. A FormatException stops
                        // the loop, so properties earlier in the list keep their new values while
                        // later ones stay unchanged.
                        vEdit.Value.SetValue(bill, Convert.ChangeType(vEdit.Key.Text, vEdit.Value.PropertyType), null);
                    }
                    catch (FormatException)
                    {
                        MessageBox.Show("“" + vEdit.Key.Text + "”不是有效的值", "保存");
                        vEdit.Key.Focus();
                        return false;
                    }
                }
                return true;
            }
        }
    }
}
