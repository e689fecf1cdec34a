/*
 * Main ribbon window of the client. On load it lets each module register its presentation
 * handlers. If a session exists, it then shows the user and the server time, builds the ribbon
 * from the role's menu pages, groups and items queried from the server, and opens the run mode's
 * app center or a welcome bench. Ribbon clicks and the quick search box go through
 * PresentMenuItem, and startup goes straight to PresentScreen; PresentScreen resolves a type name
 * by reflection and chooses how to show the type from its base type. Two more boxes search bills
 * by code and customers by name.
 */
namespace Wellario.EMS.ClientsControls
{
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTabbedMdi;
    using Dalsalia.Common.Interoperation;
    using Dalsalia.Data.Attributes;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.Benchs;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.GSS;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class FormClientCommon : RibbonForm
    {
        private IContainer components;
        private RibbonControl ribbonControl;
        private RibbonStatusBar ribbonStatusBar;
        private XtraTabbedMdiManager xtraTabbedMdiManager;
        private BarButtonItem barButtonItem1;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItem2;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarEditItem barEditItem1;
        private RepositoryItemProgressBar repositoryItemProgressBar1;
        private ApplicationMenu applicationMenu1;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarEditItem barEditItem2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private BarEditItem barEditItem3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private BarEditItem barEditItem4;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// Last text searched in the bill box, and below it the customer box; each is overwritten
        /// by the next search.
        /// </summary>
        private string mText1;
        private string mText2;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        #region 菜单与界面
        /// <summary>
        /// 登录角色的功能: 菜单项名称 -> 功能
        /// </summary>
        readonly Dictionary<string, Function> mFunctions = new Dictionary<string, Function>();
        /// <summary>
        /// Holds the current role's menu items across all pages and is kept after BuildRibbon for
        /// quick search. mFunctions above is keyed by Function.Code and looked up with a menu
        /// item's FunctionCode.
        /// </summary>
        readonly List<RoleUIMenuItem> mMenuItems = new List<RoleUIMenuItem>();

        /// <summary>
        /// 各模块的呈现事件订阅(模块在各自的 FormClientCommon.模块.cs 中实现)
        /// </summary>
        partial void PresentHandlers4CRM();
        /// <summary>
        /// A call to a partial method that has no implementing part in the class is dropped, so a
        /// module without one adds nothing.
        /// </summary>
        partial void PresentHandlers4PPM();
        partial void PresentHandlers4SRM();
        partial void PresentHandlers4RSM();
        partial void PresentHandlers4INM();
        partial void PresentHandlers4FAM();
        partial void PresentHandlers4HRM();
        partial void PresentHandlers4ASM();
        partial void PresentHandlers4PIM();
        partial void PresentHandlers4RPT();
        partial void PresentHandlers4ALM();
        partial void PresentHandlers4SYS();
        partial void PresentHandlers4EPA();

        private void FormClientCommon_Load(object sender, EventArgs e)
        {
            // Module handlers are registered before the session check, so they are in place even
            // when no one is logged in.
            PresentHandlers4CRM();
            PresentHandlers4PPM();
            PresentHandlers4SRM();
            PresentHandlers4RSM();
            PresentHandlers4INM();
            PresentHandlers4FAM();
            PresentHandlers4HRM();
            PresentHandlers4ASM();
            PresentHandlers4PIM();
            PresentHandlers4RPT();
            PresentHandlers4ALM();
            PresentHandlers4SYS();
            PresentHandlers4EPA();
            foreach (ToolStripTextBox box in ribbonStatusBar.Items.OfType<ToolStripTextBox>())
                box.TextBox.MinimumSize = new System.Drawing.Size(barEditItem4.Width, 0);
            // Without a session, no ribbon is built, no time updates are subscribed and no start
            // screen opens.
            if (Majordomo.CurSession == null)
                return;
            Majordomo.OnServerCurrentTimeUpdated += Majordomo_OnServerCurrentTimeUpdated;
            ShowSession();
            // Example: RunMode.ShengChan gives BenchAppCenter4PPM. If that type is found, it opens
            // with a null title, so a bench keeps its own title or falls back to its type name.
            // For any other run mode, or a name that is not found, BenchWelcome opens with the
            // title 欢迎.
            Type appCenter = FindScreenType(AppCenterOf(Majordomo.RunMode));
            PresentScreen(appCenter ?? typeof(BenchWelcome), appCenter == null ? "欢迎" : null);
        }

        /// <summary>
        /// 登录员工的标题、状态栏与功能区(登录时, 以及切换用户之后)
        /// </summary>
        void ShowSession()
        {
            barStaticItem1.Caption = Majordomo.CurSession.User.Code + " " + Majordomo.CurSession.User.Name;
            // The window title is EMS - followed by the same code and name shown in the status
            // bar.
            this.Text = "EMS - " + barStaticItem1.Caption;
            // Rebuilding the ribbon here is what makes a user switch show the new role's menus.
            BuildRibbon();
        }

        private void Majordomo_OnServerCurrentTimeUpdated(object sender, EventArgs e)
        {
            // Runs on every server time update until OnFormClosed unsubscribes.
            barStaticItem2.Caption = Majordomo.RemoteTimeCurrent.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 运行方式所指的应用中心(全部/经典时, 或该应用中心不在程序中时, 为欢迎页)
        /// </summary>
        internal static string AppCenterOf(RunMode runMode)
        {
            switch (runMode)
            {
                case RunMode.QianTai: return "BenchAppCenter4RSM";
                case RunMode.ShengChan: return "BenchAppCenter4PPM";
                case RunMode.CaiWu: return "BenchAppCenter4FAM";
                case RunMode.YeWu: return "BenchAppCenter4CRM";
                default: return null;
            }
        }

        static ArrayList QueryRows(Type modelType, IDictionary<string, object> inputs)
        {
            Result r = Majordomo.CurRemoteProxy.OnQuery(modelType.FullName, null, inputs, false);
            // A failed query, or data that is not an ArrayList, yields an empty list, so ribbon
            // building and lookups see no rows instead of an error.
            return r.Succeed && r.Data is ArrayList ? (ArrayList)r.Data : new ArrayList();
        }

        /// <summary>
        /// 按登录角色的菜单建立功能区: 页面 -> 分组 -> 菜单项(功能)
        /// </summary>
        void BuildRibbon()
        {
            string roleCode = Majordomo.CurSession.User.RoleCode;
            // Everything is cleared first, so calling this again after a user switch replaces the
            // menus instead of adding to them.
            mFunctions.Clear();
            mMenuItems.Clear();
            ribbonControl.Pages.Clear();
            ribbonControl.Items.Clear();
            repositoryItemComboBox1.Items.Clear();
            // byRole filters pages, groups and items by the user's role code and passes InnerOrder
            // as OrderBy. Functions are queried with no inputs, so all of them are loaded.
            Dictionary<string, object> byRole = new Dictionary<string, object> { { "RoleCode", roleCode }, { "OrderBy", "InnerOrder" } };
            foreach (Function f in QueryRows(typeof(Function), null))
                mFunctions[f.Code] = f;
            ArrayList groups = QueryRows(typeof(RoleUIMenuGroup), byRole);
            mMenuItems.AddRange(QueryRows(typeof(RoleUIMenuItem), byRole).Cast<RoleUIMenuItem>());
            foreach (RoleUIMenuPage p in QueryRows(typeof(RoleUIMenuPage), byRole))
            {
                RibbonPage page = new RibbonPage(p.Text) { Name = p.Name };
                // Groups attach to a page by ParentPageName, and items by both ParentPageName and
                // ParentGroupName. A group or item whose parent names match no page is never
                // shown, though such items stay in mMenuItems for quick search.
                foreach (RoleUIMenuGroup g in groups.Cast<RoleUIMenuGroup>().Where(x => x.ParentPageName == p.Name))
                {
                    RibbonPageGroup group = new RibbonPageGroup(g.Text) { Name = g.Name };
                    foreach (RoleUIMenuItem mi in mMenuItems.Where(x => x.ParentPageName == p.Name && x.ParentGroupName == g.Name))
                    {
                        // The menu item itself is stored in Tag, which menuItem_ItemClick reads
                        // back.
                        BarButtonItem item = new BarButtonItem { Caption = mi.Text, Name = mi.Name, Tag = mi };
                        item.ItemClick += menuItem_ItemClick;
                        ribbonControl.Items.Add(item);
                        group.ItemLinks.Add(item);
                        // Each caption also goes into the quick search combo box.
                        repositoryItemComboBox1.Items.Add(mi.Text);
                    }
                    page.Groups.Add(group);
                }
                ribbonControl.Pages.Add(page);
            }
        }

        private void menuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            PresentMenuItem((RoleUIMenuItem)e.Item.Tag);
        }

        /// <summary>
        /// 打开菜单项的功能所指的界面(功能的 Parameters 为界面类型名); 界面切换了用户时按新员工重建
        /// </summary>
        public object PresentMenuItem(RoleUIMenuItem menuItem)
        {
            Function f;
            if (!mFunctions.TryGetValue(menuItem.FunctionCode, out f))
            {
                MessageBox.Show(this, "没有找到功能“" + menuItem.FunctionCode + "”", menuItem.Text);
                return null;
            }
            // The session is captured before presenting so that a screen which switches the user
            // can be detected. A modal dialog returns only after it closes; if the session then
            // differs and is not null, the title, status bar and ribbon are rebuilt for the new
            // user. A null session afterwards leaves them unchanged.
            Session session = Majordomo.CurSession;
            object screen = PresentScreen(f.Parameters, menuItem.Text);
            if (Majordomo.CurSession != session && Majordomo.CurSession != null)
                ShowSession();
            return screen;
        }

        /// <summary>
        /// 按类型名呈现界面; 界面不在程序中时告知
        /// </summary>
        public static object PresentScreen(string typeName, string title)
        {
            Type t = FindScreenType(typeName);
            if (t == null)
            {
                MessageBox.Show("界面“" + typeName + "”尚未提供", title);
                return null;
            }
            return PresentScreen(t, title);
        }

        /// <summary>
        /// 按全名或类名找界面类型
        /// </summary>
        public static Type FindScreenType(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            // The client's own assembly is tried first, by full name; Assembly.GetType returns
            // null for an unknown name.
            Type t = typeof(FormClientCommon).Assembly.GetType(name);
            if (t != null) return t;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                // An assembly that fails to load some of its types still yields the ones that
                // loaded, and the missing ones appear as null entries, hence the null check below.
                try { types = a.GetTypes(); }
                catch (ReflectionTypeLoadException ex) { types = ex.Types; }
                // A match may be by full or short name but must derive from Control. The first
                // match in assembly load order wins, so two types that share a short name resolve
                // to whichever assembly comes first.
                t = types.FirstOrDefault(x => x != null && (x.FullName == name || x.Name == name) && typeof(Control).IsAssignableFrom(x));
                if (t != null) return t;
            }
            return null;
        }

