/*
 * Declares a static holder for a history of loaded components, made up of a list of
 * LoadHistoryItem entries, a maximum count and an Enable flag with a plain getter and setter. Each
 * LoadHistoryItem records a code, a description, a Guid Id, a load time, a model full name and a
 * style. These are exposed only through getters, so the values can be assigned only from inside
 * the class.
 */
using System.Collections.Generic;
using System;
using Wellario.EMS.Models;
using Dalsalia.Data.Models;


namespace Wellario.EMS.ClientsCore
{
    /// <summary>
    /// 加载历史管理器
    /// </summary>
    public static class LoadHistoryManager
    {
        static IList<LoadHistoryItem> list = new List<LoadHistoryItem>();//记录加载过的组件
        static int mMaxCount;
        static bool mEnable;
        public static bool Enable
        {
            get { return mEnable; }
            set { mEnable = value; }
        }
    }

    /// <summary>
    /// 加载组件的相关信息
    /// </summary>
    public class LoadHistoryItem
    {
        string mCode;
        string mDescription;

        Guid mId;
        DateTime mTime;
        string mModelFullName;
        string mStyle;

        public string Style
        {
            get { return mStyle; }
        }

        public string ModelFullName
        {
            get { return mModelFullName; }
        }
        public Guid Id
        {
            get { return mId; }
        }
        public string Code
        {
            get { return mCode; }
        }
        public string Description
        {
            get { return mDescription; }
        }
        public DateTime LoadTime
        {
            get { return mTime; }
        }
    }
}
