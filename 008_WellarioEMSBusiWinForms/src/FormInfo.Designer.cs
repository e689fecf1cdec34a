namespace Wellario.EMS.BusiWinForms {
    partial class FormInfo {
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.rbbcnMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.RBBN_BASE_OPS = new DevExpress.XtraBars.BarSubItem();
            this.BTN_GSS_OPS_CANCEL = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.BTN_GSS_OPS_NULLIFY = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_RBBP_OPS = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_Adt_OPS_QUERY = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_Adt_OPS_QUERY1 = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_GSS_OPS_DEL = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_CODE_OPS_RELEASE = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_CODE_OPS_LOCK = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_RBBN_PRN_BARCODE = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_GSS_OPS_SAVE = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_RBBN_PRN_LABEL = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_RBBN_PRN_COSTLABEL = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_RBBN_SCAN_DOWNGRADE = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_RBBN_SCAN_UPGRADE = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_B2B_OPS_TODIST = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_RBBN_EXCEL_INFOS_IN = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_RBBN_IND_TREE = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_RBBN_IND_EXCEL_PRINT = new DevExpress.XtraBars.BarButtonItem();
            this.BarStaticItem_Status = new DevExpress.XtraBars.BarStaticItem();
            this.BarStaticItem_PyCode = new DevExpress.XtraBars.BarStaticItem();
            this.BarStaticItem_OPS = new DevExpress.XtraBars.BarStaticItem();
            this.RBPG_DETAIL = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RBPGROUP_RBBP_OPS_E = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RBPGROUP_GSS_OPS = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RBPGRP_OPS_CMM = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RBPG_FI_OPS_LOCK = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RBPG_DETAIL_EXT = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RBPG_OPS_PRN = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RBPG_OPS_EXCEL = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RBPG_SCAN = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RBPG_SCAN_RELATION = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.statusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu();
            this.SuspendLayout();
            // 
            // rbbcnMain
            // 
            this.rbbcnMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RBBN_BASE_OPS,
            this.BTN_GSS_OPS_CANCEL,
            this.barStaticItem1,
            this.BTN_GSS_OPS_NULLIFY,
            this.BTN_RBBP_OPS,
            this.Btn_Adt_OPS_QUERY,
            this.Btn_Adt_OPS_QUERY1,
            this.BTN_GSS_OPS_DEL,
            this.BTN_CODE_OPS_RELEASE,
            this.BTN_CODE_OPS_LOCK,
            this.BTN_RBBN_PRN_BARCODE,
            this.BTN_GSS_OPS_SAVE,
            this.BTN_RBBN_PRN_LABEL,
            this.BTN_RBBN_PRN_COSTLABEL,
            this.BTN_RBBN_SCAN_DOWNGRADE,
            this.BTN_RBBN_SCAN_UPGRADE,
            this.BTN_B2B_OPS_TODIST,
            this.BTN_RBBN_EXCEL_INFOS_IN,
            this.BTN_RBBN_IND_TREE,
            this.BTN_RBBN_IND_EXCEL_PRINT,
            this.BarStaticItem_Status,
            this.BarStaticItem_PyCode,
            this.BarStaticItem_OPS});
            this.rbbcnMain.Name = "rbbcnMain";
            this.rbbcnMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RBPG_DETAIL,
            this.RBPG_SCAN,
            this.ribbonPage1});
            this.rbbcnMain.StatusBar = this.statusBar;
            // 
            // 工具箱按钮
            // 
            this.RBBN_BASE_OPS.Caption = "基本操作";
            this.BTN_GSS_OPS_CANCEL.Caption = "取消";
            this.BTN_GSS_OPS_NULLIFY.Caption = "作废";
            this.BTN_RBBP_OPS.Caption = "新建";
            this.BTN_RBBP_OPS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnInfoAdd);
            this.Btn_Adt_OPS_QUERY.Caption = "查询";
            this.Btn_Adt_OPS_QUERY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnQueryClick);
            this.Btn_Adt_OPS_QUERY1.Caption = "高级查询";
            this.BTN_GSS_OPS_DEL.Caption = "删除";
            this.BTN_GSS_OPS_DEL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnInfoDel);
            this.BTN_CODE_OPS_RELEASE.Caption = "解锁编码";
            this.BTN_CODE_OPS_LOCK.Caption = "锁定编码";
            this.BTN_RBBN_PRN_BARCODE.Caption = "打印条码";
            this.BTN_GSS_OPS_SAVE.Caption = "保存";
            this.BTN_GSS_OPS_SAVE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnInfoEdit);
            this.BTN_RBBN_PRN_LABEL.Caption = "打印标签";
            this.BTN_RBBN_PRN_COSTLABEL.Caption = "打印成本标签";
            this.BTN_RBBN_SCAN_DOWNGRADE.Caption = "下级";
            this.BTN_RBBN_SCAN_UPGRADE.Caption = "上级";
            this.BTN_B2B_OPS_TODIST.Caption = "分发";
            this.BTN_RBBN_EXCEL_INFOS_IN.Caption = "Excel导入";
            this.BTN_RBBN_IND_TREE.Caption = "树形查看";
            this.BTN_RBBN_IND_EXCEL_PRINT.Caption = "Excel打印";
            this.BarStaticItem_Status.Caption = "";
            this.BarStaticItem_PyCode.Caption = "";
            this.BarStaticItem_OPS.Caption = "";
            // 
            // RBPG_DETAIL
            // 
            this.RBPG_DETAIL.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RBPGROUP_RBBP_OPS_E,
            this.RBPGROUP_GSS_OPS,
            this.RBPGRP_OPS_CMM,
            this.RBPG_FI_OPS_LOCK,
            this.RBPG_DETAIL_EXT,
            this.RBPG_OPS_PRN,
            this.RBPG_OPS_EXCEL});
            this.RBPG_DETAIL.Name = "RBPG_DETAIL";
            this.RBPG_DETAIL.Text = "信息";
            this.RBPGROUP_RBBP_OPS_E.ItemLinks.Add(this.BTN_RBBP_OPS);
            this.RBPGROUP_RBBP_OPS_E.Text = "新建";
            this.RBPGROUP_GSS_OPS.ItemLinks.Add(this.BTN_GSS_OPS_SAVE);
            this.RBPGROUP_GSS_OPS.ItemLinks.Add(this.BTN_GSS_OPS_DEL);
            this.RBPGROUP_GSS_OPS.ItemLinks.Add(this.BTN_GSS_OPS_CANCEL);
            this.RBPGROUP_GSS_OPS.ItemLinks.Add(this.BTN_GSS_OPS_NULLIFY);
            this.RBPGROUP_GSS_OPS.Text = "操作";
            this.RBPGRP_OPS_CMM.ItemLinks.Add(this.Btn_Adt_OPS_QUERY);
            this.RBPGRP_OPS_CMM.ItemLinks.Add(this.Btn_Adt_OPS_QUERY1);
            this.RBPGRP_OPS_CMM.ItemLinks.Add(this.RBBN_BASE_OPS);
            this.RBPGRP_OPS_CMM.Text = "常用";
            this.RBPG_FI_OPS_LOCK.ItemLinks.Add(this.BTN_CODE_OPS_LOCK);
            this.RBPG_FI_OPS_LOCK.ItemLinks.Add(this.BTN_CODE_OPS_RELEASE);
            this.RBPG_FI_OPS_LOCK.Text = "编码";
            this.RBPG_DETAIL_EXT.Text = "更多";
            this.RBPG_OPS_PRN.ItemLinks.Add(this.BTN_RBBN_PRN_BARCODE);
            this.RBPG_OPS_PRN.ItemLinks.Add(this.BTN_RBBN_PRN_LABEL);
            this.RBPG_OPS_PRN.ItemLinks.Add(this.BTN_RBBN_PRN_COSTLABEL);
            this.RBPG_OPS_PRN.Text = "打印";
            this.RBPG_OPS_EXCEL.ItemLinks.Add(this.BTN_RBBN_EXCEL_INFOS_IN);
            this.RBPG_OPS_EXCEL.ItemLinks.Add(this.BTN_RBBN_IND_EXCEL_PRINT);
            this.RBPG_OPS_EXCEL.Text = "Excel";
            // 
            // RBPG_SCAN
            // 
            this.RBPG_SCAN.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RBPG_SCAN_RELATION,
            this.ribbonPageGroup2});
            this.RBPG_SCAN.Name = "RBPG_SCAN";
            this.RBPG_SCAN.Text = "浏览";
            this.RBPG_SCAN_RELATION.ItemLinks.Add(this.BTN_RBBN_SCAN_UPGRADE);
            this.RBPG_SCAN_RELATION.ItemLinks.Add(this.BTN_RBBN_SCAN_DOWNGRADE);
            this.RBPG_SCAN_RELATION.ItemLinks.Add(this.BTN_RBBN_IND_TREE);
            this.RBPG_SCAN_RELATION.Text = "关联";
            this.ribbonPageGroup2.ItemLinks.Add(this.BTN_B2B_OPS_TODIST);
            this.ribbonPageGroup2.Text = "分发";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup3);
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "其他";
            this.ribbonPageGroup3.ItemLinks.Add(this.barStaticItem1);
            this.ribbonPageGroup3.Text = "其他";
            // 
            // statusBar
            // 
            this.statusBar.ItemLinks.Add(this.BarStaticItem_Status);
            this.statusBar.ItemLinks.Add(this.BarStaticItem_PyCode);
            this.statusBar.ItemLinks.Add(this.BarStaticItem_OPS);
            this.statusBar.Name = "statusBar";
            this.statusBar.Ribbon = this.rbbcnMain;
            // 
            // FormInfo
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.rbbcnMain);
            this.Name = "FormInfo";
            this.ResumeLayout(false);
        }
    }
}
