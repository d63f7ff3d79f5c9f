/*
 * Shows a bezier "hatred" arrow from a monster to the entity named in a ShowBeizerArrow event. The
 * constructor builds a single MSkillLongAttackData from global config: init time, two offset
 * points, a Z offset curve and a prefab, plus the arrow's stay time. Each event destroys the
 * current arrow and its timer, creates a new Hatred bullet, initializes it from pooled sync info
 * and starts a timer that destroys it. Update advances the bullet every frame, and detaching
 * clears everything.
 */
using MoonCommonLib;
using PbLocal;

namespace ZalnoRel
{
    /// <summary>
    /// 怪物仇恨
    /// </summary>
    class MMonsterHatredComponent : MComponent
    {
        public override uint ID { get { return MUUID<MMonsterHatredComponent>.UUID; } }

        private MEventHandler         _onHatredChange;
        private MTimerMgr.TimerEventHandler _onDestroyTimer;

        // 怪物仇恨目标
        private ulong                 _beHatredEntityUuid = 0;
        // 配置数据
        private MSkillLongAttackData  _data               = null;
        // 子弹
        private MBullet               _bullet             = null;
        // 仇恨箭头存在时长
        private float                 _stayTime           = 0f;
        /// <summary>
        /// Handle of the pending destroy timer; 0 means no timer.
        /// </summary>
        private uint                  _destroyHandler     = 0;

        public MMonsterHatredComponent()
        {
            _onHatredChange    = new MEventHandler(onHatredChange);
            _data              = new MSkillLongAttackData();
            _data.InitTime     = MSingleton<MGlobalConfig>.singleton.GetFloat("HatredFxInitTime", 0);
            float[] offsets    = MSingleton<MGlobalConfig>.singleton.hatredFxOffsetPosition;
            // Offsets are applied only when exactly six values are configured: the first three
            // form P1 and the last three form P2. Any other count leaves the defaults.
            if (offsets.Length == 6)
            {
                _data.P1X      = offsets[0];
                _data.P1Y      = offsets[1];
                _data.P1Z      = offsets[2];
                _data.P2X      = offsets[3];
                _data.P2Y      = offsets[4];
                _data.P2Z      = offsets[5];
            }
            _data.OffsetZCurve = MSingleton<MGlobalConfig>.singleton.GetString("HatredFxOffsetZCurve", null);
            _data.UseCurve     = true;
            _data.Prefab       = MSingleton<MGlobalConfig>.singleton.GetString("HatredFxPrefabPath", null);

            _stayTime          = MSingleton<MGlobalConfig>.singleton.GetFloat("HatredFxStayTime", 0);

            _onDestroyTimer    = onDestroyTimer;
        }

        public override void OnDetachFromHost()
        {
            _beHatredEntityUuid = 0;
            if (_bullet != null)
            {
                _bullet.Destroy();
                _bullet = null;
            }

            // Runs even when no timer is pending, in which case handle 0 is passed.
            MSingleton<MTimerMgr>.singleton.KillTimer(_destroyHandler);
            _destroyHandler = 0;

            base.OnDetachFromHost();
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();

            RegisterEvent(MEventType.MEvent_ShowBeizerArrow, _onHatredChange);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_ShowBeizerArrow, _onHatredChange);

            base.EventUnsubscribe();
        }

        public override void Update(float fDeltaT)
        {
            if (_bullet != null)
            {
                // The bullet is not updated on its own; this component advances it each frame.
                _bullet.Update(fDeltaT);
            }
        }

        private void onHatredChange(IEventArg args)
        {
            MShowBezierArrowEventArgs arg = args as MShowBezierArrowEventArgs;
            if (arg == null)
                return;

            _beHatredEntityUuid = arg.beHatredEntityUuid;

            // The sync info is borrowed from a pool and released on both the early-return path and
            // the normal path.
            MBulletSyncInfo syncInfo = MActionObjectPool<MBulletSyncInfo>.Get();
            syncInfo.target = MSingleton<MEntityMgr>.singleton.GetEntity(_beHatredEntityUuid, true);
            // An unknown target uuid gives a null target, which is passed to CreateBullet as the
            // skip flag.
            bool isSkip = syncInfo.target == null;

            // A new event replaces _bullet after destroying the previous one and killing its
            // timer.
            if (_bullet != null)
            {
                _bullet.Destroy();
                _bullet = null;
            }
            MSingleton<MTimerMgr>.singleton.KillTimer(_destroyHandler);
            _destroyHandler = 0;
            _bullet = MSingleton<MBulletMgr>.singleton.CreateBullet(PbLocal.ESkillBulletType.Hatred, isSkip);
            // If no bullet was created or the component has no host, it returns without starting a
            // timer.
            if (_bullet == null || Entity == null)
            {
                MActionObjectPool<MBulletSyncInfo>.Release(syncInfo);
                return;
            }
            syncInfo.bulletUuid = MSingleton<MEntityMgr>.singleton.GenerateUUID();
            syncInfo.firer      = Entity;
            syncInfo.data       = _data;
            syncInfo.position   = Entity.Position;
            syncInfo.skillTowardsTo = Entity.Rotation.eulerAngles;
            if (syncInfo.target == null)
            {
                // With no target, the arrow points along the entity's vehicle or model forward;
                // otherwise it points from the entity toward the target.
                syncInfo.direction = Entity.VehicleOrModel.Forward.normalized;
            }
            else
            {
                syncInfo.direction = (syncInfo.target.Position - Entity.Position).normalized;
            }

            _bullet.Init(syncInfo);
            _bullet.LoadAsync(_data.Prefab);

            // The arrow lives for its init time plus its stay time, so with 0.5 and 2 the timer is
            // set to 2.5.
            _destroyHandler = MSingleton<MTimerMgr>.singleton.SetTimer(_data.InitTime + _stayTime, _onDestroyTimer);
            MActionObjectPool<MBulletSyncInfo>.Release(syncInfo);
        }

        private void onDestroyTimer(uint token, object[] args)
        {
            // The handle is cleared first because the timer has already fired and must not be
            // killed later.
            _destroyHandler = 0;
            if (_bullet != null)
            {
                _bullet.Destroy();
                _bullet = null;
            }
        }
    }
}
