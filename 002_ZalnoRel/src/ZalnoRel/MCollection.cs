/*
 * An interactive collectable entity whose settings come from a CollectTable row held by its
 * MAttrCollection component. OnInit caches that component, applies the row's scale, builds a
 * selection-display bit mask and registers with MCollectionMgr. OnCreated adds a minimap icon,
 * Uninit removes it and drops the cached component, and OnDestrory unregisters. CanView and
 * CanCollect gate player interaction by task progress, player state, faction, level and held
 * items. Members that read Data or AttrCollection need OnInit to have run and Uninit not yet.
 */
using MoonCommonLib;
using TALNEVEX;
using System;
using UnityEngine;
using ROGameLibs;

namespace ZalnoRel
{
    public class MCollection : MEntity
    {
        private static int COLLIDER_LAYER = MLayer.ID_NPC;

        public const float CHECK_STATE_TIME = 1f;

        public MAttrCollection AttrCollection
        {
            get
            {
                return _attrCollection;
            }
        }

        public CollectTable.RowData Data
        {
            get
            {
                return _attrCollection.CollectionData;
            }
        }

        public float CanCollectArea
        {
            get
            {
                // Falls back to 1 when the component or its table row is absent.
                if (AttrCollection?.CollectionData?.CanCollectArea == null) return 1f;

                return AttrCollection.CollectionData.CanCollectArea;
            }
        }

        public MObjectAnimator ObjAtor
        {
            get
            {
                // The as cast yields null whenever the model's animator is not an MObjectAnimator.
                return Model.Ator as MObjectAnimator;
            }
        }

        protected override void InitModelData(MModel.OriginData data)
        {
            base.InitModelData(data);

            // Outside cutscenes the model is forced to the simple-object animator, and cutscene
            // instances keep the type the base set.
            if (!IsCutScene)
            {
                data.animatorType = EModelAnimatorType.SimpleObject;
            }
        }
		
        private MAttrCollection _attrCollection = null;

        private int _selectModeMask = 0;

        /// <summary>
        /// Each bit is 1 &lt;&lt; type for a PitchonType value, so types 1 to 4 map to outline,
        /// head info, foot focus and add item.
        /// </summary>
        private const int MASK_SHOW_OUTLINE = 2;
        private const int MASK_SHOW_HEAD_INFO = 4;
        private const int MASK_SHOW_FOOT_FOCUS = 8;
        private const int MASK_SHOW_ADD_ITEM = 16;

        public MCollection()
        {
            // The collection flag is ORed in so that flags set by base classes stay.
            _objectType |= MObject.ObjectType.Entity_Collection;
            _layer = COLLIDER_LAYER;
        }

        public bool CanShowHeadInfo()
        {
            return (_selectModeMask & MASK_SHOW_HEAD_INFO) != 0;
        }

        public bool CanShowFootFucus()
        {
            return (_selectModeMask & MASK_SHOW_FOOT_FOCUS) != 0;
        }

        public bool CanShowOutline()
        {
            return (_selectModeMask & MASK_SHOW_OUTLINE) != 0;
        }

        public bool CanShowAddItem()
        {
            return (_selectModeMask & MASK_SHOW_ADD_ITEM) != 0;
        }

        public bool CanView()
        {
            // TaskLimit is read as a [type, taskId] pair, so it needs two entries when it is not
            // empty. An empty list, type 0 or taskId 0 means always visible. Type 1 checks by
            // task, and any other type checks by target.
            MSeq<int> taskLimit = _attrCollection.CollectionData.TaskLimit;
            if (taskLimit.Capacity == 0)
                return true;

            int type = taskLimit[0];
            int taskId = taskLimit[1];

            if (type == 0 || taskId == 0)
                return true;

            if (type == 1)
                return MPlayerInfo.singleton.CheckCollection(taskId, _attrCollection.CollectionData.Id);
            return MPlayerInfo.singleton.CheckCollectionByTarget(taskId, _attrCollection.CollectionData.Id);
        }

        private void ShowErrorLog(ErrorCode errorCode)
        {
            // The error row is looked up by the enum member's name. When no row is found, only a
            // log entry is written and the player sees nothing.
            ErrorTable.RowData rowData = ErrorTable.singleton.GetById(errorCode.ToString());
            if (rowData != null)
            {
                MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", rowData.Value);
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLog("ErrorTable not find ", errorCode.ToString());
            }
        }

