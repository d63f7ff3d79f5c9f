/*
 * Defines the pooled NPC entity, which caches the NPC layer and gives models the combined-mount
 * flags. On concrete stages outside cut scenes it builds components from its NpcTable row: show
 * scripts, button and range checks (skipped in the game editor), HUD, weather, action, local-NPC
 * effects, function and treasure-mining HUDs, camera checks, extra components and a default
 * vehicle. OnInit scales from the row and announces creation; OnDestrory notifies Lua; Uninit
 * fires a destroy event and drops cached component references. The navigation component is created
 * lazily through NavComp.
 */
using MoonCommonLib;


namespace ZalnoRel
{
    public class MNpc : MEntity
    {
        private static int COLLIDER_LAYER = -1;
        private NpcNavigationComponent _navComp = null;
        /// <summary>
        /// Created on first access and cached until Uninit clears the field, so an NPC reused from
        /// the pool builds a new one only when asked for.
        /// </summary>
        public NpcNavigationComponent NavComp
        {
            get
            {
                if (_navComp == null)
                {
                    _navComp = MSingleton<MComponentMgr>.singleton.CreateComponent<NpcNavigationComponent>(this);
                }
                return _navComp;
            }
        }

        /// <summary>
        /// Set only when InitComponents runs on a concrete stage outside a cut scene; SetTaskFx
        /// does nothing while it is null.
        /// </summary>
        private MNpcFxComponent _npcFxComp = null;

        public MNpc() : base(64)
        {
            _objectType |= ObjectType.Entity_Npc;
            if (COLLIDER_LAYER < 0)
            {
                COLLIDER_LAYER = MLayer.ID_NPC;
            }
            _layer = COLLIDER_LAYER;
        }

        protected override void InitModelData(MModel.OriginData data)
        {
            base.InitModelData(data);
            data.modelType |= EModelType.ECombineMount;
            if (AttrComp.IsCombinedModel)
            {
                data.modelType |= EModelType.ECastHalo
                    | EModelType.ECombineMount; //具有组合坐骑的模型不应该受载具影响
            }
        }

        protected override void InitComponents()
        {
            base.InitComponents();
           
            // Cut-scene copies and non-concrete stages get nothing here beyond the base
            // components.
            if (!IsCutScene && MSingleton<MStageMgr>.singleton.IsConcrete)
            {
                NpcTable.RowData npcData = ((MAttrNPC)AttrComp).NpcData;

                _npcFxComp = MSingleton<MComponentMgr>.singleton.CreateComponent<MNpcFxComponent>(this);
                if (!MSingleton<MGameContext>.singleton.IsGameEditorMode)
                {
                    MSeq<string> script = npcData.NPCShowScript;
                    // Both script entries must be non-empty. The added condition lets a script
                    // block run only while CommandBlockManager does not report the NPC id, read
                    // back from the block's NPCId constant, as in use.
                    if (script[0] != string.Empty && script[1] != string.Empty)
                    {
                        MSingleton<MComponentMgr>.singleton.CreateComponent<MDoCommandScriptComponent>(this)
                                                           .AddConstVar("NPCName", npcData.Name)
                                                           .AddConstVar("NPCId", npcData.Id)
                                                           .AddCondition((block) =>
                                                           {
                                                               return !CommandSystem.CommandBlockManager.IsNpcUsing(block.GetConstVar<int>("NPCId"));
                                                           })
                                                           .StartScript("CommandScript/NPC/" + script[0], script[1], npcData.Id);
                    }

                    MSingleton<MComponentMgr>.singleton.CreateComponent<MNpcPlayerButtonComponent>(this);
                    // Range-check components are added only when the row's range-check data passes
                    // the two helper tests below.
                    if (hasRangeCheckScript(npcData))
                    {
                        MSingleton<MComponentMgr>.singleton.CreateComponent<MNpcRangeCheckComponent>(this);
                    }
                    if (hasRangeCheckCv(npcData))
                    {
                        MSingleton<MComponentMgr>.singleton.CreateComponent<MNpcRangeCheckCVComponent>(this);
                    }
                }
                MSingleton<MComponentMgr>.singleton.CreateComponent<MNpcHUDComponent>(this);
                MSingleton<MComponentMgr>.singleton.CreateComponent<MWeatherActComponent>(this);
                MSingleton<MComponentMgr>.singleton.CreateComponent<MNpcActionComponent>(this);
                MSingleton<MComponentMgr>.singleton.CreateComponent<HUDGuildCookComponent>(this);

                MAttrNPC attrNpc = this.GetMComponent<MAttrNPC>();
                // Only local NPCs get the local buff, disappear and appear-effect components.
                if (attrNpc != null && attrNpc.IsLocalNPC)
                {
                    MSingleton<MComponentMgr>.singleton.CreateComponent<MLocalBuffComponent>(this);
                    MSingleton<MComponentMgr>.singleton.CreateComponent<MNPCDisappearComponent>(this);
                    MSingleton<MComponentMgr>.singleton.CreateComponent<MNPCAppearEffectComponent>(this);
                }

                // The function HUD needs both an icon and a name.
                if (!string.IsNullOrEmpty(npcData.FunctionIcon) && !string.IsNullOrEmpty(npcData.FunctionName))
                {
                    MSingleton<MComponentMgr>.singleton.CreateComponent<HUDNpcFuncComponent>(this);
                }

                // Only the NPC whose id equals the TreasureMiningNpc config value gets the slider
                // HUD.
                if (AttrNPC.NpcData.Id == MSingleton<MGlobalConfig>.singleton.GetInt("TreasureMiningNpc"))
                {
                    MSingleton<MComponentMgr>.singleton.CreateComponent<HUDCommonSliderComponent>(this);
                }

                MCheckInCameraData checkInCameraData;
                // Only presence in the camera-check table matters here; the looked-up data is not
                // passed on.
                if (MCheckInCameraManager.NpcCheckInCameraData.TryGetValue(AttrNPC.NpcID, out checkInCameraData))
                {
                    MCheckInCameraManager.AddNpcComponent(this);
                }

                int entityId = AttrNPC.NpcData.EntityID;
                // Extra components are appended only for a positive EntityID.
                if(entityId > 0)
                {
                    MSingleton<MComponentMgr>.singleton.AppendExtraComponnet(this, entityId);
                }
                
                // A missing DefaultEquip makes the lifted comparison false; otherwise the vehicle
                // component exists before DriverRide is called.
                if (AttrComp.DefaultEquip?.VehicleId > 0)
                {
                    MSingleton<MComponentMgr>.singleton.CreateComponent<MVehicleComponent>(this);
                    VehicleComp.DriverRide(AttrComp.DefaultEquip.VehicleId);
                }
            }
        }

