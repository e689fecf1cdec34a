using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.CRM;
using BusinessSub = Wellario.EMS.Models.RSM.BusinessSub;

namespace Wellario.EMS.ClientsControls.CRM
{
    partial class FormNegotiatedPrices
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelMain;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DXDgvEditor dgvEditor;

        /// <summary>
        /// 客户的各经营子项价格（每个子项一行：选定、标准单价、协议价格、生效日期）
        /// </summary>
        private DataTable dataTable;
        /// <summary>
        /// 客户已有的协议价格，按Id
        /// </summary>
        private Dictionary<string, NegotiatedPrice> mPrices;
        private string mCustomerCode;

        public FormNegotiatedPrices()
        {
            InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMain = new System.Windows.Forms.Panel();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.dgvEditor = new DXDgvEditor();
            this.SuspendLayout();
            // 
            // bar1：选择
            // 
            this.barButtonItem2.Caption = "全选";
            this.barButtonItem3.Caption = "全不选";
            this.barButtonItem4.Caption = "反选";
            this.barButtonItem5.Caption = "默认子项";
            this.barButtonItem6.Caption = "已议价";
            this.barButtonItem7.Caption = "未议价";
            this.barButtonItem8.Caption = "低于标准价";
            this.barButtonItem13.Caption = "高于标准价";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            this.bar1.BarName = "bar1";
            this.bar1.ItemLinks.AddRange(new DevExpress.XtraBars.BarItem[] { this.barButtonItem2, this.barButtonItem3, this.barButtonItem4, this.barButtonItem5, this.barButtonItem6, this.barButtonItem7, this.barButtonItem8, this.barButtonItem13 });
            // 
            // bar2：折扣（按标准单价）
            // 
            this.barButtonItem14.Caption = "九五折";
            this.barButtonItem9.Caption = "九折";
            this.barButtonItem10.Caption = "八五折";
            this.barButtonItem11.Caption = "八折";
            this.barButtonItem12.Caption = "七五折";
            this.barButtonItem15.Caption = "七折";
            this.barButtonItem16.Caption = "六五折";
            this.barButtonItem17.Caption = "六折";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            this.bar2.BarName = "bar2";
            this.bar2.ItemLinks.AddRange(new DevExpress.XtraBars.BarItem[] { this.barButtonItem14, this.barButtonItem9, this.barButtonItem10, this.barButtonItem11, this.barButtonItem12, this.barButtonItem15, this.barButtonItem16, this.barButtonItem17 });
            // 
            // dgvEditor
            // 
            this.dgvEditor.Name = "dgvEditor";
            this.dgvEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEditor.OnCellValueChanged += (s, e) => this.HeaderText = "协议价格有修改，提交后保存";
            // 
            // panelMain
            // 
            this.panelMain.Location = new System.Drawing.Point(12, 44);
            this.panelMain.Size = new System.Drawing.Size(736, 380);
            this.panelMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelMain.Controls.Add(this.dgvEditor);
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2, this.bar1 });
            this.barManager1.Form = this.panelMain;
            // 
            // FormNegotiatedPrices
            // 
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.panelMain);
            this.Name = "FormNegotiatedPrices";
            this.Text = "客户商议价格";
            this.HeaderText = "客户商议价格";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 打开客户商议价格窗体，列出该客户各经营子项的价格
        /// </summary>
        internal static FormNegotiatedPrices Present(string customerCode, string customerName)
        {
            FormNegotiatedPrices vForm = new FormNegotiatedPrices();
            vForm.mCustomerCode = customerCode;
            vForm.Text = customerName + " 客户商议价格";
            vForm.LoadPrices();
            vForm.Show();
            return vForm;
        }

        /// <summary>
        /// 载入各经营子项（标准单价）与客户的协议价格（同一子项取最近生效的）
        /// </summary>
        private void LoadPrices()
        {
            this.dataTable = new DataTable();
            this.dataTable.Columns.Add("Selected", typeof(bool));
            this.dataTable.Columns.Add("BusinessSubCode", typeof(string));
            this.dataTable.Columns.Add("Name", typeof(string));
            this.dataTable.Columns.Add("StandardPrice", typeof(decimal));
            this.dataTable.Columns.Add("Price", typeof(decimal));
            this.dataTable.Columns.Add("StartDate", typeof(DateTime));
            this.dataTable.Columns.Add("IsDefault", typeof(bool));
            this.dataTable.Columns.Add("Id", typeof(string));
            this.dataTable.PrimaryKey = new DataColumn[] { this.dataTable.Columns["BusinessSubCode"] };
            foreach (BusinessSub vSub in (Majordomo.CurRemoteProxy.OnQuery(typeof(BusinessSub).FullName, "", new Dictionary<string, object>(), false).Data as ArrayList) ?? new ArrayList())
                this.dataTable.Rows.Add(false, vSub.Code, vSub.Name, vSub.Price, DBNull.Value, DBNull.Value, vSub.IsDefault, DBNull.Value);
            this.mPrices = new Dictionary<string, NegotiatedPrice>();
            Dictionary<string, object> vParameters = new Dictionary<string, object> { { "CustomerCode", this.mCustomerCode ?? "" } };
            foreach (NegotiatedPrice vPrice in (Majordomo.CurRemoteProxy.OnQuery(typeof(NegotiatedPrice).FullName, "", vParameters, false).Data as ArrayList) ?? new ArrayList())
            {
                DataRow vRow = this.dataTable.Rows.Find(vPrice.BusinessSubCode) ?? this.dataTable.Rows.Add(false, vPrice.BusinessSubCode, "", 0m, DBNull.Value, DBNull.Value, false, DBNull.Value);
                if (vRow["StartDate"] != DBNull.Value && (DateTime)vRow["StartDate"] > vPrice.StartDate) continue;
                vRow["Price"] = vPrice.Price;
                vRow["StartDate"] = vPrice.StartDate;
                vRow["Id"] = vPrice.Id.ToString();
                this.mPrices[vPrice.Id.ToString()] = vPrice;
            }
            this.dataTable.AcceptChanges();
            string[] vColumns = { "Selected", "选定", "BusinessSubCode", "子项编号", "Name", "子项名称", "StandardPrice", "标准单价", "Price", "协议价格", "StartDate", "生效日期" };
            if (this.dgvEditor.CurView.Columns.Count == 0)
                for (int i = 0; i < vColumns.Length; i += 2) this.dgvEditor.CurView.Columns.AddVisible(vColumns[i], vColumns[i + 1]);
            this.dgvEditor.DataSourceAsDataTable = this.dataTable;
        }

        /// <summary>
        /// 按按钮选定行：全选、全不选、反选、默认子项、已议价、未议价、低于或高于标准价
        /// </summary>
        private void SelectDefault(object sender)
        {
            int vMode = Array.IndexOf(new object[] { this.barButtonItem2, this.barButtonItem3, this.barButtonItem4, this.barButtonItem5, this.barButtonItem6, this.barButtonItem7, this.barButtonItem8, this.barButtonItem13 }, sender);
            if (vMode < 0 || this.dataTable == null) return;
            foreach (DataRow vRow in this.dataTable.Rows)
            {
                bool vHasPrice = vRow["Price"] != DBNull.Value;
                decimal vPrice = vHasPrice ? (decimal)vRow["Price"] : 0m, vStandard = (decimal)vRow["StandardPrice"];
                bool[] vSelected = { true, false, !(bool)vRow["Selected"], (bool)vRow["IsDefault"], vHasPrice, !vHasPrice, vHasPrice && vPrice < vStandard, vHasPrice && vPrice > vStandard };
                vRow["Selected"] = vSelected[vMode];
            }
        }

        /// <summary>
        /// 选定行的协议价格按标准单价打折（如"9.5"为九五折），生效日期为今天
        /// </summary>
        private void ApplyDiscount(string discount)
        {
            if (this.dataTable == null) return;
            decimal vRate = decimal.Parse(discount, System.Globalization.CultureInfo.InvariantCulture) / 10m;
            foreach (DataRow vRow in this.dataTable.Select("Selected = true"))
            {
                vRow["Price"] = Math.Round((decimal)vRow["StandardPrice"] * vRate, 2);
                vRow["StartDate"] = DateTime.Today;
            }
            this.HeaderText = "协议价格有修改，提交后保存";
        }

        /// <summary>
        /// 提交：保存协议价格或生效日期有改变的行（新议价的子项新增协议价格）
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
            if (this.dataTable == null) return;
            foreach (DataRow vRow in this.dataTable.Rows)
            {
                if (vRow.RowState != DataRowState.Modified || vRow["Price"] == DBNull.Value
                    || (Equals(vRow["Price", DataRowVersion.Original], vRow["Price"]) && Equals(vRow["StartDate", DataRowVersion.Original], vRow["StartDate"]))) continue;
                bool vIsNew = vRow["Id"] == DBNull.Value;
                NegotiatedPrice vPrice = vIsNew ? new NegotiatedPrice { CustomerCode = this.mCustomerCode, BusinessSubCode = (string)vRow["BusinessSubCode"] } : this.mPrices[(string)vRow["Id"]];
                vPrice.Price = (decimal)vRow["Price"];
                vPrice.StartDate = vRow["StartDate"] == DBNull.Value ? DateTime.Today : (DateTime)vRow["StartDate"];
                FormNegotiatedPrice.ChargeToCurrentUser(vPrice);
                Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnCommitSave(vPrice, vIsNew);
                if (!vResult.Succeed)
                {
                    this.HeaderText = vResult.ErrorExplanation;
                    return;
                }
            }
            LoadPrices();
            this.HeaderText = "协议价格已保存";
        }
    }
}
