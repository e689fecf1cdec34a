/*
 * Maps a small read-only view with two string columns, BJX_CN and BJX_EN, sorted by BJX_EN. The
 * constructor starts both as empty strings, and nothing in this class changes them afterwards.
 */
namespace Wellario.EMS.Models.CRM
{
    using Dalsalia.Data.Attributes;
    using System;
    using System.Runtime.CompilerServices;

    [ModelData(DatabaseAppName="Wellario.EMS.Models", TableName="CRM_LinkmanBJXView", TableDescription="百家姓氏视图"), EMSModelViewTable(KeyColumnName="CN", OrderByString="BJX_EN"), Serializable]
    public class LinkmanBJXView : EMSModelView
    {
        private string mBJX_CN;
        private string mBJX_EN;

        public LinkmanBJXView()
        {
            this.mBJX_CN = this.mBJX_EN = string.Empty;
        }

        [ModelPropertyData]
        public string BJX_CN
        {
            get
            {
                return this.mBJX_CN;
            }
        }

        [ModelPropertyData]
        public string BJX_EN
        {
            get
            {
                return this.mBJX_EN;
            }
        }
    }
}
