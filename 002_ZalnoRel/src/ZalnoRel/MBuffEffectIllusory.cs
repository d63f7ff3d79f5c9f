/*
 * Sets the uber post effect's vision value to 1 when the buff starts and back to 0 when it stops.
 * Init, Uninit, Update and Clear only pass through to the base class.
 */
namespace ZalnoRel
{
    /// <summary>
    /// 干扰特效
    /// </summary>
    public class MBuffEffectIllusory : MBuffEffect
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
            MPostEffectMgr.UberInstance.SetVision(1f);
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
        }

        public override void Stop()
        {
            MPostEffectMgr.UberInstance.SetVision(0f);
            base.Stop();
        }

        public override void Clear()
        {
            base.Clear();
        }
    }
}
