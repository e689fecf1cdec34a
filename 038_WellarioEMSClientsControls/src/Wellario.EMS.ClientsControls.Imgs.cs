namespace Wellario.EMS.ClientsControls
{
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.Models;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class Imgs
    {
        private static CultureInfo resourceCulture;
        private static ResourceManager resourceMan;

        static Imgs() {
            HappyToLogMsg.Startup();
        }

        internal Imgs()
        {
        }

        internal static Bitmap Application_Logo_EMS3
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Application_Logo_EMS3", resourceCulture);
            }
        }

        internal static Bitmap Bottombar_PersonalInfomation
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Bottombar_PersonalInfomation", resourceCulture);
            }
        }

        internal static Bitmap Bottombar_WorkingEnd
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Bottombar_WorkingEnd", resourceCulture);
            }
        }

        internal static Bitmap BottomBar_WorkingEnd_Local
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("BottomBar_WorkingEnd_Local", resourceCulture);
            }
        }

        internal static Bitmap Bottombar_WorkingStart
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Bottombar_WorkingStart", resourceCulture);
            }
        }

        internal static Bitmap BottomBar_WorkingStart_Local
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("BottomBar_WorkingStart_Local", resourceCulture);
            }
        }

        internal static Bitmap DevExpress_SuperTip_Suggest
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("DevExpress_SuperTip_Suggest", resourceCulture);
            }
        }

        internal static Bitmap GSS_FormShops
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("GSS_FormShops", resourceCulture);
            }
        }

        internal static Bitmap GSS_Shops
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("GSS_Shops", resourceCulture);
            }
        }

        internal static Bitmap NavGroup_Bill
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("NavGroup_Bill", resourceCulture);
            }
        }

        internal static Bitmap NavGroup_DateTime
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("NavGroup_DateTime", resourceCulture);
            }
        }

        internal static Bitmap NavGroup_Shops
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("NavGroup_Shops", resourceCulture);
            }
        }

        internal static Bitmap PIM_OAInformationArrived
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("PIM_OAInformationArrived", resourceCulture);
            }
        }

        internal static Bitmap PPM_FormJobBill_CashGatheringBill
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("PPM_FormJobBill_CashGatheringBill", resourceCulture);
            }
        }

        internal static Bitmap PPM_FormJobBill_ChargeUpGathering
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("PPM_FormJobBill_ChargeUpGathering", resourceCulture);
            }
        }

        internal static Bitmap PPM_FormJobBill_Files
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("PPM_FormJobBill_Files", resourceCulture);
            }
        }

        internal static Bitmap PPM_FormJobBill_UserAssigns
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("PPM_FormJobBill_UserAssigns", resourceCulture);
            }
        }

        internal static Bitmap PPM_ProduceTag
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("PPM_ProduceTag", resourceCulture);
            }
        }

        internal static Bitmap RPT_BigLogo_Asserts
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("RPT_BigLogo_Asserts", resourceCulture);
            }
        }

        internal static Bitmap RPT_BigLogo_Customers
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("RPT_BigLogo_Customers", resourceCulture);
            }
        }

        internal static Bitmap RPT_BigLogo_FAM
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("RPT_BigLogo_FAM", resourceCulture);
            }
        }

        internal static Bitmap RPT_BigLogo_FormReport4OperationsStatement
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("RPT_BigLogo_FormReport4OperationsStatement", resourceCulture);
            }
        }

        internal static Bitmap RPT_BigLogo_JobLogs
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("RPT_BigLogo_JobLogs", resourceCulture);
            }
        }

        internal static Bitmap RPT_BigLogo_Materials
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("RPT_BigLogo_Materials", resourceCulture);
            }
        }

        internal static Bitmap RPT_BigLogo_StatPerformance
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("RPT_BigLogo_StatPerformance", resourceCulture);
            }
        }

        internal static Bitmap RPT_BigLogo_SumBusinesses
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("RPT_BigLogo_SumBusinesses", resourceCulture);
            }
        }

        internal static Bitmap RPT_BigLogo_Suppliers
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("RPT_BigLogo_Suppliers", resourceCulture);
            }
        }

        internal static Bitmap RPT_BigLogo_Users
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("RPT_BigLogo_Users", resourceCulture);
            }
        }
    }
}