        /// <summary>
        /// 按界面的基类呈现: 工作台在多文档标签中(已打开的切换过去), 有静态 Present() 的由它呈现,
        /// 信息/单据/事项窗体以新建的模型经各自的 Present 呈现, 其余作为对话框
        /// </summary>
        public static object PresentScreen(Type t, string title)
        {
            if (typeof(Bench).IsAssignableFrom(t))
            {
                // If a bench of exactly this type is already open in a FormBench, that form is
                // brought to the front and returned instead of a second copy; a subclass does not
                // count as a match.
                foreach (Form open in Application.OpenForms)
                    if (open is FormBench && open.Controls.OfType<Bench>().Any(b => b.GetType() == t))
                    {
                        open.Activate();
                        return open;
                    }
                Bench bench = (Bench)Activator.CreateInstance(t);
                // A title the bench sets itself wins; otherwise the caller's title is used, then
                // the type name.
                if (string.IsNullOrEmpty(bench.Title)) bench.Title = title ?? t.Name;
                return FormBench.Present(bench, null);
            }
            // Only a public static Present with no parameters qualifies, such as
            // FormLinkmanNewRefLink.Present. Its return value, which is null for a void method, is
            // what the caller gets.
            MethodInfo present = t.GetMethod("Present", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
            if (present != null)
                return present.Invoke(null, null);
            // A form deriving from FormInfo, FormBill or FormProceeding opens on a new, empty
            // model instance when a model type can be found; without one, it falls through to the
            // plain dialog below.
            Type model = ModelTypeOf(t);
            if (model != null && typeof(FormInfo).IsAssignableFrom(t))
                return FormInfo.Present((Wellario.EMS.Models.Info)Activator.CreateInstance(model));
            if (model != null && typeof(FormBill).IsAssignableFrom(t))
                return FormBill.Present((Wellario.EMS.Models.Bill)Activator.CreateInstance(model));
            if (model != null && typeof(FormProceeding).IsAssignableFrom(t))
                return FormProceeding.Present((Wellario.EMS.Models.Proceeding)Activator.CreateInstance(model));
            Form frm = (Form)Activator.CreateInstance(t);
            if (string.IsNullOrEmpty(frm.Text)) frm.Text = title;
            // The fallback shows the form modally, so this returns only after the form closes and
            // gives back the closed form.
            frm.ShowDialog();
            return frm;
        }

