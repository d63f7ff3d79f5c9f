/*
 * Adds role-specific setup to an MEntity. InitComponents creates the navigation, audio listener
 * and battle vehicle components. Initialize2 binds the attribute component, model, sound and
 * object type, then calls OnCreated. When the Unity object loads, OnUObjLoaded caches named
 * attachment transforms, applies the model layer and fires a battle-vehicle event if the vehicle
 * id changed. Update copies position and facing to native scene and sync components unless
 * movement is synced locally. Uninit clears the cached transforms before the base teardown.
 */
using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;
using UnityEngine.Assertions;

public class MSkillRole : MEntity
{
    const string TRANS_WEAPON_POINT = "WeaponPoint";
    const string TRANS_WEAPON_EX_POINT = "WeaponExPoint";
    const string TRANS_HELMET_POINT = "HelmetPoint";
    const string TRANS_BACK_POINT = "BackPoint";
    const string TRANS_TAIL_POINT = "TailPoint";
    const string TRANS_MOUNT_POINT = "MountPoint";
    const string TRANS_CART_POINT = "CartPoint";

    private MNavigationComponent _navComp;

    private Transform _transWeaponPoint;
    private Transform _transWeaponExPoint;
    private Transform _transHelmetPoint;
    private Transform _transBackPoint;
    private Transform _transTailPoint;
    private Transform _transMountPoint;
    private Transform _transCartPoint;

    public int battleVehicleId = 0;
    public override MNavigationComponent NavComp
    {
        get { return _navComp; }
    }
    public Transform TransWeaponPoint
    {
        get
        {
            return _transWeaponPoint;
        }
    }
    public Transform TransWeaponExPoint
    {
        get
        {
            return _transWeaponExPoint;
        }
    }
    public Transform TransHelmetPoint
    {
        get
        {
            return _transHelmetPoint;
        }
    }
    public Transform TransBackPoint
    {
        get
        {
            return _transBackPoint;
        }
    }
    public Transform TransTailPoint
    {
        get
        {
            return _transTailPoint;
        }
    }
    public Transform TransMountPoint
    {
        get
        {
            return _transMountPoint;
        }
    }
    public Transform TransCartPoint
    {
        get
        {
            return _transCartPoint;
        }
    }
    protected override void InitComponents()
    {
        base.InitComponents();
        // Only the navigation component is kept; NavComp returns it.
        _navComp = MSingleton<MComponentMgr>.singleton.CreateComponent<MNavigationComponent>(this);
        MSingleton<MComponentMgr>.singleton.CreateComponent<MAudioListenerComponent>(this);
        MSingleton<MComponentMgr>.singleton.CreateComponent<MBattleVehicleComponent>(this);
    }

    public void Initialize2(MAttrComponent attr, GameObject obj, bool isplayer, bool isRole)
    {
        // Writes the UID into the global player info as well as this entity, so every role
        // initialised this way overwrites the shared value.
        MSingleton<MPlayerInfo>.singleton.UID = attr.UID;

        UID = attr.UID;

        _layer = MLayer.ID_PLAYER;
        AttachComponent(attr);

        // Init runs after AttachComponent, so the attribute component is available during it;
        // Model is then used for the sound and the name.
        Init();
        Model.EnableCC = isplayer;
        Sound = MCommonObjectPool<SoundComponent>.Get();
        Sound.Init(Model);


        if (AttrComp != null)
        {
            // 目前模型上需要名字，为了少参与服务器测试，先在这设置一下名字
            Model.Name = AttrComp.Name;
        }

        Model.SetGameObject(obj);

        // Every role gets Player, and Hero is added only when isRole is false.
        _objectType |= ObjectType.Player;
        if (!isRole)
        {
            _objectType |= ObjectType.Hero;
        }

        OnCreated();
    }

    public override void Uninit()
    {
        _transWeaponPoint = null;
        _transWeaponExPoint = null;
        _transHelmetPoint = null;
        _transBackPoint = null;
        _transTailPoint = null;
        _transMountPoint = null;
        _transCartPoint = null;
        base.Uninit();
    }

    public override void OnUObjLoaded(GameObject obj)
    {
        base.OnUObjLoaded(obj);

        // Mount points are looked up again on every load, because a new model object brings new
        // child transforms.
        initMountPoints(Model.Trans);

        obj.layer = Model.Layer;

        // Fires only when battleVehicleId differs from BattleVehicleID, with isRide set for any
        // positive id, so 0 means dismount.
        if (battleVehicleId != BattleVehicleID)
        {
            //发出战车事件
            MRideBattleVehicleEventArgs arg = MEventPool<MRideBattleVehicleEventArgs>.GetEvent();
            arg.vehicleID = battleVehicleId;
            arg.isRide = battleVehicleId > 0;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.RiseBiggyGame, this, arg);
        }
    }

    /// <summary>
    /// Scans only direct children of root. A name that appears twice keeps the later child, and a
    /// point with no match keeps its previous value.
    /// </summary>
    public void initMountPoints(Transform root)
    {
        // process children
        for (int i = 0; i < root.childCount; i++)
        {
            Transform child = root.GetChild(i);
            switch (child.name)
            {
                case TRANS_WEAPON_POINT:
                    _transWeaponPoint = child;
                    break;
                case TRANS_WEAPON_EX_POINT:
                    _transWeaponExPoint = child;
                    break;
                case TRANS_HELMET_POINT:
                    _transHelmetPoint = child;
                    break;
                case TRANS_BACK_POINT:
                    _transBackPoint = child;
                    break;
                case TRANS_TAIL_POINT:
                    _transTailPoint = child;
                    break;
                case TRANS_MOUNT_POINT:
                    _transMountPoint = child;
                    break;
                case TRANS_CART_POINT:
                    _transCartPoint = child;
                    break;
            }
        }
    }

    public override void Update(float fDeltaT)
    {
        base.Update(fDeltaT);

        // Pushes state to the native side only when movement is not synced locally; the sync
        // increment is sent only if the native object has that component.
        if (cppEntity != null && !MoveComp.LocalSync)
        {
            var sceneObject = Ptr2Value.GetComp<ROSceneObjectComponent>(cppObject, ROSceneObjectComponent.UUID);
            sceneObject.MovePosition(Ptr2Value.PtrToVector3(Position));
            sceneObject.SetFaceDegree(Model.Trans.eulerAngles.y);
            var sync = Ptr2Value.GetComp<ROSyncComponent>(cppObject, ROSyncComponent.UUID);
            if (sync != null)
            {
                sync.SyncIncreament();
            }
        }
    }
}
