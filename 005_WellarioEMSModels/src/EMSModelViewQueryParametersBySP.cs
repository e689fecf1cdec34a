/*
 * Serializable carrier for a stored-procedure view query: a view type string plus named string
 * input values. The parameterless constructor starts with an empty dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Wellario.EMS.Models
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// 利用模型类进行视图查询的参数
    /// </summary>
    [Serializable]
    public class EMSModelViewQueryParametersBySP
    {
        private string mViewTypeString = string.Empty;

        private IDictionary<string, string> mInputValues = new Dictionary<string, string>();

        public EMSModelViewQueryParametersBySP()
        {
        }

        public EMSModelViewQueryParametersBySP(string viewTypeString, IDictionary<string, string> inputValues)
        {
            this.mViewTypeString = viewTypeString;
            // Keeps the caller's dictionary reference instead of a copy, so later changes through
            // either reference show in both. Passing null leaves InputValues null.
            this.mInputValues = inputValues;
        }

        public IDictionary<string, string> InputValues
        {
            get { return this.mInputValues; }
            set { this.mInputValues = value; }
        }

        public string ViewTypeString
        {
            get { return this.mViewTypeString; }
            set { this.mViewTypeString = value; }
        }
    }
}
