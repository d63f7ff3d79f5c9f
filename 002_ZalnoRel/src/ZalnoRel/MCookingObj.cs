/*
 * Base type for the interactive cooking objects. Initialize stores the scene trigger before
 * calling Init, and OnInit creates the HUD cooking component that subclasses reach through Hud.
 * Uninit drops both references. Update and UpdateState do nothing here; subclasses such as the
 * chopping station override them.
 */
using System;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCookingObj : MObject
    {
        protected MSceneTriggerHUD _trigger;
        protected HUDCookingComponent _hudComp = null;

        public int TriggerId
        {
            get
            {
                return _trigger != null ? _trigger.Id : 0;
            }
        }

        public ECookingObjType ObjType
        {
            get
            {
                // Without a trigger this gives the enum value -1.
                return (ECookingObjType)(_trigger != null ? _trigger.TableRow.SubType : -1);
            }
        }

        public MSceneTriggerHUD Trigger { get { return _trigger; } }
        public HUDCookingComponent Hud { get { return _hudComp; } }

        public virtual void Initialize(MSceneTriggerHUD trigger)
        {
            _trigger = trigger;
            Init();
        }

        protected override bool OnInit()
        {
            if(!base.OnInit())
                return false;

            _hudComp = MSingleton<MComponentMgr>.singleton.CreateComponent<HUDCookingComponent>(this);

            return true;
        }

        public override void Uninit()
        {
            base.Uninit();
            _trigger = null;
            _hudComp = null;
        }

        public override void Update(float fDelta)
        {

        }

        // itemId是服务器对应枚举的类型
        // state是子类的状态（冒泡/不冒泡）
        public virtual void UpdateState(int foodId, int state, float remainTime, UInt64 entityUID)
        {

        }

        public override void Recycle()
        {
            // Subclasses override this to release into their own typed pool, because the pool is
            // chosen by the generic type.
            MActionObjectPool<MCookingObj>.Release(this);
        }
    }
}
