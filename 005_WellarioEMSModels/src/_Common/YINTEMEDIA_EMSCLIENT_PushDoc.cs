/*
 * Holds the data of one pushed document: a source code, target scope, content type, title,
 * summary, content URL and two on/off switches. It is a plain holder with get/set properties and
 * no validation. The parameterless constructor leaves strings empty, numbers 0 and flags false,
 * while the eight-argument constructor fills every field at once.
 */
using System;

namespace Wellario.EMS.Models._Common
{
    /// <summary>
    /// 传媒客户端推送文档
    /// </summary>
    public class YINTEMEDIA_EMSCLIENT_PushDoc
    {
        public YINTEMEDIA_EMSCLIENT_PushDoc()
        {
        }

        /// <summary>
        /// Copies arguments without checks, so a null string argument replaces the String.Empty
        /// default with null. Argument order matters: code and contentType are both Int32, and
        /// title, summary and contentURL are all strings, so swapping them still compiles.
        /// </summary>
        public YINTEMEDIA_EMSCLIENT_PushDoc(Int32 code, String targetScope, Int32 contentType, String title, String summary, String contentURL, Boolean isWellarioOfficial, Boolean isCHUINIU)
        {
            this.mCode = code;
            this.mTargetScope   = targetScope;
            this.mContentType   = contentType;
            this.mTitle         = title;
            this.mSummary       = summary;
            this.mContentURL    = contentURL;
            this.mIsWellarioOfficial = isWellarioOfficial;
            this.mIsCHUINIU = isCHUINIU;
        }

        #region "定义属性

        private Int32 mCode = 0;
        /// <summary>
        /// 来源编号
        /// </summary>
        public Int32 Code { get { return this.mCode; } set { this.mCode = value; } }

        private String mTargetScope = String.Empty;
        /// <summary>
        /// 目标范围
        /// </summary>
        public String TargetScope { get { return this.mTargetScope; } set { this.mTargetScope = value; } }

        /// <summary>
        /// Kept as a raw Int32; nothing here limits its range.
        /// </summary>
        private Int32 mContentType = 0;
        /// <summary>
        /// 内容类型
        /// </summary>
        public Int32 ContentType { get { return this.mContentType; } set { this.mContentType = value; } }

        private String mTitle = String.Empty;
        /// <summary>
        /// 标题
        /// </summary>
        public String Title { get { return this.mTitle; } set { this.mTitle = value; } }

        private String mSummary = String.Empty;
        /// <summary>
        /// 概述
        /// </summary>
        public String Summary { get { return this.mSummary; } set { this.mSummary = value; } }

        private String mContentURL = String.Empty;
        /// <summary>
        /// 内容URL串
        /// </summary>
        public String ContentURL { get { return this.mContentURL; } set { this.mContentURL = value; } }

        /// <summary>
        /// This flag and IsCHUINIU both default to false and are set independently; nothing here
        /// stops both from being true.
        /// </summary>
        private Boolean mIsWellarioOfficial = false;
        /// <summary>
        /// 是否启用官方发文
        /// </summary>
        public Boolean IsWellarioOfficial { get { return this.mIsWellarioOfficial; } set { this.mIsWellarioOfficial = value; } }

        private Boolean mIsCHUINIU = false;
        /// <summary>
        /// 是否启用传媒通知
        /// </summary>
        public Boolean IsCHUINIU { get { return this.mIsCHUINIU; } set { this.mIsCHUINIU = value; } }

        #endregion
    }
}
