/*
 * Row model for CRM_LinkmanWrapup4FlowHistory4ServiceProcessView, keyed by the Code column (marked
 * hidden), ordered by Sys4CreateTime descending and paged 50 at a time. It has the same shape as
 * the opportunity view: the customer column is settable and tagged ZZZ_Secret_Customer, the phone
 * column is tagged ZZZ_Secret_CustomerPhone, and every other column is a read-only string.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;

namespace Wellario.EMS.Models.CRM
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_LinkmanWrapup4FlowHistory4ServiceProcessView", TableDescription = "联络人员服务记录")]
    [EMSModelViewTable(KeyColumnName = "Code", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    public class LinkmanWrapup4FlowHistory4ServiceProcessView : EMSModelViewWithId
    {
        private string m服务客户 = string.Empty;
        private string m负责人员 = string.Empty;
        private string m联系电话 = string.Empty;
        private string m服务状态 = string.Empty;
        private string m服务主题 = string.Empty;
        /// <summary>
        /// m预计结束 is a string, so the 90-wide column carries the view's text unchanged and this
        /// class does no date handling.
        /// </summary>
        private string m预计结束 = string.Empty;
        private string m当前阶段 = string.Empty;
        private string m阶段备注 = string.Empty;
        private string m服务起源 = string.Empty;
        private string mCode = string.Empty;
        public LinkmanWrapup4FlowHistory4ServiceProcessView()
            : base()
        {
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        public string 服务客户
        {
            get
            {
                return this.m服务客户;
            }
            // The setter stores value as given, so assigning null replaces the string.Empty
            // default with null.
            set
            {
                this.m服务客户 = value;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 负责人员
        {
            get
            {
                return this.m负责人员;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        public string 联系电话
        {
            get
            {
                return this.m联系电话;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 服务状态
        {
            get
            {
                return this.m服务状态;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 服务主题
        {
            get
            {
                return this.m服务主题;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 预计结束
        {
            get
            {
                return this.m预计结束;
            }
        }
        /// <summary>
        /// 当前阶段 names BDC.BilayerSub as its translate type, while 服务起源 below names EnumItem.
        /// Swapping the two attributes would pair each stored value with the other type.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        public string 当前阶段
        {
            get
            {
                return this.m当前阶段;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 阶段备注
        {
            get
            {
                return this.m阶段备注;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 服务起源
        {
            get
            {
                return this.m服务起源;
            }
        }
        /// <summary>
        /// Code sets no width and is marked hidden. Its name is the KeyColumnName string on the
        /// class, so the property name and that string must change together.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string Code
        {
            get
            {
                return this.mCode;
            }
        }
    }
}
