/*
 * Reloads a fixed list of named data tables for the scene editor and releases them again when the
 * singleton is torn down. OnTableRefresh does nothing unless isSceneEditor has been set and the
 * platform is not macOS. Otherwise it unloads and then loads each listed name through
 * MTableReader, then polls the global config singleton's Init until it reports success. Uninit
 * runs the base teardown and then unloads the same list, so both methods depend on
 * PreloadTableList staying in step.
 */
using System.Collections.Generic;
using ZalnoRel;
using MoonCommonLib;
using UnityEngine;

namespace MEditor
{
    public class MSceneEditorTableMgr : MSingleton<MSceneEditorTableMgr>
    {
        /// <summary>
        /// Tables are reloaded in this order on refresh, and the same list is unloaded on Uninit. A
        /// name added here is therefore both reloaded and released without further changes.
        /// </summary>
        private List<string> PreloadTableList = new List<string>()
        {
            "GlobalTable","SpecialDeviceTable","DefaultEquipTable","PresentTable","EmotionTable",
            "ProfessionTable","NpcTable","EntityTable","ProfessionTextTable","BaseLvTable",
            "JobLvTable","BuffTable","BuffPVPTable","BuffEffectTable","BuffEffectPVPTable",
            "SceneTable","SceneObjTable","CookFoodTable","CookLevelTable","CookMenuTable",
            "RandomNameTable","AudioCommonTable","AudioStoryTable","TipsTable","StringTable",
            "ErrorTable","EnvironmentWeatherModeTable","EnvironmentWeatherTable","EnvironmentWeatherTypeTable",
            "EnvironmentWeatherAudioTable","EnvironmentWeatherEnumTable","TemperatureRangeTable","EnvironmentWeatherIconTable",
            "DummyMutual","SkillTable","SkillEffectTable",
            "BuffTable","BuffPVPTable","BuffEffectTable","BuffEffectPVPTable","BuffConditionTypeTable",
            "BuffEffectTypeTable","RaceEnum","HitTypeEnum","BuffStateEnum",
            "FightGroupTable","AttrPointBaseLvTable","AttrPointNeed","AttraddRecomTable","AttributeAttrLimit",
            "AttrInfoTable","AttrDecision","ElementAttr","ItemTable","PassivitySkillEffectTable",
            "TaskTable","TaskSplitEdenTable","TaskSplitJobTable","TaskSplitBranchTable","TaskSplitCupidTable",
            "TaskDropTable","TaskEdenLevelTable","TaskSceneInteractionTable","TaskFlyAcceptTable",
            "SameScreenShowTable","SpecialSceneEffectTable","RecipeTable","EquipTable","EquipWeaponTable",
            "MvpTable","FashionTable","OrnamentTable","BarberTable","BarberStyleTable",
            "CreateRole","EffectTable","ItemFunctionTable","ItemGroupCDTable","TaskItemUseTable",
            "EyeTable","EyeStyleTable","OpenSystemTable","DungeonsTable",
            "DungeonTargetTable","VehicleTable","BlackWord","CutSceneTalkTable",
            "MessageTable","MapTable",
            "NpcFunctionTable","ShowActionTable","ShowBorderTable","ShowDecalTable","ShowExpressionTable",
            "ShowFaceExpressionTable","ThemeDungeonTable","DungeonsTable","EndlessTowerTable","ShopCommoditTable",
            "ShopTable","AwardTable","AwardPackTable","EquipForgeTable","AutoAddSkillPointTable",
            "AutoAddSkilPointDetailTable","CarryItemTable","VehiclePublicTable","DailyActivitiesTable","NoticeLoadTable",
            "NoticeTable","QTESkillTable","CollectTable","CameraAngleTable","TeamTargetTable",
            "EquipRefineTable","DialogBubbleTable","AccessoryTable","MainUiTable","CommoditTable",
            "CountTable","MerchantGuildTable","MiniMapIconTable","ClimbAnimTable","AnimationTable",
            "BattleVehicleTable","CameraContrailTable","SocialGlobalTable","ExpressionTable","StoryWordTypeTable",
            "GuildSettingTable","GuildIconTable","GuildNewsTable","StateExclusionTable","BubbleStyleTable",
            "CutSceneTable","EquipEnchantTable","ThesaurusTable","EquipNumRandomTable","OrnamentBarterTable",
            "HSFxConfigTable","HSMonsterNumTable","HSRandomEventTable","NpcTable","MailTable",
            "OpenSkillTable","ProfessionPreviewTable","SkillClassRecommandTable","StallRefreshTable","StallIndexTable",
            "StallIndexDescTable","StallDetailTable","StallExpandTable","EquipConsumeTable","EquipCardTable",
            "TimeAxisLuaTable","CameraConfigTable","CraftingSkillTable","GatheringTable","FishTable",
            "RedDotIndex","RedDotType","EquipPositionTable","TaskChangeJobTable", "RichTextImageTable",
            "ItemUseLimitTable","AffixTable","GreatSecretTable","CheckInViewPortTable","EntityHandBookTable",
            "TempAttrTable"
        };

        /// <summary>
        /// False by default, so OnTableRefresh returns at once until a caller sets this to true.
        /// </summary>
        public bool isSceneEditor = false;
        public void OnTableRefresh()
        {
            if (!isSceneEditor)
                return;

            // On the macOS editor and player the refresh stops here, leaving the tables as they
            // were before the call.
            if (Application.platform == RuntimePlatform.OSXEditor ||
                Application.platform == RuntimePlatform.OSXPlayer)
            {
                return;
            }

            UnityEngine.Debug.Log("SceneEditor OnTableRefresh");
            // Holds singletons whose Init must succeed after the tables reload; only MGlobalConfig
            // is added below.
            List<MBaseSingleton> singletonList = new List<MBaseSingleton>();

            // Each name is unloaded and then loaded again, one table at a time, before any
            // singleton is initialized.
            foreach (string tableName in PreloadTableList)
            {
                MTableReader.UnloadTable(tableName);
                MTableReader.LoadTable(tableName);
            }

            // This is added only after every table in the loop above has been reloaded.
            singletonList.Add(MGlobalConfig.singleton);
            for (int i = 0; i < singletonList.Count; ++i)
            {
                // Init is retried every millisecond until it returns true, and the calling thread
                // is blocked meanwhile. If Init never succeeds, this loop never ends.
                while (!singletonList[i].Init())
                    System.Threading.Thread.Sleep(1);
            }
        }

        public override void Uninit()
        {
            // Base teardown runs before the tables are released.
            base.Uninit();

            foreach (string tableName in PreloadTableList)
            {
                MTableReader.UnloadTable(tableName);
            }
        }
    }

}