        protected override bool OnInit()
        {
            // Scale comes from the row before the create event and base.OnInit; the event carries
            // the NPC id and fires even if base.OnInit fails.
            _scale = AttrNPC.NpcData.Scale;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_NpcCreate, MCommonEventArgs<int>.Get(AttrNPC.NpcID));

            return base.OnInit();
        }

        public override void OnDestrory()
        {
            // Lua hears of the destruction before the base teardown runs.
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<int>("ENUM_UI_ON_NPC_DESTORY", AttrNPC.NpcID);
            base.OnDestrory();
        }

        public override void Uninit()
        {
            // The destroy event fires and the cached component references are cleared before
            // base.Uninit, so a pooled reuse starts without stale references.
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_NpcDestroy, MCommonEventArgs<int>.Get(AttrNPC.NpcID));
            _npcFxComp = null;
            _navComp = null;
            base.Uninit();
        }

        public void SetTaskFx(string path)
        {
            if (_npcFxComp != null)
            {
                _npcFxComp.TaskFx = path;
            }
        }

        public override void Recycle()
        {
            MActionObjectPool<MNpc>.Release(this);
        }

        private bool hasRangeCheckScript(NpcTable.RowData row)
        {
            // Requires a capacity of at least 3 and non-empty entries 1 and 2; entry 0 is not
            // checked.
            if (row.NPCRangeCheckScript == null || row.NPCRangeCheckScript.Capacity < 3)
                return false;
            if (string.IsNullOrEmpty(row.NPCRangeCheckScript[1]) || string.IsNullOrEmpty(row.NPCRangeCheckScript[2]))
                return false;
            return true;
        }

        private bool hasRangeCheckCv(NpcTable.RowData row)
        {
            // Requires a capacity of at least 3, and entry 1 must pass both IsInteger and
            // IsGreater(0).
            if (row.NPCRangeCheckCV == null || row.NPCRangeCheckCV.Capacity < 3)
                return false;
            return row.NPCRangeCheckCV[1].IsInteger() && row.NPCRangeCheckCV[1].IsGreater(0);
        }
    }
}
