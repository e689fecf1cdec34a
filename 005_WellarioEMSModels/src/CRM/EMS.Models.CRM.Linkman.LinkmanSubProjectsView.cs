/*
 * Read-only row model for CRM_LinkmanSubProjectsView, with eight string columns per row and no
 * setters. The class attributes make 项目编号 the key column, order rows by 参与方面 then 项目编号 descending,
 * and ask for pages of 30. Because the class derives from EMSModelView, the key is a property it
 * declares itself, not an inherited Id. Two columns name BDC.EnumItem for translation, and the
 * phone column carries a purview string.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;

namespace Wellario.EMS.Models.CRM
{

    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_LinkmanSubProjectsView", TableDescription = "联络人员参与项目视图")]
    [EMSModelViewTable(KeyColumnName = "项目编号", OrderByString = "参与方面,项目编号 DESC", IsEnablePaging = true, PagingSize = 30)]
    public class LinkmanSubProjectsView : EMSModelView
    {
        private string m参与方面 = string.Empty;
        private string m项目编号 = string.Empty;
        private string m项目名称 = string.Empty;
        private string m联系电话 = string.Empty;
        private string m项目类型 = string.Empty;
        private string m项目进度 = string.Empty;
        /// <summary>
        /// m开始日期 is a string, not a DateTime, so the getter returns whatever text the view supplies
        /// and this class does no date parsing.
        /// </summary>
        private string m开始日期 = string.Empty;
        private string m说明备注 = string.Empty;
        public LinkmanSubProjectsView()
            : base()
        {
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 参与方面
        {
            get
            {
                return this.m参与方面;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 项目编号
        {
            get
            {
                return this.m项目编号;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 项目名称
        {
            get
            {
                return this.m项目名称;
            }
        }
        /// <summary>
        /// 联系电话 is tagged with the purview string ZZZ_Secret_CustomerPhone. The phone columns in
        /// the opportunity and service views below use the same string, so a change to that tag has
        /// to be made in all three places.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        public string 联系电话
        {
            get
            {
                return this.m联系电话;
            }
        }
        /// <summary>
        /// 项目类型 and 项目进度 both name Wellario.EMS.Models.BDC.EnumItem as their translate type. The
        /// string held in each field is the value paired with that type, which is not necessarily
        /// the text that ends up shown.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 项目类型
        {
            get
            {
                return this.m项目类型;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 项目进度
        {
            get
            {
                return this.m项目进度;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 开始日期
        {
            get
            {
                return this.m开始日期;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 说明备注
        {
            get
            {
                return this.m说明备注;
            }
        }
    }
}
