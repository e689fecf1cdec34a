/*
 * Describes one row of the PIM_NoteView notes source with a shared flag, creator, registration
 * time, note text, a hidden Colour and a hidden UserCode, all read-only. Rows are ordered by 登记
 * descending with paging. Five foreground rules test Colour for equality with Red, DimGray,
 * Purple, Green or SteelBlue and tint the text in that colour, so any other value gets no rule.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models;

namespace Wellario.EMS.Models.PIM {
    /// <summary>
    /// 表：EMS.PIM_NoteView 的数据模型
    /// </summary>
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_NoteView", TableDescription = "记事记录", QueryNoLock = true)]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression = "[Colour] = 'Red'", ColorName = "Red" )]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression = "[Colour] = 'DimGray'", ColorName = "DimGray" )]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression = "[Colour] = 'Purple'", ColorName = "Purple" )]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression = "[Colour] = 'Green'", ColorName = "Green" )]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression = "[Colour] = 'SteelBlue'", ColorName = "SteelBlue" )]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "登记 DESC", IsEnablePaging = true)]
    [Serializable]
    public class NoteView : EMSModelViewWithId {
        
        private bool m共享 = false;
        private string m创建 = string.Empty;
        /// <summary>
        /// 登记 is a real DateTime, starting at DateTime.MinValue, and is the sort column, so later
        /// entries come first.
        /// </summary>
        private DateTime m登记 = default(DateTime);
        private string m记事 = string.Empty;

        private string mColour = string.Empty;
        private string mUserCode = string.Empty;


        #region 构造函数
        #region 普通构造函数
        public NoteView() {
        }
        #endregion
        #endregion
        #region 数据字段
        #region 共享
        /// <summary>
        /// 共享 and 记事 are the only two columns with ColumnForceBringToClient = true.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnForceBringToClient = true)]
        public bool 共享 {
            get { return this.m共享; }
        }
        #endregion
        #region 创建
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 创建 {
            get { return this.m创建; }
        }
        #endregion
        #region 登记
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 登记 {
            get { return this.m登记; }
        }
        #endregion
        #region 记事
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250, ColumnForceBringToClient = true)]
        public string 记事 {
            get { return this.m记事; }
        }
        #endregion

        #region Colour
        /// <summary>
        /// Hidden, yet all five text-colour rules read it. The empty default matches none of them,
        /// so such a note gets no colour rule.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string Colour {
            get { return this.mColour; }
        }
        #endregion
        #region UserCode
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string UserCode {
            get { return this.mUserCode; }
        }
        #endregion
        #endregion
    }
}
