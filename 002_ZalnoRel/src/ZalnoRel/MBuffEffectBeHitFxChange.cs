/*
 * Start passes param.fxID from the config to the entity's ChangeBehitFx, and Stop passes -1 after
 * running the base Stop. Init, Uninit, Update and Clear only forward to the base class.
 */
namespace ZalnoRel
{
    /// <summary>
    /// 给当前实体添加一个buff，当被某个其他实体（技能或者子弹）攻击时，它切换为一个被替换的特效
    /// 特效id在inventory
    /// </summary>
    public class MBuffEffectBeHitFxChange : MBuffEffect
    {
        public override void Init(MBuffEffectConfInfo data, MEntity entity, MBuff nowbuff)
        {
            base.Init(data, entity, nowbuff);
        }

        public override void Uninit()
        {
            base.Uninit();
        }

        public override void Start()
        {
            base.Start();
            MBuffEffectBeHitFxChangeParam param = (MBuffEffectBeHitFxChangeParam)_data.BuffEffectParam;
            _entity.ChangeBehitFx(param.fxID);
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
        }

        public override void Stop()
        {
            base.Stop();
            _entity.ChangeBehitFx(-1);
        }

        public override void Clear()
        {
            base.Clear();
        }
    }
}
