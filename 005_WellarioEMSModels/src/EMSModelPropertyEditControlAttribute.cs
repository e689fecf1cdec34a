/*
 * Property-level attribute holding edit and display rules as plain fields: every bool defaults to
 * false and every string condition to empty, so a bare usage turns nothing on.
 */
namespace Wellario.EMS.Models
{
    using System;

    [AttributeUsage(validOn: AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class EMSModelPropertyEditControlAttribute : Attribute
    {
        public bool ALL_IsNotAllowEditWhenInsert = false;
        public bool ALL_IsNotAllowEditWhenUpdate = false;
        public bool Client_IsFocusWhenInsert = false;
        public bool Client_IsFocusWhenUpdate = false;
        public string Client_IsCanShowWhenHasVersions = string.Empty;
        public bool Client_IsCanShowWhenEnableIAS = false;
        public bool Server_IsValidate4CheckRed = false;
        /// <summary>
        /// Kept as raw text; nothing here parses it.
        /// </summary>
        public string IsCanEditWhenHasPurviews = string.Empty;
        public string Client_IsCanEditWhenAppointFieldNotEmpty = string.Empty;
    }
}
