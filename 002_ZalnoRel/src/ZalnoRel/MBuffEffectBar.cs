/*
 * Drives a name-plate progress bar for the buff's entity, and skips both events in game-editor
 * mode. Start fires MEvent_Skill_PlayBar with the buff's remaining time as the total, the AutoRest
 * sprite, and the time text shown only for the player. Stop fires
 * MEvent_Skill_InterruptName_StopBar with a name time of 5.0 before running the base Stop. The
 * other overrides only forward to the base class.
 */
using MoonCommonLib;
using MoonSerializable;
using MoonSerializable.HUDMesh;
using ROGameLibs;

namespace ZalnoRel
{
    public class MBuffEffectBar : MBuffEffect
    {
        public override void Init(MBuffEffectConfInfo data, MEntity entity, MBuff buff)
        {
            base.Init(data, entity, buff);
        }

        public override void Uninit()
        {
            base.Uninit();
        }

        public override void Start()
        {
            base.Start();
            if (!MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                //显示自动打坐名字
                MSKillPlayNamePlayBarEventArgs args = MEventPool<MSKillPlayNamePlayBarEventArgs>.GetEvent();
                args.barTotalTime = this._buff.LeftTime;
                args.playingTime = 0.01f;
                args.eSpriteName = MoonSerializable.HUDMesh.ESpriteName.AutoRest;
                args.needShowTimeText = _entity.IsPlayer;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill_PlayBar, _entity, args);
            }
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
        }

        public override void Stop()
        {
            if (!MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                //显示自动打坐名字
                MSKillPlayNamePlayBarEventArgs args = MEventPool<MSKillPlayNamePlayBarEventArgs>.GetEvent();
                args.nameTotalTime = 5.0f;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill_InterruptName_StopBar, _entity, args);
            }

            base.Stop();
        }

        public override void Clear()
        {
            base.Clear();
        }
    }
}