        public bool CanCollect(bool needTips = false)
        {
            // The checks run in a fixed order and the first failure returns false, with tips shown
            // only when needTips is set. Visibility is checked even in editor mode, where every
            // later check is skipped.
            if (!CanView())
                return false;
            if(MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                return true;
            }
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (player == null)
            {
                MSingleton<MDebug>.singleton.AddWarningLog("CanCollect::can't find player");
                return false;
            }

            //角色状态检查
            if (player.CurrentState != StateDefine.kStateDefault &&
                player.CurrentState != StateDefine.kStateSpecial)
            {
                if(needTips)
                    ShowErrorLog(ErrorCode.ErrCollectStatemachineLimit);
                return false;
            }

            /*拍照模式不让采*/
            if (MPlayerInfo.singleton.IsPhotoMode)
            {
                // Photo mode reports the same error code as the player-state check.
                if (needTips)
                    ShowErrorLog(ErrorCode.ErrCollectStatemachineLimit);
                return false;
            }

            //敌对检查
            if (MEntityMgr.IsEnemy(player.AttrComp.FightGroup, AttrComp.FightGroup))
            {
                if(needTips)
                    ShowErrorLog(ErrorCode.ErrCollectionIsEnemy);
                return false;
            }

            //等级检查
            CollectTable.RowData tableData = _attrCollection.CollectionData;
            // The level gate applies only to common-type collections. A missing OpenSystemTable
            // row blocks collecting with an error log but no tip.
            if (tableData.Type == (int)Table.ECollectionType.CommonType_Collection)
            {
                OpenSystemTable.RowData openSystemData = OpenSystemTable.singleton.GetById(MGlobalConfig.CollectAttackDevil);
                if (openSystemData == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog("OpenSystemTable can't find ID = " + MGlobalConfig.CollectAttackDevil.ToString());
                    return false;
                }
                int lv = openSystemData.BaseLevel;
                if (MPlayerInfo.singleton.Lv < lv)
                {
                    if (needTips)
                    {
                        string str = MSingleton<Localization>.singleton.Get("UNABLE_LV");
                        MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", string.Format(str, lv.ToString()));
                    }
                    return false;
                }
            }

            //物品检查
            int count = tableData.ItemLimit.Count;
            // Each ItemLimit row is [item id, required count], and every row must be met.
            // Requiring 3 of an item while holding 2 fails with ErrItemNotEnough.
            for (int i = 0; i < count; i++)
            {
                long ownedCount = player.GetItemNum((uint)tableData.ItemLimit[i, 0]);
                // 需求物品拥有数量不足 
                if (ownedCount < tableData.ItemLimit[i, 1])
                {
                    if (needTips)
                        ShowErrorLog(ErrorCode.ErrItemNotEnough);
                    return false;
                }
            }

            return true;
        }

        protected override void InitComponents()
        {
            MSingleton<MComponentMgr>.singleton.CreateComponent<MLifeTimeComponent>(this);
            // Cutscene copies get only the lifetime component. Live instances also get the logic,
            // HUD and state components, plus a progress slider and a collect-count HUD when the
            // row Id matches the configured treasure-hunter ID.
            if (!IsCutScene)
            {
                MSingleton<MComponentMgr>.singleton.CreateComponent<MCollectionLogicComponent>(this);
                MSingleton<MComponentMgr>.singleton.CreateComponent<MCollectionHUDComponent>(this);
                MSingleton<MComponentMgr>.singleton.CreateComponent<MCollectionStateComponent>(this);
                //扭蛋宝箱挖矿：挖矿点进度条 && 宝箱采集次数
                if (AttrCollection.CollectionData.Id == MSingleton<MGlobalConfig>.singleton.GetInt("TreasureHunterMonsterTreasureCollectionID"))
                {
                    MSingleton<MComponentMgr>.singleton.CreateComponent<HUDCommonSliderComponent>(this);
                    MSingleton<MComponentMgr>.singleton.CreateComponent<HUDCollectTimes>(this);
                }
            }
        }

        protected override bool OnInit()
        {
            // The component and the row's scale are assigned before base.OnInit, so anything base
            // initialization reads from them already holds this row's values.
            _attrCollection = AttrComp as MAttrCollection;
            _scale = _attrCollection.CollectionData.Scale;

            bool bResult = base.OnInit();

            // The mask is rebuilt from zero on each init, so a recycled instance keeps no bits
            // from an earlier row. PitchonType {1, 3} gives 2 | 8 = 10, which means outline and
            // foot focus.
            _selectModeMask = 0;
            foreach (int type in _attrCollection.CollectionData.PitchonType)
            {
                _selectModeMask |= 1 << type;
            }
            if (bResult)
            {
                // The instance is registered only when base initialization succeeded.
                MSingleton<MCollectionMgr>.singleton.AddCollection(this);
            }

            return bResult;
        }

        public override void OnCreated()
        {
            base.OnCreated();
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                return;//场景编辑模式
            }
            // MapObjs
            if (AttrCollection.CollectionData.MiniMapIcon != 0)
            {
                // A MiniMapIcon of 0 means no minimap entry, and the entry is placed at the
                // entity's X and Z.
                MSingleton<MapObjMgr>.singleton.AddObj(MapObjType.NormalEntity, UID, new Vector2(Position.x, Position.z));
                // Sprite模块重构,地图图标替换资源,查找替换PrefabName,兼容老代码
                string spriteName = MSingleton<MapObjMgr>.singleton.GetSprite(_attrCollection.FightGroup, AttrCollection.CollectionData.MiniMapIcon);
                // The default sprite is replaced only when the manager returns a name for this
                // faction and icon.
                if (!string.IsNullOrEmpty(spriteName))
                {
                    MSingleton<MapObjMgr>.singleton.MdObj(MapObjType.NormalEntity, UID, spriteName);
                }
            }
        }

        public override void OnDestrory()
        {
            MSingleton<MCollectionMgr>.singleton.DelCollection(this);
            base.OnDestrory();
        }

        public override void Uninit()
        {
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                // Editor mode added no minimap entry in OnCreated, so removal is skipped here as
                // well.
                _attrCollection = null;

                base.Uninit();
                return;//场景编辑模式
            }
            // MapObjs
            if (AttrCollection.CollectionData.MiniMapIcon != 0)
            {
                MSingleton<MapObjMgr>.singleton.RmObj(MapObjType.NormalEntity, UID);
            }
            // This is cleared only after the minimap check above, which still reads the row
            // through AttrCollection.
            _attrCollection = null;

            base.Uninit();


        }

        public override void Recycle()
        {
            MActionObjectPool<MCollection>.Release(this);
        }
    }
}
