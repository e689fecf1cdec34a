/*
 * Maps data model types to the form classes that present them, and shows such forms. A form class
 * may carry several GFormMapAttribute marks, one per model type. FindFormType first tries the
 * dictionary the caller passes in. On a miss it scans every loaded assembly and registers each
 * concrete subclass of the base form under the full names of its mapped models and under its own
 * class name, then looks up again. Lookup walks from the model up through its base types. ShowForm
 * hands the finished form to an open modal dialog, an MDI container, or the desktop.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 标明界面（信息/单据/事项窗体）所呈现的数据模型类型
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class GFormMapAttribute : Attribute
    {
        private readonly Type mModelType;

        public GFormMapAttribute(Type modelType)
        {
            mModelType = modelType;
        }

        /// <summary>
        /// 所映射的数据模型类型
        /// </summary>
        public Type ModelType
        {
            get { return mModelType; }
        }
    }

    /// <summary>
    /// 模型类型到界面类型的登记：GFormMap标明的，或按命名约定“Form”+模型类名的界面
    /// </summary>
    internal static class GFormMap
    {
        /// <summary>
        /// 找到呈现该模型（或其基类）的界面类型，找不到时返回null
        /// </summary>
        internal static Type FindFormType(IDictionary<string, Type> formTypes, Type baseFormType, Type modelType)
        {
            // The scan and the fill of the shared dictionary run under one lock, so other callers
            // locking the same dictionary never see a half-filled table.
            lock (formTypes)
            {
                Type oType = Lookup(formTypes, modelType);
                if (oType != null) return oType;
                // The full scan runs again on every miss, including misses for models that have no
                // form; only assemblies already loaded at that moment are seen.
                foreach (Assembly oAssembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] oTypes;
                    try { oTypes = oAssembly.GetTypes(); }
                    catch (ReflectionTypeLoadException ex) { oTypes = ex.Types; }
                    foreach (Type t in oTypes)
                    {
                        if (t == null || t.IsAbstract || t == baseFormType || !baseFormType.IsAssignableFrom(t)) continue;
                        foreach (GFormMapAttribute oMap in t.GetCustomAttributes(typeof(GFormMapAttribute), false))
                            formTypes[oMap.ModelType.FullName] = t;
                        // Class-name keys keep the first form found, so of two forms with the same
                        // class name in different namespaces only the first seen is registered.
                        if (!formTypes.ContainsKey(t.Name)) formTypes[t.Name] = t;
                    }
                }
                return Lookup(formTypes, modelType);
            }
        }

        private static Type Lookup(IDictionary<string, Type> formTypes, Type modelType)
        {
            // Example: for model Shop derived from BaseModel, the keys tried are Shop's full name,
            // "FormShop", BaseModel's full name, then "FormBaseModel"; the walk stops before
            // object.
            for (Type t = modelType; t != null && t != typeof(object); t = t.BaseType)
            {
                Type oType;
                if (formTypes.TryGetValue(t.FullName, out oType)) return oType;
                if (formTypes.TryGetValue("Form" + t.Name, out oType)) return oType;
            }
            return null;
        }

        /// <summary>
        /// 显示界面：有模态对话框（如客户小结）时由它拥有并显示在它前面，否则有多文档主窗体时作为其子窗体
        /// </summary>
        internal static void ShowForm(Form frm)
        {
            Form oModal = null;
            // The last visible modal form in OpenForms order is kept, and frm itself is excluded.
            foreach (Form oOpen in Application.OpenForms)
                if (oOpen.Modal && oOpen.Visible && oOpen != frm) oModal = oOpen;
            if (oModal != null)
            {
                // The owned form stays in front of the dialog, and the early return keeps it from
                // also being made an MDI child.
                frm.Show(oModal);
                return;
            }
            foreach (Form oOpen in Application.OpenForms)
            {
                // Only the first MDI container found becomes the parent; if there is none, the
                // form opens as a top-level window.
                if (oOpen.IsMdiContainer && oOpen != frm)
                {
                    frm.MdiParent = oOpen;
                    break;
                }
            }
            frm.Show();
        }
    }
}
