/*
 * Start passes 1 to the entity's ChangeBehitAudio, and Stop passes -1 after running the base Stop.
 * Init, Uninit, Update and Clear only forward to the base class.
 */
namespace ZalnoRel
{
    /// <summary>
    /// 给当前实体添加一个buff，当被某个其他实体（技能或者子弹）攻击时，它切换为一个被替换的音效
    /// 音效id在invertory表
    /// </summary>
    public class MBuffEffectBeHitAudioChange : MBuffEffect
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
            MBuffEffectBeHitAudioChangeParam param = (MBuffEffectBeHitAudioChangeParam)_data.BuffEffectParam;
            _entity.ChangeBehitAudio(1);
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
        }

        public override void Stop()
        {
            base.Stop();
            _entity.ChangeBehitAudio(-1);
        }

        public override void Clear()
        {
            base.Clear();
        }
    }
}
