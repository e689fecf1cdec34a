using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.Common.Models;
using Wellario.Common.Interoperation;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models;
using DevExpress.XtraEditors;

namespace Wellario.EMS.ClientsControls.PPM
{
    public class FormJobBillMessageBar4Updated : Form
    {
        private static ArrayList mMessageBars;
        private bool mIsMouseOverForm;
        private bool mIsMessageShown;
        private string mJobBillCode = null;
        private BackGroupPlayer_Single mSoundPlayer = new BackGroupPlayer_Single();
        private IContainer components;
        private Label lbJobBillCode;
        private Label lbJobBillRemark;
        private Label lbCustomerName;
        private Timer mMouseOutTimer;
        private DXLabLink lblMoreMessageByThisJobBill;
        private DXLabLink lnkSpecialDispatch2;
        private Label lbTime;


        static FormJobBillMessageBar4Updated()
        {
            mMessageBars = new ArrayList();
        }
    }
}
