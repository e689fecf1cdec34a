/*
 * Read-only row model for the CRM_CustomerSubRemandsView view, exposing four string columns
 * through getters over private fields. The class attributes name the view, use a key column called
 * Id that this class does not declare itself, order rows by 提醒类型 then Sys4CreateTime descending,
 * and ask for paging in pages of 25.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using Dalsalia;

namespace Wellario.EMS.Models.CRM
{

    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerSubRemandsView", TableDescription = "客户提醒视图")]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "提醒类型,Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 25)]
    public class CustomerSubRemandsView : EMSModelViewWithId
    {
        /// <summary>
        /// Fields start as string.Empty, so a field that is never filled reads as an empty string,
        /// not null. No setter exists in this class, so nothing here changes them after
        /// construction.
        /// </summary>
        private string m提醒类型 = string.Empty;
        private string m提醒时机 = string.Empty;
        private string m提醒内容 = string.Empty;
        private string m适用角色 = string.Empty;
        public CustomerSubRemandsView()
            : base()
        {
        }
        /// <summary>
        /// 提醒类型 is the only column in this class that names Wellario.EMS.Models.BDC.EnumItem as its
        /// translate type.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 提醒类型
        {
            get
            {
                return m提醒类型;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 170)]
        public string 提醒时机
        {
            get
            {
                return m提醒时机;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 提醒内容
        {
            get
            {
                return m提醒内容;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 适用角色
        {
            get
            {
                return m适用角色;
            }
        }
    }
}
