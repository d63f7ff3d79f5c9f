/*
 * Gives player and non-player roles their model setup, component set, movement and profession
 * switching. InitModelData adds combine flags on top of the base defaults, and InitComponents
 * picks components by cut-scene, stage, editor, player and PvP state. A profession change goes
 * through SetPlayerEquip, which fills AttrRole's profession, present and default-equip data. After
 * that the model is refreshed from AttrRole.EquipData. Move applies the movement accumulated in
 * _movement once per call and then zeroes it.
 */
using Config;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    public partial class MRole : MEntity
    {
        public bool IsAutoFishing { get { return _isAutoFishing; } set { _isAutoFishing = value; } }
        private bool _isAutoFishing = false;

        /// <summary>
        /// Stays null unless InitComponents ran for a non-cut-scene role in a concrete stage
        /// outside the game editor.
        /// </summary>
        public HUDChatRoomComponent ChatRoomComp { get; private set; }

        /// <summary>
        /// Shared by all roles. It is filled from MLayer.ID_ROLE by the first constructor call and
        /// then copied into each instance's _layer.
        /// </summary>
        private static int COLLIDER_LAYER = -1;
    }

    public partial class MRole
    {
        public MRole()
            : base(64)
        {
            _objectType |= ObjectType.Entity_Role;
            // The negative start value marks the cache as unset, so the layer ID is read only
            // once.
            if (COLLIDER_LAYER < 0)
            {
                COLLIDER_LAYER = MLayer.ID_ROLE;
            }
            _layer = COLLIDER_LAYER;
        }

        protected override void InitModelData(MModel.OriginData data)
        {
            base.InitModelData(data);
            // The flags are ORed in after base.InitModelData has assigned EShadow, so the shadow
            // flag survives; doing this before the base call would lose these flags.
            data.modelType |= EModelType.ECombineEquip |
                              EModelType.ECombineAction |
                              EModelType.ECombineMount |
                              EModelType.ECombineWeaponEx;

            //场景动画中不需要全局动画控制器(Layer1会穿帮)
            if (!(IsCutScene))
            {
                data.animatorType = EModelAnimatorType.Default;
            }

            //暂时只有角色才进行了生成阴影蒙版的处理
            data.isOccluder = IsPlayer;
        }

        public virtual void Dead()
        {
            // The player lookup inside this branch is the only work this method does.
            if (!MEntityMgr.singleton.IsEnemy(UID, MPlayerInfo.singleton.UID))
            {
                MPlayer player = MEntityMgr.singleton.PlayerEntity;
                if (MEntity.ValideEntity(player))
                {
                }
            }
        }

        public override void Revive()
        {
            base.Revive();

            MGlobalReviveEventArgs p = MEventPool<MGlobalReviveEventArgs>.GetEvent();
            p.reviveEntity = this;
            MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_Role_Revive, p);
        }

        protected override void InitComponents()
        {
            base.InitComponents();    

            //以下的组件对于非事实战斗的镜头过程场景记录来说，是不需要的

            if (!IsCutScene)
            {
                // HUD, chat, fishing and weather components are skipped in abstract stages and in
                // the game editor, while the movement-related components further down are still
                // created for any non-cut-scene role.
                if (MStageMgr.singleton.IsConcrete && !MGameContext.singleton.IsGameEditorMode)
                {
                    MComponentMgr.singleton.CreateComponent<MRoleHUDComponent>(this);
                    MComponentMgr.singleton.CreateComponent<MSkillHUDComponent>(this);
                    MComponentMgr.singleton.CreateComponent<MPlatformHUDComponent>(this);
                    MComponentMgr.singleton.CreateComponent<MTextAndSpriteHUDComponent>(this);
                    ChatRoomComp = MComponentMgr.singleton.CreateComponent<HUDChatRoomComponent>(this);

                    //血盟有自己的MSelfyComponent处理模型触碰
                    MComponentMgr.singleton.CreateComponent<MSelfyComponent>(this);

                    MComponentMgr.singleton.CreateComponent<MCarryItemComponent>(this);
                    MComponentMgr.singleton.CreateComponent<MWeatherActComponent>(this);
                    // The local player gets the player fishing component. Other roles get the
                    // rebirth HUD and the plain fishing component, plus a minimap marker in PvP
                    // scenes.
                    if (IsPlayer)
                    {
                        MComponentMgr.singleton.CreateComponent<MPlayerFishingComponent>(this);
                    }
                    else
                    {
                        MComponentMgr.singleton.CreateComponent<HUDRebirthComponent>(this);
                        MComponentMgr.singleton.CreateComponent<MFishingComponent>(this);

                        if (MScene.singleton.IsPvp)
                        {
                            MComponentMgr.singleton.CreateComponent<MRoleMiniMapComponent>(this);
                        }
                    }
                }

                MComponentMgr.singleton.CreateComponent<MTransfigureComponent>(this);
                MComponentMgr.singleton.CreateComponent<MBattleVehicleComponent>(this);
                MComponentMgr.singleton.CreateComponent<MCollectComponent>(this);
                MComponentMgr.singleton.CreateComponent<MVehicleComponent>(this);
                // The climb component is kept in ClimbComp so it can be reached directly rather
                // than looked up.
                ClimbComp = MComponentMgr.singleton.CreateComponent<MClimbComponent>(this);
                MComponentMgr.singleton.CreateComponent<MSpecialFallingComponent>(this);
            }
            else
            {
                // Cut-scene roles get only the role HUD.
                MComponentMgr.singleton.CreateComponent<MRoleHUDComponent>(this);
            }
        }
        protected override void Move()
        {
            // While riding a public vehicle the model is not moved here, and _movement is left as
            // it is.
            if (IsRidePubVehicle)
            {
                //do nothing
            }
            else
            {
                // A zero vector means nothing was queued since the last call, so there is nothing
                // to apply.
                if (_movement == UnityEngine.Vector3.zero)
                {
                    return;
                }
                // Only the player moves by flying or by normal walking here, and normal walking is
                // skipped while falling so the fall branch below handles it. Non-player roles are
                // moved here only while falling.
                if (IsPlayer)
                {
                    if (IsFly)
                    {
                        // A flying move records in VehicleCtrlComp.IsCollision whether MoveModel
                        // reported a collision.
                        VehicleCtrlComp.IsCollision = MoveModel(VehicleOrModel, _movement, MoveType.Fly);
                    }
                    else if (!IsFalling && !IsSpecialFalling)
                    {
                        MoveModel(VehicleOrModel, _movement, MoveType.Normal);
                    }
                }
                // Falling applies to any role. For a falling player, the non-fly branch above was
                // skipped, so the movement is applied once, as Fall. A flying player that is also
                // falling gets both a Fly and a Fall move.
                if (IsFalling || IsSpecialFalling)
                {
                    MoveModel(VehicleOrModel, _movement, MoveType.Fall);
                }
                // Clearing the vector stops the same movement from being applied again on the next
                // call.
                _movement = UnityEngine.Vector3.zero;
            }
        }

        //切换职业ID
        public bool ChangeProfressionId(int profressionId)
        {
            // A deprecated role is left untouched and the call reports failure.
            if (Deprecated)
            {
                return false;
            }

            // On success this stores the new profession row in AttrRole.ProfessionData, and the
            // skill loop below reads its transform-skill pairs from there.
            SetPlayerEquip(profressionId);

            ProfessionTable.RowData professionData = ProfessionTable.singleton.GetById(profressionId);
            if (professionData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid ProfessionTable.Id on InitPlayerAttr, id={0}", profressionId);
                return false;
            }

            //转职技能列表
            MSkillInfo skillInfo = null;
            // Each row of ParentTransfromSkills is an (old skill ID, new skill ID) pair. For
            // example, the row [1001, 2001] moves the learned skill 1001 to key 2001 and sets its
            // id to 2001.
            for (int i = 0; i < professionData.ParentTransfromSkills.Count; ++i)
            {
                int oldSkillId = AttrRole.ProfessionData.ParentTransfromSkills[i, 0];
                int newSkillId = AttrRole.ProfessionData.ParentTransfromSkills[i, 1];

                skillInfo = null;

                // Skills the role has not learned are skipped. The same MSkillInfo object is kept,
                // so its other fields carry over to the new ID.
                if (AttrRole.RoleSkillMap.TryGetValue(oldSkillId, out skillInfo))
                {
                    AttrRole.RoleSkillMap.Remove(oldSkillId);

                    skillInfo.id = newSkillId;

                    AttrRole.RoleSkillMap[newSkillId] = skillInfo;
                }
            }

            // The model is rebuilt from the equipment data and then OnCreated is called.
            Model.RefreshEquipData(AttrRole.EquipData);
            OnCreated();

            return true;
        }

        /// <summary>
        /// Selects the default equipment and the present (appearance) for the role's gender from
        /// the profession row. All three lookups must succeed before anything is written.
        /// </summary>
        public bool SetPlayerEquip(int profressionId)
        {
            ProfessionTable.RowData data = ProfessionTable.singleton.GetById(profressionId);
            if (data == null)
            {
                MDebug.singleton.AddErrorLogF("invaid ProfessionTable.Id on InitPlayerAttr, id={0}", profressionId);
                return false;
            }

            // AttrRole.IsMale chooses between the M and F columns, here and for the present ID
            // below.
            var defaultEquipId = AttrRole.IsMale ? data.DefaultEquipM : data.DefaultEquipF;
            var equipData = DefaultEquipTable.singleton.GetById(defaultEquipId);
            if (equipData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid MDefaultEquipTable.Id on InitPlayerAttr, id={0}", defaultEquipId);
                return false;
            }

            //形象
            var presentId = AttrRole.IsMale ? data.PresentM : data.PresentF;
            var presentData = PresentTable.singleton.GetById(presentId);
            if (presentData == null)
            {
                MDebug.singleton.AddErrorLogF("invaid MPresentTable.Id on InitPlayerAttr, id={0}", presentId);
                return false;
            }

            // These assignments come after every lookup has passed, so a missing table row leaves
            // AttrRole's current data unchanged.
            AttrRole.ProfessionData = data;
            AttrRole.PresentDataReal = presentData;
            AttrRole.DefaultEquip = equipData;
            return true;
        }


        /// <summary>
        /// Returns the profession row for the ID, or null if the role is deprecated or the ID is
        /// not in ProfessionTable. The row lookup repeats the one made inside SetPlayerEquip.
        /// </summary>
        public ProfessionTable.RowData SetPlayerInfo(int profressionId)
        {
            if (Deprecated)
            {
                return null;
            }

            SetPlayerEquip(profressionId);

            ProfessionTable.RowData data = ProfessionTable.singleton.GetById(profressionId);
            if (data == null)
            {
                MDebug.singleton.AddErrorLogF("invaid ProfessionTable.Id on InitPlayerAttr, id={0}", profressionId);
                return null;
            }

            return data;



        }

        /// <summary>
        /// Unlike JobSelectOver, this also replaces the bag weapon with the profession's default
        /// weapon before the model is refreshed.
        /// </summary>
        public bool ChangeProfessionInfo(int profressionId)
        {
            ProfessionTable.RowData data = SetPlayerInfo(profressionId);

            if (data == null)
                return false;

            //武器
            var weaponId = data.DefaultWeaponID;
            AttrRole.EquipData.WeaponItemIDFromBag = weaponId;

            Model.RefreshEquipData(AttrRole.EquipData);

            return true;
        }

        /// <summary>
        /// Applies the profession's appearance and default equipment and refreshes the model, but
        /// leaves the current weapon and skills as they are.
        /// </summary>
        public bool JobSelectOver(int profressionId)
        {
            ProfessionTable.RowData data = SetPlayerInfo(profressionId);


            if (data == null)
            {
                return false;
            }

            Model.RefreshEquipData(AttrRole.EquipData);

            return true;

        }

        public override void Recycle()
        {
            // Hands the instance back to the MRole pool.
            MActionObjectPool<MRole>.Release(this);
        }
        
    }
}
