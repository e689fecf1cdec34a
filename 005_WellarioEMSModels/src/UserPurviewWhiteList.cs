/*
 * Builds a fixed table that maps permission-point keys, such as "GSS_Role_Load", to
 * UserPurviewWhiteItem objects, and answers lookups against it. The static constructor fills the
 * table once, region by region. IsInWhiteList cleans an incoming key by stripping square brackets
 * and pipe characters, then returns the stored item, or null when the key is absent or the input
 * is null or empty. GetUserPurviewWhiteList hands out the same table object that IsInWhiteList
 * reads. Callers need no set-up call, because the runtime runs the static constructor before
 * either method first executes.
 */
using System;
using System.Collections.Generic;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 系统权限点白名单
    /// </summary>
    public static class UserPurviewWhiteList
    {
        /// <summary>
        /// 权限点集合
        /// </summary>
        private static IDictionary<string, UserPurviewWhiteItem> mItems;

        /// <summary>
        /// The runtime runs this once, before the first use of either static method. It is the only
        /// code in the class that adds entries; nothing in the class removes or replaces them. Each
        /// Add pairs a key with a new UserPurviewWhiteItem. The item's second argument is either
        /// string.Empty or a semicolon-separated list of two-part tokens such as "3-7" or "5-*".
        /// This class only stores that string and never parses or compares it. An exception thrown
        /// here fails type initialization. After that, every later access to UserPurviewWhiteList
        /// throws TypeInitializationException instead of answering lookups.
        /// </summary>
        static UserPurviewWhiteList()
        {
            // A Dictionary with string keys and the default comparer matches keys ordinally and
            // case-sensitively. So "gss_role_load" does not find "GSS_Role_Load", and
            // IsInWhiteList does not change case before looking up. Dictionary.Add throws
            // ArgumentException when the key already exists. A key repeated anywhere below, even
            // in a different region, therefore stops the constructor. Search the whole list before
            // adding a new key. The #region blocks only fold text in an editor and have no effect
            // on the table. Lookups go by key alone, so a caller receives the stored item even
            // where that item's first argument is different text from its key.
            mItems = new Dictionary<string, UserPurviewWhiteItem>();

            #region 系统功能组件
            //LoadSaleShopConfig
            mItems.Add("BYW_BYWConfig_Load", new UserPurviewWhiteItem("BYW_BYWConfig_Load", string.Empty));
            //SaleShopConfigQuery
            mItems.Add("BYW_BYWConfig_Query", new UserPurviewWhiteItem("BYW_BYWConfig_Query", string.Empty));
            //ModifySaleShopConfig
            mItems.Add("BYW_BYWConfig_Update", new UserPurviewWhiteItem("BYW_BYWConfig_Update", string.Empty));

            //Load
            mItems.Add("NBS_NBSConfig_Load", new UserPurviewWhiteItem("NBS_NBSConfig_Load", string.Empty));
            //Query
            mItems.Add("NBS_NBSConfig_Query", new UserPurviewWhiteItem("NBS_NBSConfig_Query", string.Empty));
            //Update
            mItems.Add("NBS_NBSConfig_Update", new UserPurviewWhiteItem("NBS_NBSConfig_Update", string.Empty));

            //Load
            mItems.Add("NBS_NBSAppConfig_Load", new UserPurviewWhiteItem("NBS_NBSAppConfig_Load", string.Empty));
            //Query
            mItems.Add("NBS_NBSAppConfig_Query", new UserPurviewWhiteItem("NBS_NBSAppConfig_Query", string.Empty));
            //Update
            mItems.Add("NBS_NBSAppConfig_Update", new UserPurviewWhiteItem("NBS_NBSAppConfig_Update", string.Empty));

            //Load
            mItems.Add("NBS_SyncPushToBOSS_Load", new UserPurviewWhiteItem("NBS_SyncPushToBOSS_Load", string.Empty));
            //Insert
            mItems.Add("NBS_SyncPushToBOSS_Insert", new UserPurviewWhiteItem("NBS_SyncPushToBOSS_Insert", string.Empty));
            //Query
            mItems.Add("NBS_SyncPushToBOSS_Query", new UserPurviewWhiteItem("NBS_SyncPushToBOSS_Query", string.Empty));

            //Load
            mItems.Add("NBS_NBSAppSetting4OLDD4OSSSetting4Wellario_Load", new UserPurviewWhiteItem("NBS_NBSAppSetting4OLDD4OSSSetting4Wellario_Load", string.Empty));
            //Query
            mItems.Add("NBS_NBSAppSetting4OLDD4OSSSetting4Wellario_Query", new UserPurviewWhiteItem("NBS_NBSAppSetting4OLDD4OSSSetting4Wellario_Query", string.Empty));

            //Load
            mItems.Add("NBS_NBSRunSetting_Load", new UserPurviewWhiteItem("NBS_NBSRunSetting_Load", string.Empty));
            //Query
            mItems.Add("NBS_NBSRunSetting_Query", new UserPurviewWhiteItem("NBS_NBSRunSetting_Query", string.Empty));

            //Insert
            mItems.Add("NBS_PettyGatheringBill_Insert_OLZFPayDirectly", new UserPurviewWhiteItem("NBS_PettyGatheringBill_Insert_OLZFPayDirectly", "3-*;5-*;V-*"));
            //Insert `在线支付`方式收款
            mItems.Add("NBS_GatheringBill_Insert_OLZFPayGathering", new UserPurviewWhiteItem("NBS_GatheringBill_Insert_OLZFPayGathering", "3-*;5-*;V-*"));
            //Insert `在线支付`方式预收款
            mItems.Add("NBS_PrePettyGatheringBill_Insert_OLZFPayPreGathering", new UserPurviewWhiteItem("NBS_PrePettyGatheringBill_Insert_OLZFPayPreGathering", "3-*;5-*;V-*"));
            #endregion

            #region 系统公共组件
            //Load
            mItems.Add("GSS_EMSDB_Load", new UserPurviewWhiteItem("GSS_EMSDB_Load", string.Empty));
            //Query
            mItems.Add("GSS_EMSDB_Query", new UserPurviewWhiteItem("GSS_EMSDB_Query", string.Empty));
            //更新EPA附件文件根目录
            mItems.Add("GSS_EMSDB_UpdateEPAFileRootPath", new UserPurviewWhiteItem("GSS_EMSDB_UpdateEPAFileRootPath", string.Empty));
            //重启服务 
            mItems.Add("GSS_EMSDB_EMSNServerRestart", new UserPurviewWhiteItem("GSS_EMSDB_EMSNServerRestart", string.Empty));

            //Query
            mItems.Add("GSS_Function_Query", new UserPurviewWhiteItem("GSS_Function_Query", string.Empty));
            //Load
            mItems.Add("GSS_Role_Load", new UserPurviewWhiteItem("GSS_Role_Load", string.Empty));
            //Query
            mItems.Add("GSS_Role_Query", new UserPurviewWhiteItem("GSS_Role_Query", string.Empty));
            //Query
            mItems.Add("GSS_RolePurview_Query", new UserPurviewWhiteItem("GSS_RolePurview_Query", string.Empty));
            //Load
            mItems.Add("GSS_RolePurview_Load", new UserPurviewWhiteItem("GSS_RolePurview_Load", string.Empty));

            //Query
            mItems.Add("GSS_ImplScope_Query", new UserPurviewWhiteItem("GSS_ImplScope_Query", string.Empty));
            //Query
            mItems.Add("GSS_ImplTopic_Query", new UserPurviewWhiteItem("GSS_ImplTopic_Query", string.Empty));
            //Query
            mItems.Add("GSS_ImplOperMode_Query", new UserPurviewWhiteItem("GSS_ImplOperMode_Query", string.Empty));

            //Query
            mItems.Add("GSS_RoleUIMenuPage_Query", new UserPurviewWhiteItem("GSS_RoleUIMenuPage_Query", string.Empty));
            //Query
            mItems.Add("GSS_RoleUIMenuGroup_Query", new UserPurviewWhiteItem("GSS_RoleUIMenuGroup_Query", string.Empty));
            //Query
            mItems.Add("GSS_RoleUIMenuItem_Query", new UserPurviewWhiteItem("GSS_RoleUIMenuItem_Query", string.Empty));

            //Query
            mItems.Add("GSS_TableDisplayConfig_Query", new UserPurviewWhiteItem("GSS_TableDisplayConfig_Query", string.Empty));

            //Query
            mItems.Add("GSS_BillSpec_Query", new UserPurviewWhiteItem("GSS_BillSpec_Query", string.Empty));

            //获取Ark环境数据
            mItems.Add("GSS_ArkEnviromentData_Load", new UserPurviewWhiteItem("GSS_ArkEnviromentData_Load", string.Empty));
            //GSS_ExamineCheckCondition
            mItems.Add("GSS_ExamineCheckCondition", new UserPurviewWhiteItem("GSS_ExamineCheckCondition", "3-7;5-7;V-7"));
            //Load
            mItems.Add("GSS_ExamineFlow_Load", new UserPurviewWhiteItem("GSS_ExamineFlow_Load", "3-7;5-7;V-7"));
            //Query
            mItems.Add("GSS_ExamineFlow_Query", new UserPurviewWhiteItem("GSS_ExamineFlow_Query", "3-7;5-7;V-7"));
            //Load
            mItems.Add("GSS_ExamineNode_Load", new UserPurviewWhiteItem("GSS_ExamineNode_Load", "3-7;5-7;V-7"));
            //Query
            mItems.Add("GSS_ExamineNode_Query", new UserPurviewWhiteItem("GSS_ExamineNode_Query", "3-7;5-7;V-7"));
            //Load
            mItems.Add("GSS_ExamineFlowConfig_Load", new UserPurviewWhiteItem("GSS_ExamineFlowConfig_Load", "3-7;5-7;V-7"));
            //Insert
            mItems.Add("GSS_ExamineFlowConfig_Insert", new UserPurviewWhiteItem("GSS_ExamineFlowConfig_Insert", "3-7;5-7;V-7"));
            //Update
            mItems.Add("GSS_ExamineFlowConfig_Update", new UserPurviewWhiteItem("GSS_ExamineFlowConfig_Update", "3-7;5-7;V-7"));
            //Delete
            mItems.Add("GSS_ExamineFlowConfig_Delete", new UserPurviewWhiteItem("GSS_ExamineFlowConfig_Delete", "3-7;5-7;V-7"));
            //Query
            mItems.Add("GSS_ExamineFlowConfig_Query", new UserPurviewWhiteItem("GSS_ExamineFlowConfig_Query", "3-7;5-7;V-7"));
            //Load
            mItems.Add("GSS_ExamineRunningRecord_Load", new UserPurviewWhiteItem("GSS_ExamineRunningRecord_Load", "3-7;5-7;V-7"));
            //Insert
            mItems.Add("GSS_ExamineRunningRecord_Insert", new UserPurviewWhiteItem("GSS_ExamineRunningRecord_Insert", "3-7;5-7;V-7"));
            //Query
            mItems.Add("GSS_ExamineRunningRecord_Query", new UserPurviewWhiteItem("GSS_ExamineRunningRecord_Query", "3-7;5-7;V-7"));
            //IsOK
            mItems.Add("GSS_ExamineRunningRecord_IsOK", new UserPurviewWhiteItem("GSS_ExamineRunningRecord_IsOK", "3-7;5-7;V-7"));
            //IsFaild
            mItems.Add("GSS_ExamineRunningRecord_IsFaild", new UserPurviewWhiteItem("GSS_ExamineRunningRecord_IsFaild", "3-7;5-7;V-7"));
            //Again
            mItems.Add("GSS_ExamineRunningRecord_Again", new UserPurviewWhiteItem("GSS_ExamineRunningRecord_Again", "3-7;5-7;V-7"));

            //加载
            mItems.Add("GSS_Shop_Load", new UserPurviewWhiteItem("GSS_Shop_Load", "0-*;1-*;3-*;5-*;V-*"));
            //查询
            mItems.Add("GSS_Shop_Query", new UserPurviewWhiteItem("GSS_Shop_Query", "0-*;1-*;3-*;5-*;V-*"));
            //加载
            mItems.Add("GSS_ShopArea_Load", new UserPurviewWhiteItem("GSS_ShopArea_Load", "0-*;1-*;3-*;5-*;V-*"));
            //查询
            mItems.Add("GSS_ShopArea_Query", new UserPurviewWhiteItem("GSS_ShopArea_Query", "0-*;1-*;3-*;5-*;V-*"));
            //加载
            mItems.Add("GSS_ShopCluster_Load", new UserPurviewWhiteItem("GSS_ShopCluster_Load", "0-*;1-*;3-*;5-*;V-*"));
            //查询
            mItems.Add("GSS_ShopCluster_Query", new UserPurviewWhiteItem("GSS_ShopCluster_Query", "0-*;1-*;3-*;5-*;V-*"));

            //加载
            mItems.Add("GSS_QuantIndex_Load", new UserPurviewWhiteItem("GSS_ShopArea_Load", "0-*;1-*;3-*;5-*;V-*"));
            //查询
            mItems.Add("GSS_QuantIndex_Query", new UserPurviewWhiteItem("GSS_ShopArea_Query", "0-*;1-*;3-*;5-*;V-*"));
            #endregion

            #region 生产服务共享组件
            //Load
            mItems.Add("RSM_Business_Load", new UserPurviewWhiteItem("RSM_Business_Load", string.Empty));
            //Query
            mItems.Add("RSM_Business_Query", new UserPurviewWhiteItem("RSM_Business_Query", string.Empty));
            //Load
            mItems.Add("RSM_BusinessSub_Load", new UserPurviewWhiteItem("RSM_BusinessSub_Load", string.Empty));
            //Query
            //在加工生产加工单查询BOM或定做时会调用该接口
            mItems.Add("RSM_BusinessSub_Query", new UserPurviewWhiteItem("RSM_BusinessSub_Query", string.Empty));
            //Load
            mItems.Add("RSM_BusinessSpec_Load", new UserPurviewWhiteItem("RSM_BusinessSpec_Load", string.Empty));
            //Query
            mItems.Add("RSM_BusinessSpec_Query", new UserPurviewWhiteItem("RSM_BusinessSpec_Query", string.Empty));
            //Load
            mItems.Add("RSM_BusinessSubUsedMaterial_Load", new UserPurviewWhiteItem("RSM_BusinessSubUsedMaterial_Load", "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Query
            mItems.Add("RSM_BusinessSubUsedMaterial_Query", new UserPurviewWhiteItem("RSM_BusinessSubUsedMaterial_Query", "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Load
            mItems.Add("RSM_BusinessSubNumericAssert_Load", new UserPurviewWhiteItem("RSM_BusinessSubNumericAssert_Load", "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Query
            mItems.Add("RSM_BusinessSubNumericAssert_Query", new UserPurviewWhiteItem("RSM_BusinessSubNumericAssert_Query", "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Load
            mItems.Add("RSM_BusinessSubShopExtend_Load", new UserPurviewWhiteItem("RSM_BusinessSubShopExtend_Load", "5-*;V-5;V-7"));
            //Query
            mItems.Add("RSM_BusinessSubShopExtend_Query", new UserPurviewWhiteItem("RSM_BusinessSubShopExtend_Query", "5-*;V-5;V-7"));
            //Load
            mItems.Add("RSM_BusinessSubRelatedUserPieceWorkSpec_Load", new UserPurviewWhiteItem("RSM_BusinessSubRelatedUserPieceWorkSpec_Load",
                                                                                                    "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("RSM_BusinessSubRelatedUserPieceWorkSpec_Query", new UserPurviewWhiteItem("RSM_BusinessSubRelatedUserPieceWorkSpec_Query",
                                                                                                     "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            #endregion

            #region 基础数据共享组件
            //Query
            mItems.Add("BDC_BilayerSpec_Query", new UserPurviewWhiteItem("BDC_BilayerSpec_Query", string.Empty));
            //Query
            mItems.Add("BDC_EnumSpec_Query", new UserPurviewWhiteItem("BDC_EnumSpec_Query", string.Empty));
            //Query
            mItems.Add("BDC_MuZi_Query", new UserPurviewWhiteItem("BDC_MuZi_Query", string.Empty));
            //Load
            mItems.Add("BDC_EnumItem_Load", new UserPurviewWhiteItem("BDC_EnumItem_Load", string.Empty));
            //Query
            mItems.Add("BDC_EnumItem_Query", new UserPurviewWhiteItem("BDC_EnumItem_Query", string.Empty));
            //Load
            mItems.Add("BDC_BilayerParent_Load", new UserPurviewWhiteItem("BDC_BilayerParent_Load", string.Empty));
            //Query
            mItems.Add("BDC_BilayerParent_Query", new UserPurviewWhiteItem("BDC_BilayerParent_Query", string.Empty));
            //Load
            mItems.Add("BDC_BilayerSub_Load", new UserPurviewWhiteItem("BDC_BilayerSub_Load", string.Empty));
            //Query
            mItems.Add("BDC_BilayerSub_Query", new UserPurviewWhiteItem("BDC_BilayerSub_Query", string.Empty));
            //Load
            mItems.Add("BDC_PrintSpec_Load", new UserPurviewWhiteItem("BDC_PrintSpec_Load", string.Empty));
            //Load
            mItems.Add("BDC_PrintSpecSimplified_Load", new UserPurviewWhiteItem("BDC_PrintSpecSimplified_Load", string.Empty));
            //Query
            mItems.Add("BDC_PrintSpecSimplified_Query", new UserPurviewWhiteItem("BDC_PrintSpecSimplified_Query", string.Empty));

            //查询
            mItems.Add("BDC_PrintSpec4ShopSimplifiedView_Query", new UserPurviewWhiteItem("BDC_PrintSpec4ShopSimplifiedView_Query", "V-*"));
            //加载
            mItems.Add("BDC_PrintSpec4ShopSimplifiedView_Load", new UserPurviewWhiteItem("BDC_PrintSpec4ShopSimplifiedView_Load", "V-*"));

            //Query
            mItems.Add("BDC_PrintSpec4Shop_Query", new UserPurviewWhiteItem("BDC_PrintSpec4Shop_Query", "5-*;V-*"));
            //Load
            mItems.Add("BDC_PrintSpec4Shop_Load", new UserPurviewWhiteItem("BDC_PrintSpec4Shop_Load", "5-*;V-*"));
            //Insert
            mItems.Add("BDC_PrintSpec4Shop_Insert", new UserPurviewWhiteItem("BDC_PrintSpec4Shop_Insert", "5-*;V-*"));
            //Update
            mItems.Add("BDC_PrintSpec4Shop_Update", new UserPurviewWhiteItem("BDC_PrintSpec4Shop_Update", "5-*;V-*"));
            //Delete
            mItems.Add("BDC_PrintSpec4Shop_Delete", new UserPurviewWhiteItem("BDC_PrintSpec4Shop_Delete", "5-*;V-*"));

            //Query
            mItems.Add("BDC_LSZoneProvince_Query", new UserPurviewWhiteItem("BDC_LSZoneProvince_Query", string.Empty));
            //Query
            mItems.Add("BDC_LSZoneCity_Query", new UserPurviewWhiteItem("BDC_LSZoneCity_Query", string.Empty));
            //Query
            mItems.Add("BDC_LSZoneCityDistrict_Query", new UserPurviewWhiteItem("BDC_LSZoneCityDistrict_Query", string.Empty));
            #endregion

            #region 人事管理共享组件
            //Load
            mItems.Add("HRM_User_Load", new UserPurviewWhiteItem("HRM_User_Load", string.Empty));
            //Update
            mItems.Add("HRM_User_UpdateHimself", new UserPurviewWhiteItem("HRM_User_UpdateHimself", string.Empty));
            //用户更版提示
            mItems.Add("HRM_User_VersionPrompt", new UserPurviewWhiteItem("HRM_User_VersionPrompt", string.Empty));
            //Load
            mItems.Add("HRM_UserSimplified_Load", new UserPurviewWhiteItem("HRM_UserSimplified_Load", string.Empty));
            //Query
            mItems.Add("HRM_UserSimplified_Query", new UserPurviewWhiteItem("HRM_UserSimplified_Query", string.Empty));
            //Query
            mItems.Add("HRM_UserPurview_Query", new UserPurviewWhiteItem("HRM_UserPurview_Query", string.Empty));
            //Load
            mItems.Add("HRM_UserPurview_Load", new UserPurviewWhiteItem("HRM_UserPurview_Load", string.Empty));
            //Insert
            mItems.Add("HRM_UserSetting_Insert", new UserPurviewWhiteItem("HRM_UserSetting_Insert", string.Empty));
            //Update
            mItems.Add("HRM_UserSetting_Update", new UserPurviewWhiteItem("HRM_UserSetting_Update", string.Empty));
            //Delete
            mItems.Add("HRM_UserSetting_Delete", new UserPurviewWhiteItem("HRM_UserSetting_Delete", string.Empty));
            //Query
            mItems.Add("HRM_UserSetting_Query", new UserPurviewWhiteItem("HRM_UserSetting_Query", string.Empty));

            //Query
            mItems.Add("HRM_Wage4AttendenceSpec_Query", new UserPurviewWhiteItem("HRM_Wage4AttendenceSpec_Query", "3-7;5-7;V-7"));
            //Query
            mItems.Add("HRM_Wage4BaseSpec_Query", new UserPurviewWhiteItem("HRM_Wage4BaseSpec_Query", "3-7;5-7;V-7"));
            //Query
            mItems.Add("HRM_Wage4PostSpec_Query", new UserPurviewWhiteItem("HRM_Wage4PostSpec_Query", "3-7;5-7;V-7"));
            //Query
            mItems.Add("HRM_Wage4PunishSpec_Query", new UserPurviewWhiteItem("HRM_Wage4PunishSpec_Query", "3-7;5-7;V-7"));
            //Query
            mItems.Add("HRM_Wage4RewardSpec_Query", new UserPurviewWhiteItem("HRM_Wage4RewardSpec_Query", "3-7;5-7;V-7"));
            //Query
            mItems.Add("HRM_Wage4SenioritySpec_Query", new UserPurviewWhiteItem("HRM_Wage4SenioritySpec_Query", "3-7;5-7;V-7"));
            //Query
            mItems.Add("HRM_Wage4SubSidySpec_Query", new UserPurviewWhiteItem("HRM_Wage4SubSidySpec_Query", "3-7;5-7;V-7"));
            //Query
            mItems.Add("HRM_Wage4SubSidyAndPostClassStyle_Query", new UserPurviewWhiteItem("HRM_Wage4SubSidyAndPostClassStyle_Query", "3-7;5-7;V-7"));

            //Update
            mItems.Add("HRM_Update4ProduceLaneCustomSetting", new UserPurviewWhiteItem("HRM_Update4ProduceLaneCustomSetting",
                  "3-5;3-7;5-5;5-7;V-5;V-7"));

            //Query
            mItems.Add("HRM_UserFingerprint_Query", new UserPurviewWhiteItem("HRM_UserFingerprint_Query", "3-7;5-7;V-7"));
            //Insert
            mItems.Add("HRM_UserFingerprint_Insert", new UserPurviewWhiteItem("HRM_UserFingerprint_Insert", "3-7;5-7;V-7"));
            #endregion

            #region 内部消息共享组件
            //Load
            mItems.Add("PIM_Note_Load", new UserPurviewWhiteItem("PIM_Note_Load", "3-*;5-*;V-*"));
            //Insert
            mItems.Add("PIM_Note_Insert", new UserPurviewWhiteItem("PIM_Note_Insert", "3-*;5-*;V-*"));
            //Update
            mItems.Add("PIM_Note_Update", new UserPurviewWhiteItem("PIM_Note_Update", "3-*;5-*;V-*"));
            //Delete
            mItems.Add("PIM_Note_Delete", new UserPurviewWhiteItem("PIM_Note_Delete", "3-*;5-*;V-*"));
            //Query
            mItems.Add("PIM_NoteView_Query", new UserPurviewWhiteItem("PIM_NoteView_Query", "3-*;5-*;V-*"));


            //Load
            mItems.Add("PIM_UserFocus_Load", new UserPurviewWhiteItem("PIM_UserFocus_Load", "3-7;5-7;V-7"));
            //Query
            mItems.Add("PIM_UserFocus_Query", new UserPurviewWhiteItem("PIM_UserFocus_Query", "3-7;5-7;V-7"));
            //Update
            mItems.Add("PIM_UserFocus_Update", new UserPurviewWhiteItem("PIM_UserFocus_Update", "3-7;5-7;V-7"));
            //Insert
            mItems.Add("PIM_UserFocus_Insert", new UserPurviewWhiteItem("PIM_UserFocus_Insert", "3-7;5-7;V-7"));
            //Delete
            mItems.Add("PIM_UserFocus_Delete", new UserPurviewWhiteItem("PIM_UserFocus_Delete", "3-7;5-7;V-7"));


            //Load
            mItems.Add("PIM_Mission_Load", new UserPurviewWhiteItem("PIM_Mission_Load",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Insert
            mItems.Add("PIM_Mission_Insert", new UserPurviewWhiteItem("PIM_Mission_Insert",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Update
            mItems.Add("PIM_Mission_Update", new UserPurviewWhiteItem("PIM_Mission_Update",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Delete
            mItems.Add("PIM_Mission_Delete", new UserPurviewWhiteItem("PIM_Mission_Delete",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("PIM_MissionView_Query", new UserPurviewWhiteItem("PIM_MissionView_Query",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Log
            mItems.Add("PIM_Mission_Log", new UserPurviewWhiteItem("PIM_Mission_Log",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Complete
            mItems.Add("PIM_Mission_Complete", new UserPurviewWhiteItem("PIM_Mission_Complete",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("PIM_Mission_Query", new UserPurviewWhiteItem("PIM_Mission_Query",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));


            //Insert
            mItems.Add("PIM_Logy_Insert", new UserPurviewWhiteItem("PIM_Logy_Insert",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Update
            mItems.Add("PIM_Logy_Update", new UserPurviewWhiteItem("PIM_Logy_Update",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Load
            mItems.Add("PIM_Logy_Load", new UserPurviewWhiteItem("PIM_Logy_Load",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("PIM_Logy_Query", new UserPurviewWhiteItem("PIM_Logy_Query",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("PIM_LogyView_Query", new UserPurviewWhiteItem("PIM_LogyView_Query",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Delete
            mItems.Add("PIM_Logy_Delete", new UserPurviewWhiteItem("PIM_Logy_Delete",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Log
            mItems.Add("PIM_Logy_Log", new UserPurviewWhiteItem("PIM_Logy_Log",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));


            //Load
            mItems.Add("PIM_Reply_Load", new UserPurviewWhiteItem("PIM_Reply_Load",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Insert
            mItems.Add("PIM_Reply_Insert", new UserPurviewWhiteItem("PIM_Reply_Insert",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Delete
            mItems.Add("PIM_Reply_Delete", new UserPurviewWhiteItem("PIM_Reply_Delete",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("PIM_Reply_Query", new UserPurviewWhiteItem("PIM_Reply_Query",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));


            //Load
            mItems.Add("PIM_Inform_Load", new UserPurviewWhiteItem("PIM_Inform_Load",
                "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Query
            mItems.Add("PIM_Inform_Query", new UserPurviewWhiteItem("PIM_Inform_Query",
                "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Query
            mItems.Add("PIM_InformView_Query", new UserPurviewWhiteItem("PIM_InformView_Query",
                "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Log
            mItems.Add("PIM_Inform_Log", new UserPurviewWhiteItem("PIM_Inform_Log",
                "3-5;3-7;5-5;5-7;V-5;V-7"));

            //Insert
            mItems.Add("PIM_TextMessage_Insert", new UserPurviewWhiteItem("PIM_TextMessage_Insert",
               "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));

            //Insert
            mItems.Add("PIM_WorkReport_Insert", new UserPurviewWhiteItem("PIM_WorkReport_Insert",
               "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Update
            mItems.Add("PIM_WorkReport_Update", new UserPurviewWhiteItem("PIM_WorkReport_Update", "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Load
            mItems.Add("PIM_WorkReport_Load", new UserPurviewWhiteItem("PIM_WorkReport_Load", "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Query
            mItems.Add("PIM_WorkReportView_Query", new UserPurviewWhiteItem("PIM_WorkReportView_Query", "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Delete
            mItems.Add("PIM_WorkReport_Delete", new UserPurviewWhiteItem("PIM_WorkReport_Delete", "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Log
            mItems.Add("PIM_WorkReport_Log", new UserPurviewWhiteItem("PIM_WorkReport_Log", "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Query
            mItems.Add("PIM_WorkReport_Query", new UserPurviewWhiteItem("PIM_WorkReport_Query", "3-5;3-7;5-5;5-7;V-5;V-7"));


            //Load
            mItems.Add("PIM_OperationApply_Load", new UserPurviewWhiteItem("PIM_OperationApply_Load", "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Insert
            mItems.Add("PIM_OperationApply_Insert", new UserPurviewWhiteItem("PIM_OperationApply_Insert", "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Delete
            mItems.Add("PIM_OperationApply_Delete", new UserPurviewWhiteItem("PIM_OperationApply_Delete", "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Update
            mItems.Add("PIM_OperationApply_Update", new UserPurviewWhiteItem("PIM_OperationApply_Update", "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("PIM_OperationApply_Query", new UserPurviewWhiteItem("PIM_OperationApply_Query", "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));


            //Load
            mItems.Add("PIM_Approve_Load", new UserPurviewWhiteItem("PIM_Approve_Load", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Insert
            mItems.Add("PIM_Approve_Insert", new UserPurviewWhiteItem("PIM_Approve_Insert", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Delete
            mItems.Add("PIM_Approve_Delete", new UserPurviewWhiteItem("PIM_Approve_Delete", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Update
            mItems.Add("PIM_Approve_Update", new UserPurviewWhiteItem("PIM_Approve_Update", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("PIM_Approve_Query", new UserPurviewWhiteItem("PIM_Approve_Query", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Log
            mItems.Add("PIM_Approve_Log", new UserPurviewWhiteItem("PIM_Approve_Log", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("PIM_ApproveView_Query", new UserPurviewWhiteItem("PIM_ApproveView_Query", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Print
            mItems.Add("PIM_Approve_Print", new UserPurviewWhiteItem("PIM_Approve_Print", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            #endregion

            #region 简易生产管理共享组件
            //LoadProduceFlowSpec
            mItems.Add("PPM_ProduceFlowSpec_Load", new UserPurviewWhiteItem("PPM_ProduceFlowSpec_Load", string.Empty));
            //QueryProduceFlowSpec
            mItems.Add("PPM_ProduceFlowSpec_Query", new UserPurviewWhiteItem("PPM_ProduceFlowSpec_Query", string.Empty));

            //Load
            mItems.Add("PPM_AssignSpec_Load", new UserPurviewWhiteItem("PPM_AssignSpec_Load", "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Query
            mItems.Add("PPM_AssignSpec_Query", new UserPurviewWhiteItem("PPM_AssignSpec_Query", "3-5;3-7;5-5;5-7;V-5;V-7"));

            //Load
            mItems.Add("PPM_UserPieceWorkSpec_Load", new UserPurviewWhiteItem("PPM_UserPieceWorkSpec_Load", "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("PPM_UserPieceWorkSpec_Query", new UserPurviewWhiteItem("PPM_UserPieceWorkSpec_Query", "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));

            //Load
            mItems.Add("PPM_ProduceLine_Load", new UserPurviewWhiteItem("PPM_ProduceLine_Load", "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("PPM_ProduceLine_Query", new UserPurviewWhiteItem("PPM_ProduceLine_Query", "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));

            //Load
            mItems.Add("PPM_ProduceStation_Load", new UserPurviewWhiteItem("PPM_ProduceStation_Load", "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("PPM_ProduceStation_Query", new UserPurviewWhiteItem("PPM_ProduceStation_Query", "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));

            //Load
            mItems.Add("PPM_ProduceMission_Load", new UserPurviewWhiteItem("PPM_ProduceMission_Load", "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("PPM_ProduceMission_Query", new UserPurviewWhiteItem("PPM_ProduceMission_Query", "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //DealByMyself
            mItems.Add("PPM_ProduceMission_DealByMyself", new UserPurviewWhiteItem("PPM_ProduceMission_DealByMyself", string.Empty));
            //CompletedOrNot
            mItems.Add("PPM_ProduceMission_CompletedOrNot", new UserPurviewWhiteItem("PPM_ProduceMission_CompletedOrNot",
                "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //SetOrderNum
            mItems.Add("PPM_ProduceMission_SetOrderNum", new UserPurviewWhiteItem("PPM_ProduceMission_SetOrderNum", string.Empty));
            #endregion

            #region 物料管理共享组件
            //Query
            mItems.Add("INM_Material_Query", new UserPurviewWhiteItem("INM_Material_Query", string.Empty));
            //Query
            mItems.Add("INM_MaterialExtend_Query", new UserPurviewWhiteItem("INM_MaterialExtend_Query", string.Empty));
            //Load
            mItems.Add("INM_MaterialSelector_Load", new UserPurviewWhiteItem("INM_MaterialSelector_Load", string.Empty));
            //Query
            mItems.Add("INM_MaterialSimplified_Query", new UserPurviewWhiteItem("INM_MaterialSimplified_Query", string.Empty));
            //Load
            mItems.Add("INM_MaterialStoreHouseSpec_Load", new UserPurviewWhiteItem("INM_MaterialStoreHouseSpec_Load", string.Empty));
            //Query
            mItems.Add("INM_MaterialStoreHouseSpec_Query", new UserPurviewWhiteItem("INM_MaterialStoreHouseSpec_Query", string.Empty));
            #endregion

            #region 财务管理共享组件
            //Load
            mItems.Add("FAM_AccPCalendar_Load", new UserPurviewWhiteItem("FAM_AccPCalendar_Load", string.Empty));
            //Query
            mItems.Add("FAM_AccPCalendar_Query", new UserPurviewWhiteItem("FAM_AccPCalendar_Query", string.Empty));
            //Query
            mItems.Add("FAM_Account_Query", new UserPurviewWhiteItem("FAM_Account_Query", string.Empty));
            #endregion

            #region 固定资产管理共享组件
            //LoadSelector
            mItems.Add("ASM_AssertSelector_Load", new UserPurviewWhiteItem("ASM_AssertSelector_Load", string.Empty));
            //Query
            mItems.Add("ASM_AssertNumberSpec_Query", new UserPurviewWhiteItem("ASM_AssertNumberSpec_Query", "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Query
            mItems.Add("ASM_AssertNumberStatus_Query", new UserPurviewWhiteItem("ASM_AssertNumberStatus_Query", "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Query
            mItems.Add("ASM_AssertNumberSpecQuiklyView_Query", new UserPurviewWhiteItem("ASM_AssertNumberSpecQuiklyView_Query", "3-5;3-7;5-5;5-7;V-5;V-7"));
            //Query
            mItems.Add("ASM_Assert_Query", new UserPurviewWhiteItem("ASM_Assert_Query", "3-5;3-7;5-5;5-7;V-5;V-7"));
            #endregion

            #region 客户管理共享组件
            //Load
            mItems.Add("CRM_CustomerSelector_Load", new UserPurviewWhiteItem("CRM_CustomerSelector_Load", string.Empty));
            //Load
            mItems.Add("CRM_LinkmanSelector_Load", new UserPurviewWhiteItem("CRM_LinkmanSelector_Load", string.Empty));
            //Query
            mItems.Add("CRM_LinkmanSimplified_Query", new UserPurviewWhiteItem("CRM_LinkmanSimplified_Query", string.Empty));

            //Query
            mItems.Add("CRM_GroupNegotiatedPrice_Query", new UserPurviewWhiteItem("CRM_GroupNegotiatedPrice_Query", string.Empty));
            //Query
            mItems.Add("CRM_NegotiatedPrice_Query", new UserPurviewWhiteItem("CRM_NegotiatedPrice_Query", string.Empty));

            //Query
            mItems.Add("CRM_BonusPointsExchangeSpec_Query", new UserPurviewWhiteItem("CRM_BonusPointsExchangeSpec_Query", string.Empty));
            //Query
            mItems.Add("CRM_BonusPointsExchangeSpecQuicklyView_Query", new UserPurviewWhiteItem("CRM_BonusPointsExchangeSpecQuicklyView_Query", string.Empty));

            //Load
            mItems.Add("CRM_CustomerGroupSpec_Load", new UserPurviewWhiteItem("CRM_CustomerGroupSpec_Load", string.Empty));
            //Query
            mItems.Add("CRM_CustomerGroupSpec_Query", new UserPurviewWhiteItem("CRM_CustomerGroupSpec_Query", string.Empty));

            //Load
            mItems.Add("CRM_CustomerRemand_Load", new UserPurviewWhiteItem("CRM_CustomerRemand_Load", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("CRM_CustomerRemand_Query", new UserPurviewWhiteItem("CRM_CustomerRemand_Query", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
           

            //加载
            mItems.Add("CRM_CustomerInvoiceInfo_Load", new UserPurviewWhiteItem("CRM_CustomerInvoiceInfo_Load", ""));
            //查询
            mItems.Add("CRM_CustomerInvoiceInfo_Query", new UserPurviewWhiteItem("CRM_CustomerInvoiceInfo_Query", ""));

            //Query
            mItems.Add("CRM_CustomerLabelSpec_Query", new UserPurviewWhiteItem("CRM_CustomerLabelSpec_Query",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));

            //Load
            mItems.Add("CRM_CustomerPoint_Load", new UserPurviewWhiteItem("CRM_CustomerPoint_Query", "3-5;3-7;5-*;V-*"));
            //Query
            mItems.Add("CRM_CustomerPoint_Query", new UserPurviewWhiteItem("CRM_CustomerPoint_Query", "3-5;3-7;5-5;5-7;V-5;V-7"));

            //查询
            mItems.Add("CRM_BonusPointsExchangeBillDetailView_Query", new UserPurviewWhiteItem("CRM_BonusPointsExchangeBillDetailView_Query", "3-5;3-7;5-*;V-*"));
            #endregion

            #region 采购共享组件
            //Load
            mItems.Add("SRM_ProcurementItem_Load", new UserPurviewWhiteItem("SRM_ProcurementItem_Load", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("SRM_ProcurementItem_Query", new UserPurviewWhiteItem("SRM_ProcurementItem_Query", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));

            //Load
            mItems.Add("SRM_ProcurementItemSub_Load", new UserPurviewWhiteItem("SRM_ProcurementItemSub_Load", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("SRM_ProcurementItemSub_Query", new UserPurviewWhiteItem("SRM_ProcurementItemSub_Query", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));

            //Load
            mItems.Add("SRM_SupplierSelector_Load", new UserPurviewWhiteItem("SRM_SupplierSelector_Load", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("SRM_SupplierBusiness_Query", new UserPurviewWhiteItem("SRM_SupplierBusiness_Query", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Load
            mItems.Add("SRM_SupplierBusiness_Load", new UserPurviewWhiteItem("SRM_SupplierBusiness_Load", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //QueryBySupplier
            mItems.Add("SRM_SupplierBusiness_QueryBySupplier", new UserPurviewWhiteItem("SRM_SupplierBusiness_QueryBySupplier", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));

            //Query
            mItems.Add("SRM_SupplierExtend_Query", new UserPurviewWhiteItem("SRM_SupplierExtend_Query", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Load
            mItems.Add("SRM_SupplierExtend_Load", new UserPurviewWhiteItem("SRM_SupplierExtend_Load", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Insert
            mItems.Add("SRM_SupplierExtend_Insert", new UserPurviewWhiteItem("SRM_SupplierExtend_Insert", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Delete
            mItems.Add("SRM_SupplierExtend_Delete", new UserPurviewWhiteItem("SRM_SupplierExtend_Delete", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Update
            mItems.Add("SRM_SupplierExtend_Update", new UserPurviewWhiteItem("SRM_SupplierExtend_Update", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            #endregion

            #region 不确定组件

            //财务（只有分公司端登录的账号才能查看）
            mItems.Add("ZZZ_Secret_Finance", new UserPurviewWhiteItem("ZZZ_Secret_Finance",
                "0-*;1-*;3-1;5-1;V-1"));
            //客户
            mItems.Add("ZZZ_Secret_Customer", new UserPurviewWhiteItem("ZZZ_Secret_Customer",
                 "0-*;1-*;3-1;5-1;V-1"));
            //客户电话
            mItems.Add("ZZZ_Secret_CustomerPhone", new UserPurviewWhiteItem("ZZZ_Secret_CustomerPhone",
                 "0-*;1-*;3-1;5-1;V-1"));
            //客户地址
            mItems.Add("ZZZ_Secret_CustomerAddress", new UserPurviewWhiteItem("ZZZ_Secret_CustomerAddress",
                "0-*;1-*;3-1;5-1;V-1"));
            //库存合计(grid底部总数量 总金额)
            mItems.Add("ZZZ_Secret_GridFooter", new UserPurviewWhiteItem("ZZZ_Secret_GridFooter",
                "0-*;1-*;3-1;5-1;V-1"));
            //非本人统计
            mItems.Add("ZZZ_Secret_StatNotOnlySelf", new UserPurviewWhiteItem("ZZZ_Secret_StatNotOnlySelf",
                "0-*;1-*;3-1;3-3;5-1;5-3;V-1;V-3"));
            //成本费用（零售店结账获取开单成本 财务门店损益表销售成本）
            mItems.Add("ZZZ_Secret_FinanceCost", new UserPurviewWhiteItem("ZZZ_Secret_FinanceCost",
                "0-*;1-*;3-1;5-1;V-1"));
            //成本费用4INM（显示库存中的成本）
            mItems.Add("ZZZ_Secret_FinanceCost4INM", new UserPurviewWhiteItem("ZZZ_Secret_FinanceCost4INM",
                 "0-*;1-*;3-1;5-1;V-1"));
            #endregion

            #region EMS鉴权管理共享组件
            //Query
            mItems.Add("SYS_UserOfflineMessage_Query", new UserPurviewWhiteItem("SYS_UserOfflineMessage_Query", string.Empty));
            //Delete
            mItems.Add("SYS_UserOfflineMessage_Delete", new UserPurviewWhiteItem("SYS_UserOfflineMessage_Delete", string.Empty));

            //Insert
            mItems.Add("SYS_UserOfflineMessage_Insert", new UserPurviewWhiteItem("SYS_UserOfflineMessage_Insert", string.Empty));

            //Insert
            mItems.Add("SYS_OperationLog_Insert", new UserPurviewWhiteItem("SYS_OperationLog_Insert", string.Empty));
            #endregion

            #region Yinte特有共享组件
            //同步推送到BaseEMS
            mItems.Add("SYS_SyncPushToBase_Insert", new UserPurviewWhiteItem("SYS_SyncPushToBase_Insert", "5-3;5-5;5-7;V-*"));

            //同步推送到ShareEMS
            mItems.Add("SYS_SyncPushToShare_Insert", new UserPurviewWhiteItem("SYS_SyncPushToBase_Insert", "5-3;5-5;5-7;V-*"));

            //加载
            mItems.Add("SYS_UserViewSetting_Load", new UserPurviewWhiteItem("SYS_UserViewSetting_Load", string.Empty));
            //插入
            mItems.Add("SYS_UserViewSetting_Insert", new UserPurviewWhiteItem("SYS_UserViewSetting_Insert", string.Empty));
            //更新
            mItems.Add("SYS_UserViewSetting_Update", new UserPurviewWhiteItem("SYS_UserViewSetting_Update", string.Empty));
            //查询
            mItems.Add("SYS_UserViewSetting_Query", new UserPurviewWhiteItem("SYS_UserViewSetting_Query", string.Empty));
            #endregion

            #region 专财
            //Load
            mItems.Add("ZCS_Quareria4AdReport4Config_Load", new UserPurviewWhiteItem("ZCS_Quareria4AdReport4Config_Load", string.Empty));
            #endregion

            #region EMSIM
            //Insert
            mItems.Add("NIM_EMSIMMessage_Insert", new UserPurviewWhiteItem("NIM_EMSIMMessage_Insert", string.Empty));
            //Update
            mItems.Add("NIM_EMSIMMessage_Update", new UserPurviewWhiteItem("NIM_EMSIMMessage_Update", string.Empty));
            //Query
            mItems.Add("NIM_EMSIMMessage_Query", new UserPurviewWhiteItem("NIM_EMSIMMessage_Query", string.Empty));
            #endregion

            #region mBos码表点系列
            //Customersetting_Load
            mItems.Add("NBS_NBSAppConfig4MBDXTemplate_Load", new UserPurviewWhiteItem("NBS_NBSAppConfig4MBDXTemplate_Load", string.Empty));
            //Customersetting_Query
            mItems.Add("NBS_NBSAppConfig4MBDXTemplate_Query", new UserPurviewWhiteItem("NBS_NBSAppConfig4MBDXTemplate_Query", string.Empty));

            //Load
            mItems.Add("NBS_NBSAppConfig4MBDXEnterpriseSetting_Load", new UserPurviewWhiteItem("NBS_NBSAppConfig4MBDXEnterpriseSetting_Load", 
                string.Empty));
            //Query
            mItems.Add("NBS_NBSAppConfig4MBDXEnterpriseSetting_Query", new UserPurviewWhiteItem("NBS_NBSAppConfig4MBDXEnterpriseSetting_Query", 
                string.Empty));
            #endregion

            #region 企业微信点系列
            //Load
            mItems.Add("NBS_NBSAppConfig4QYWXEnterpriseTemplateSetting_Load", new UserPurviewWhiteItem("NBS_NBSAppConfig4QYWXEnterpriseTemplateSetting_Load",
                string.Empty));
            //Query
            mItems.Add("NBS_NBSAppConfig4QYWXEnterpriseTemplateSetting_Query", new UserPurviewWhiteItem("NBS_NBSAppConfig4QYWXEnterpriseTemplateSetting_Query",
                string.Empty));
            #endregion

            #region 店设置点系列
            //GSS_Shop_Update
            mItems.Add("GSS_Shop_Update", new UserPurviewWhiteItem("GSS_Shop_Update", "1-*;3-*"));
            #endregion

            #region 本云组件
            //Load
            mItems.Add("BYW_SellerExtWellarioInLocal_Load", new UserPurviewWhiteItem("BYW_SellerExtWellarioInLocal_Load", string.Empty));
            //Query
            mItems.Add("BYW_SellerExtWellarioInLocal_Query", new UserPurviewWhiteItem("BYW_SellerExtWellarioInLocal_Query", string.Empty));
            #endregion

            #region 第三方支付
            //Load
            mItems.Add("FAM_TPAPayGatheringConfig_Load", new UserPurviewWhiteItem("FAM_TPAPayGatheringConfig_Load", string.Empty));
            //Query
            mItems.Add("FAM_TPAPayGatheringConfig_Query", new UserPurviewWhiteItem("FAM_TPAPayGatheringConfig_Query", string.Empty));
            //Query
            mItems.Add("FAM_TPAPayGatheringsView_Query", new UserPurviewWhiteItem("FAM_TPAPayGatheringsView_Query", string.Empty));

            //Load
            mItems.Add("FAM_TPAPayGathering4SMSK4ALIPAY_Load", new UserPurviewWhiteItem("FAM_TPAPayGathering4SMSK4ALIPAY_Load", string.Empty));
            //Update
            mItems.Add("FAM_TPAPayGathering4SMSK4ALIPAY_Update", new UserPurviewWhiteItem("FAM_TPAPayGathering4SMSK4ALIPAY_Update", string.Empty));
            //Delete
            mItems.Add("FAM_TPAPayGathering4SMSK4ALIPAY_Delete", new UserPurviewWhiteItem("FAM_TPAPayGathering4SMSK4ALIPAY_Delete", string.Empty));


            //Load
            mItems.Add("FAM_TPAPayGathering4SMSK4WEIXIN_Load", new UserPurviewWhiteItem("FAM_TPAPayGathering4SMSK4WEIXIN_Load", string.Empty));
            //Update
            mItems.Add("FAM_TPAPayGathering4SMSK4WEIXIN_Update", new UserPurviewWhiteItem("FAM_TPAPayGathering4SMSK4WEIXIN_Update", string.Empty));
            //Delete
            mItems.Add("FAM_TPAPayGathering4SMSK4WEIXIN_Delete", new UserPurviewWhiteItem("FAM_TPAPayGathering4SMSK4WEIXIN_Delete", string.Empty));
            #endregion

            #region 财务管理补充
            // This region adds only these two entries, and they have no label comments. Each key
            // matches its item's first argument. The scope string mixes a "1-3" token with "3-1",
            // "3-3", "5-1", "5-3", "V-1" and "V-3" tokens. It is close to the
            // ZZZ_Secret_StatNotOnlySelf list, but it has "1-3" where that list has "0-*;1-*".
            // Copying either list onto a new entry therefore gives a different result. Because
            // this class stores the text without checking it, any typo in these tokens is kept as
            // written and reaches callers unchanged.
            mItems.Add("FAM_IncomingBill_ReadDetail", new UserPurviewWhiteItem("FAM_IncomingBill_ReadDetail", "1-3;3-1;3-3;5-1;5-3;V-1;V-3"));
            // This entry repeats the exact scope string of the incoming-bill entry above it.
            // Editing one of the pair leaves the other unchanged, so the two lists drift apart
            // unless both are changed together. The key and the item's first argument are the same
            // text. A lookup for "FAM_OutgoingBill_ReadDetail", or for a bracketed or pipe-marked
            // form of it such as "[FAM_OutgoingBill_ReadDetail]", returns this item.
            mItems.Add("FAM_OutgoingBill_ReadDetail", new UserPurviewWhiteItem("FAM_OutgoingBill_ReadDetail", "1-3;3-1;3-3;5-1;5-3;V-1;V-3"));
            #endregion

            #region 码操作组件
            //Load
            mItems.Add("SYS_SweepCodeOperation_Load", new UserPurviewWhiteItem("SYS_SweepCodeOperation_Load", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("SYS_SweepCodeOperation_Query", new UserPurviewWhiteItem("SYS_SweepCodeOperation_Query", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Update
            mItems.Add("SYS_SweepCodeOperation_Update", new UserPurviewWhiteItem("SYS_SweepCodeOperation_Update", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Insert
            mItems.Add("SYS_SweepCodeOperation_Insert", new UserPurviewWhiteItem("SYS_SweepCodeOperation_Insert", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Delete
            mItems.Add("SYS_SweepCodeOperation_Delete", new UserPurviewWhiteItem("SYS_SweepCodeOperation_Delete", "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            #endregion

            #region EMSN客户端授权管理共享组件
            //Insert
            mItems.Add("SYS_EMSNClientDeviceAuthorization_Insert", new UserPurviewWhiteItem("SYS_EMSNClientDeviceAuthorization_Insert", 
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Query
            mItems.Add("SYS_EMSNClientDeviceAuthorizationView_Query", new UserPurviewWhiteItem("SYS_EMSNClientDeviceAuthorizationView_Query",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Delete
            mItems.Add("SYS_EMSNClientDeviceAuthorization_Delete", new UserPurviewWhiteItem("SYS_EMSNClientDeviceAuthorization_Delete",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Load
            mItems.Add("SYS_EMSNClientDeviceAuthorization_Load", new UserPurviewWhiteItem("SYS_EMSNClientDeviceAuthorization_Load",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            //Update
            mItems.Add("SYS_EMSNClientDeviceAuthorization_Update", new UserPurviewWhiteItem("SYS_EMSNClientDeviceAuthorization_Update",
                "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"));
            #endregion

            #region BI系统组件
            // This is the only entry in its region. Its scope string "0-*;1-*;3-*;5-*;V-*" is the
            // same text used by the GSS_Shop, GSS_ShopArea, GSS_ShopCluster and GSS_QuantIndex
            // entries. A change meant to apply to that whole group has to be repeated here as
            // well. The line has no label comment, unlike most others in the table. The key and
            // the item's first argument match, so a lookup returns an item named exactly as
            // requested.
            mItems.Add("GSS_ARKSetting_Load", new UserPurviewWhiteItem("GSS_ARKSetting_Load", "0-*;1-*;3-*;5-*;V-*"));
            #endregion

            #region 自有支付相关共享组件
            //Load
            mItems.Add("NBS_NBSAppConfig4OLZFEnterprisePaymentSetting_Load", new UserPurviewWhiteItem("NBS_NBSAppConfig4OLZFEnterprisePaymentSetting_Load",
                                                                                            string.Empty));
            //Query
            mItems.Add("NBS_NBSAppConfig4OLZFEnterprisePaymentSetting_Query", new UserPurviewWhiteItem("NBS_NBSAppConfig4OLZFEnterprisePaymentSetting_Query",
                                                                                                string.Empty));
            #endregion

            #region 编辑器历史版本点系列
            //Query
            mItems.Add("GSS_EMSVersionHistory_Query", new UserPurviewWhiteItem("GSS_EMSVersionHistory_Query", string.Empty));
            //Update
            mItems.Add("GSS_EMSVersionHistory_Update", new UserPurviewWhiteItem("GSS_EMSVersionHistory_Update", string.Empty));
            #endregion
        }

        /// <summary>
        /// 方法：IsInWhiteList
        /// 功能：判断权限点是否存在于白名单中
        /// </summary>
        /// <returns></returns>
        public static UserPurviewWhiteItem IsInWhiteList(string purviewItem)
        {
            // Null and empty input both return null, which is the same result as an unknown key,
            // so callers cannot tell the two cases apart. A whitespace-only string such as " "
            // passes this check, goes through the stripping steps unchanged, and then misses in
            // the lookup. It also returns null. This check runs before any characters are removed.
            // An input that becomes empty only after stripping, such as "[]", is not caught here
            // and ends in a failed lookup instead.
            if (string.IsNullOrEmpty(purviewItem))
                return null;
            else
            {
                // The test looks only at the first character, but Replace then removes every "["
                // anywhere in the string. For example, "[GSS_[Role_Load" becomes "GSS_Role_Load",
                // while "GSS_[Role_Load" keeps its bracket because it does not start with one.
                // Reassigning the parameter changes only this method's local reference. The
                // caller's string is not altered, since .NET strings are immutable. This step runs
                // before the "]" step, which matters only for inputs that mix both characters.
                if (purviewItem.StartsWith("["))
                    purviewItem = purviewItem.Replace("[", "");
                // This step runs after the "[" step, so "[GSS_Role_Load]" first becomes
                // "GSS_Role_Load]" and then "GSS_Role_Load", which is found. Like the step above,
                // the test checks one end of the string but Replace removes every "]" in it. An
                // input of just "]" passes the earlier empty check, becomes "" here, and then
                // returns null from the lookup, because no key in the table is empty.
                if (purviewItem.EndsWith("]"))
                    purviewItem = purviewItem.Replace("]", "");
                // Unlike the bracket steps, this one has no position test: every "|" is removed
                // wherever it appears. Tracing "[GSS_Role_Load|]" through all three steps gives
                // "GSS_Role_Load|]", then "GSS_Role_Load|", then "GSS_Role_Load". An inner pipe is
                // joined away rather than treated as a separator. For example, "GSS_Role|_Load"
                // also becomes "GSS_Role_Load". No other characters are touched, so spaces and
                // case differences survive into the lookup and make it miss.
                if (purviewItem.Contains("|"))
                    purviewItem = purviewItem.Replace("|", "");

                // ContainsKey and the indexer each search the table, so a hit costs two lookups;
                // TryGetValue would give the same result with one. The item returned is the
                // instance created in the static constructor, not a copy. Repeated calls for the
                // same key get the same object, so any change a caller makes to it is seen by
                // every later caller. Despite the method name, the result is not a bool. Callers
                // test for null to learn whether the cleaned key is present.
                return mItems.ContainsKey(purviewItem) ? mItems[purviewItem] : null;
            }
        }

        /// <summary>
        /// 方法：GetUserPurviewWhiteList
        /// 功能：返回系统权限点白名单
        /// </summary>
        /// <returns></returns>
        public static IDictionary<string, UserPurviewWhiteItem> GetUserPurviewWhiteList()
        {
            // This returns the mItems field itself, not a copy. Calling Add, Remove or the indexer
            // setter through the returned IDictionary changes the same table that IsInWhiteList
            // reads, for every caller in the process. A Dictionary is documented to support many
            // concurrent readers only while nothing writes to it. Enumeration order of a
            // Dictionary is not specified, so callers should not rely on entries coming back in
            // the order the constructor added them.
            return mItems;
        }
    }
}
