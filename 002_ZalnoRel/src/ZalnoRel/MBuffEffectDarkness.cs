/*
 * Start copies the darkness settings from param into a pooled MBuffEffectDarknessData, turning r,
 * g and b from 0–255 into 0–1 with alpha 0. It then registers the data on the entity's buff
 * component, keyed by the owning buff, and Stop removes it by the same buff. _radius defaults to
 * float.MaxValue, but Start always overwrites it from param.radius.
 */
namespace ZalnoRel
{
    public class MBuffEffectDarknessData
    {
        public MBuff _buff;
        public UnityEngine.Color _color;
        public float _intensityBegin;
        public float _intensityEnd;
        public float _appearTime;
        public float _disappearTime;
        public float _roundness;
        public float _radius = float.MaxValue;
    }

    public class MBuffEffectDarkness : MBuffEffect
    {
        MBuffEffectDarknessParam param = null;
        
        public override void Init(MBuffEffectConfInfo data, MEntity entity, MBuff buff)
        {
            base.Init(data, entity, buff);
        }
        
        public override void Uninit()
        {
            param = null;
            base.Uninit();
        }

        public override void Start()
        {
            base.Start();

            param = (MBuffEffectDarknessParam)_data.BuffEffectParam;
            MBuffEffectDarknessData data = MoonCommonLib.MCommonObjectPool<MBuffEffectDarknessData>.Get();
            data._buff = _buff;
            data._radius = param.radius;
            // For example, r = 255, g = 51, b = 0 gives (1.0, 0.2, 0.0, 0).
            data._color = new UnityEngine.Color(param.r / 255.0f, param.g / 255.0f, param.b / 255.0f, 0.0f);
            data._intensityBegin = param.intensityBegin;
            data._intensityEnd = param.intensityEnd;
            data._appearTime = param.appearTime;
            data._disappearTime = param.disappearTime;
            data._roundness = param.roundness;

            _entity.Buff.AddBuffEffectDarkness(_buff, data);
        }

        public override void Stop()
        {
            this.param = null;
            _entity.Buff.RemoveBuffEffectDarkness(_buff);
            base.Stop();
        }
    }
}
