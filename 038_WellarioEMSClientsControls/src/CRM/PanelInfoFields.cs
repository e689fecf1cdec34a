/*
 * Lays out an editor for a record's properties, with one row per given property name: a label in
 * column 0, a text box in column 1, and an error label in the row after the last field. Fill
 * copies property values into the boxes as text. Verify reads the boxes back, converts each to its
 * property's type, and writes to the record only if every field passes. The three arrays share an
 * index, so entry i of each refers to the same property and table row i.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 信息记录（客户、联系人）的编辑栏: 每个字段一个标签与文本框, 标签取模型属性的中文名
    /// </summary>
    public class PanelInfoFields : TableLayoutPanel
    {
        private readonly PropertyInfo[] mProperties;
        private readonly DXTextEdit[] mEdits;
        private readonly Label[] mLabels;
        private readonly Label mError = new Label { Name = "lblError", AutoSize = true, ForeColor = System.Drawing.Color.Red };

        public PanelInfoFields(Type infoType, params string[] propertyNames)
        {
            this.ColumnCount = 2;
            this.AutoScroll = true;
            mProperties = new PropertyInfo[propertyNames.Length];
            mEdits = new DXTextEdit[propertyNames.Length];
            mLabels = new Label[propertyNames.Length];
            for (int i = 0; i < propertyNames.Length; i++)
            {
                mProperties[i] = infoType.GetProperty(propertyNames[i]);
                mEdits[i] = new DXTextEdit { Name = "txt" + propertyNames[i], Width = 300 };
                mLabels[i] = new Label { Text = Model.DisplayName(mProperties[i]), AutoSize = true, Anchor = AnchorStyles.Left };
                this.Controls.Add(mLabels[i], 0, i);
                this.Controls.Add(mEdits[i], 1, i);
            }
            this.Controls.Add(mError, 1, propertyNames.Length);
        }

        /// <summary>
        /// 显示校验的错误
        /// </summary>
        public void ShowError(string message)
        {
            mError.Text = message;
        }

        /// <summary>
        /// 把记录的字段显示到文本框
        /// </summary>
        public void Fill(object customer)
        {
            for (int i = 0; i < mProperties.Length; i++)
                mEdits[i].Text = customer == null ? "" : Convert.ToString(mProperties[i].GetValue(customer, null));
        }

        /// <summary>
        /// 名称必填、数值与日期须合格; 通过时把文本框的值写回记录
        /// </summary>
        public bool Verify(object customer)
        {
            if (customer == null) return false;
            // Only a property named exactly Name is required, and it is checked before any
            // conversion, so a blank name is reported even when other fields are malformed.
            for (int i = 0; i < mProperties.Length; i++)
                if (mProperties[i].Name == "Name" && mEdits[i].Text.Trim().Length == 0)
                {
                    mError.Text = "名称不能为空";
                    mEdits[i].Focus();
                    return false;
                }
            // Values are collected first and written only after every field converts, so a failed
            // check leaves the record unchanged.
            object[] vValues = new object[mProperties.Length];
            for (int i = 0; i < mProperties.Length; i++)
            {
                string vText = mEdits[i].Text.Trim();
                Type vType = mProperties[i].PropertyType;
                try
                {
                    // An empty box for a value type gives that type's default, for example 0 for
                    // int. Text such as "abc" for an int throws FormatException, which is reported
                    // with that field's label.
                    vValues[i] = vText.Length == 0 && vType.IsValueType ? Activator.CreateInstance(vType) : Convert.ChangeType(vText, vType);
                }
                catch (FormatException)
                {
                    mError.Text = mLabels[i].Text + "的格式不正确";
                    mEdits[i].Focus();
                    return false;
                }
            }
            mError.Text = "";
            for (int i = 0; i < mProperties.Length; i++)
                mProperties[i].SetValue(customer, vValues[i], null);
            return true;
        }
    }
}
