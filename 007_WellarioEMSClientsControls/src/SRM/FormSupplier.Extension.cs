/*
 * Declares the sealed supplier form: its static constructor calls Startup once for the type, and
 * its CurSupplier property views the current coded record as a Supplier.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Dalsalia.Business;
using Dalsalia.Common;
using Dalsalia.Data;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Connective;
using Wellario.EMS.Connective.Services.EPA.DOC;
using Wellario.EMS.Connective.Services.PPM;
using Wellario.EMS.Connective.Services.SRM;
using Wellario.EMS.Models.BMDC;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.SRM;
using Wellario.EMS.WinFormsCore;
using CommonFuncs = Wellario.EMS.Connective.CommonFuncs;

namespace Wellario.EMS.ClientsControls.SRM
{
        public sealed class FormSupplier : FormInfo, IFormInfo, IMoreTabButton
        {
                static FormSupplier()
                {
                        HappyToLogMsg.Startup();
                }

                /// <summary>
                /// Uses the as cast, so it returns null when CurInfoCoded is null or holds another
                /// record type; callers must check for null before using it.
                /// </summary>
                private Supplier CurSupplier
                {
                        get
                        {
                                return CurInfoCoded as Supplier;
                        }
                }
        }
}
