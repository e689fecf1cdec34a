/*
 * Shared header support for the fund income, outgoing and transfer forms. Helper4Present4FAM
 * places label/editor rows and validates a debit-credit entry against the buffered accounts.
 * EntryEditors4FAM builds the six-row header panel, and its Fill and Save methods move values
 * between the editors and a Bill through reflection by property name. Save runs the checks first
 * and touches the bill only when they pass, so a rejected entry leaves the bill unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.FAM;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Wellario.EMS.Tests")]

namespace Wellario.EMS.ClientsControls.FAM
{
    public static partial class Helper4Present4FAM
    {
        /// <summary>现金科目、银行科目的编码（其下级科目为各现金、银行账户）</summary>
        internal const string CashAccountCode = "1001", BankAccountCode = "1002";

        /// <summary>在第row行放一个标签和它的编辑框</summary>
        internal static T AddRow<T>(Control parent, int row, string caption, T editor, LabelControl label = null) where T : Control
        {
            label = label ?? new LabelControl();
            label.Text = caption;
            // Rows are 30 px apart and each label sits 4 px below its editor; for row 2 the label
            // goes at (12, 76) and the editor at (110, 72).
            label.Location = new Point(12, 16 + row * 30);
            label.AutoSize = true;
            parent.Controls.Add(label);
            editor.Location = new Point(110, 12 + row * 30);
            editor.Width = 240;
            parent.Controls.Add(editor);
            return editor;
        }

        /// <summary>按编码找科目（科目缓冲）</summary>
        internal static Account FindAccount(string code)
        {
            // A null account list is scanned as empty; the first account with a matching code is
            // returned, and null if none matches.
            foreach (Account vAccount in EMSBuffers.FAM.Accounts.AllAccounts ?? new System.Collections.ArrayList())
                if (vAccount.Code == code) return vAccount;
            return null;
        }

        /// <summary>借贷分录的检查：金额大于零，借贷为两个不同的已有明细科目；返回错误说明，通过时为null</summary>
        internal static string CheckEntry(string debitCode, string creditCode, decimal amount)
        {
            // The amount is checked before the accounts, so an amount of 0 is reported even when
            // both codes are also invalid.
            if (amount <= 0) return "金额必须大于零";
            // The credit code is checked only if the debit code passes, so at most one error is
            // returned.
            string vError = CheckAccount(debitCode) ?? CheckAccount(creditCode);
            return vError ?? (debitCode == creditCode ? "借方与贷方不能是同一科目" : null);
        }

        /// <summary>记账科目须为已有的明细科目；返回错误说明，通过时为null</summary>
        internal static string CheckAccount(string code)
        {
            Account vAccount = FindAccount(code);
            if (vAccount == null) return "科目不存在: " + code;
            return vAccount.IsDetail ? null : "只能使用明细科目: " + code;
        }
    }

    /// <summary>收入、支出、划拨单共有的表头：日期、借方科目、贷方科目、金额、说明、支付方式</summary>
    internal sealed class EntryEditors4FAM : Panel
    {
        internal readonly DateEdit Date = new DateEdit();
        internal readonly DXTextEdit4Code Debit = new DXTextEdit4Code(), Credit = new DXTextEdit4Code();
        internal readonly DXTextEdit4Figure Amount = new DXTextEdit4Figure();
        internal readonly DXTextEdit Description = new DXTextEdit();
        internal readonly Wellario.EMS.BusiWinForms.CmbEnumItems PaymentMode = new Wellario.EMS.BusiWinForms.CmbEnumItems { EnumSpecCode = "Finance_PaymentMode" };

        internal EntryEditors4FAM(Form form, string debitCaption, string creditCaption)
        {
            Dock = DockStyle.Fill;
            Helper4Present4FAM.AddRow(this, 0, "日期", Date);
            Helper4Present4FAM.AddRow(this, 1, debitCaption, Debit);
            Helper4Present4FAM.AddRow(this, 2, creditCaption, Credit);
            Helper4Present4FAM.AddRow(this, 3, "金额", Amount);
            Helper4Present4FAM.AddRow(this, 4, "说明", Description);
            Helper4Present4FAM.AddRow(this, 5, "支付方式", PaymentMode);
            form.Controls.Add(this);
            BringToFront();
        }

        /// <summary>
        /// The bill's runtime type must have a public property with exactly this name; Get and Set
        /// let one panel serve any bill type that has these property names.
        /// </summary>
        private static object Get(Bill bill, string name) { return bill.GetType().GetProperty(name).GetValue(bill, null); }

        private static void Set(Bill bill, string name, object value) { bill.GetType().GetProperty(name).SetValue(bill, value, null); }

        internal void Fill(Bill bill)
        {
            // A bill with no business date set shows today instead.
            Date.EditValue = bill.BusiDate == DateTime.MinValue ? DateTime.Today : bill.BusiDate;
            Debit.Text = (string)Get(bill, "DebitAccountCode");
            Credit.Text = (string)Get(bill, "CreditAccountCode");
            Amount.Value = (decimal)Get(bill, "Amount");
            // The text is reformatted with two decimals, so 12.5 shows as 12.50.
            Amount.Text = Amount.Value.ToString("0.00");
            Description.Text = (string)Get(bill, "Description");
            // 未定支付方式的单据沿用框中的（初次为缺省项）
            string vPaymentMode = (string)Get(bill, "PaymentModeEnumItemCode");
            if (!string.IsNullOrEmpty(vPaymentMode)) PaymentMode.SelectedEnumItemCode = vPaymentMode;
        }

        /// <summary>检查并写回单据；不通过时提示并返回false</summary>
        internal bool Save(Bill bill)
        {
            decimal vAmount;
            // Text that cannot be parsed becomes 0, which CheckEntry then rejects as a
            // non-positive amount.
            Amount.Value = decimal.TryParse(Amount.Text, out vAmount) ? vAmount : 0;
            // Codes are trimmed here and again when stored, so the codes that were validated are
            // the ones written.
            string vError = Helper4Present4FAM.CheckEntry(Debit.Text.Trim(), Credit.Text.Trim(), Amount.Value);
            if (vError != null)
            {
                MessageBox.Show(this, vError, "保存");
                return false;
            }
            bill.BusiDate = (DateTime)Date.EditValue;
            // Without a current session the bill keeps its existing shop code.
            if (Majordomo.CurSession != null) bill.ShopCode = Majordomo.CurSession.User.ShopCode;
            Set(bill, "DebitAccountCode", Debit.Text.Trim());
            // CheckEntry has already found both codes among the accounts, so these lookups return
            // the accounts whose names are copied.
            Set(bill, "Acc4DebitAccountName", Helper4Present4FAM.FindAccount(Debit.Text.Trim()).Name);
            Set(bill, "CreditAccountCode", Credit.Text.Trim());
            Set(bill, "Acc4CreditAccountName", Helper4Present4FAM.FindAccount(Credit.Text.Trim()).Name);
            Set(bill, "Amount", Amount.Value);
            Set(bill, "Description", Description.Text);
            // An unset payment mode is stored as an empty string, which Fill treats as undefined
            // and skips.
            Set(bill, "PaymentModeEnumItemCode", PaymentMode.SelectedEnumItemCode ?? "");
            return true;
        }
    }
}