        /// <summary>
        /// 窗体呈现的模型: GFormMap 标明的, 否则按命名约定 "Form" + 模型类名
        /// </summary>
        static Type ModelTypeOf(Type formType)
        {
            // Only an attribute declared on the form type itself counts; inherited ones are
            // ignored.
            GFormMapAttribute map = (GFormMapAttribute)Attribute.GetCustomAttribute(formType, typeof(GFormMapAttribute), false);
            if (map != null) return map.ModelType;
            // Example: FormJobBill becomes JobBill, which is then matched by short name against
            // the concrete Info, Bill and Proceeding types of the models assembly. A name without
            // the Form prefix is used as it stands.
            string name = formType.Name.StartsWith("Form") ? formType.Name.Substring(4) : formType.Name;
            return typeof(Function).Assembly.GetTypes().FirstOrDefault(x => x.Name == name && !x.IsAbstract
                && (typeof(Wellario.EMS.Models.Info).IsAssignableFrom(x) || typeof(Wellario.EMS.Models.Bill).IsAssignableFrom(x) || typeof(Wellario.EMS.Models.Proceeding).IsAssignableFrom(x)));
        }

        /// <summary>
        /// 快速查找: 按功能的快捷键码或菜单文字找到菜单项并打开
        /// </summary>
        void DoQuickSearch()
        {
            string key = (Convert.ToString(barEditItem4.EditValue) ?? "").Trim();
            if (key.Length == 0) return;
            Function f;
            // Matching runs in three passes, and the first hit wins. First comes a
            // case-insensitive exact match against one of the function's ShortcutKeys split at
            // commas, semicolons and spaces. Next comes a menu text equal to the key, then a menu
            // text containing it. For example, the key jb finds an item whose function has
            // ShortcutKeys JB;GD before any item whose text merely contains jb.
            RoleUIMenuItem found = mMenuItems.FirstOrDefault(x => mFunctions.TryGetValue(x.FunctionCode, out f)
                    && f.ShortcutKeys.Split(',', ';', ' ').Any(k => string.Equals(k, key, StringComparison.OrdinalIgnoreCase)))
                ?? mMenuItems.FirstOrDefault(x => x.Text == key)
                ?? mMenuItems.FirstOrDefault(x => x.Text.Contains(key));
            if (found == null)
                MessageBox.Show(this, "没有找到“" + key + "”", "快速查找");
            else
                PresentMenuItem(found);
        }

        private void barButtonItemAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            Helper4ClientsControls.ShowAbout();
        }

        /// <summary>
        /// 托盘菜单的显示: 恢复并激活主窗体
        /// </summary>
        private void toolStripMenuItemShow_Click(object sender, EventArgs e)
        {
            this.Show();
            // A minimized window is restored maximized, not to its previous size.
            if (this.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Maximized;
            this.Activate();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Hiding the tray icon removes it from the notification area at once. Unsubscribing
            // from the static Majordomo event stops the event from calling into, and holding on
            // to, the closed form.
            notifyIcon1.Visible = false;
            Majordomo.OnServerCurrentTimeUpdated -= Majordomo_OnServerCurrentTimeUpdated;
            base.OnFormClosed(e);
        }
        #endregion

        private void ribbonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem9_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem10_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem11_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void repositoryItemButtonEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.ViewBillsQuickly();
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.ViewBillsQuickly();
        }

        private void repositoryItemButtonEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.ViewCustomersQuickly();
        }

        private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.ViewCustomersQuickly();
        }

        /// <summary>
        /// 单据快速查看: 各类单据中编号含所输文字的
        /// </summary>
        void ViewBillsQuickly()
        {
            mText1 = (Convert.ToString(barEditItem2.EditValue) ?? "").Trim();
            if (mText1.Length == 0) return;
            DataTable bills = new DataTable();
            bills.Columns.Add("单据");
            bills.Columns.Add("Code");
            // Every concrete Bill type in the models assembly is searched, skipping types without
            // ModelDataAttribute and failed queries. Each hit adds the type's TableDescription
            // with the matching code; for example, the text 12 lists every bill whose code
            // contains 12, in any bill type.
            foreach (Type t in typeof(Function).Assembly.GetTypes().Where(x => typeof(Wellario.EMS.Models.Bill).IsAssignableFrom(x) && !x.IsAbstract))
            {
                ModelDataAttribute data = (ModelDataAttribute)Attribute.GetCustomAttribute(t, typeof(ModelDataAttribute));
                Result r = data == null ? null : Majordomo.CurRemoteProxy.OnViewAsDataTable(t.FullName, "", new Dictionary<string, object> { { "Code LIKE", "%" + mText1 + "%" } }, "Code");
                if (r != null && r.Succeed && r.Data is DataTable)
                    foreach (DataRow row in r.DataAsDataTable.Rows) bills.Rows.Add(data.TableDescription, row["Code"]);
            }
            // The window opens even when nothing matched, showing an empty table.
            FormToolbarViewQuickly4Bill.Present(bills);
        }

        /// <summary>
        /// 客户快速查看: 名称含所输文字的客户
        /// </summary>
        void ViewCustomersQuickly()
        {
            mText2 = (Convert.ToString(barEditItem3.EditValue) ?? "").Trim();
            if (mText2.Length == 0) return;
            Result r = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.CRM.Customer).FullName, "", new Dictionary<string, object> { { "Name LIKE", "%" + mText2 + "%" } }, "Code");
            // Unlike the bill search, a failed customer query shows nothing.
            if (r.Succeed)
                FormToolbarViewQuickly4Customer.Present(r.DataAsDataTable);
        }

        private void repositoryItemComboBox1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.DoQuickSearch();
        }

        private void repositoryItemComboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.DoQuickSearch();
        }

        private void ribbonItem12_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem13_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem14_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem15_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem16_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem17_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItemExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void ribbonItem18_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem19_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.toolStripMenuItemShow_Click(null, null);
        }

        private void ribbonItem20_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem21_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem22_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void toolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            Helper4ClientsControls.ShowAbout();
        }

        static FormClientCommon()
        {
            HappyToLogMsg.Startup();
        }
    }
}
