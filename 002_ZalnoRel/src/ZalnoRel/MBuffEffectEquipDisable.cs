using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Disables the configured equipment positions while the buff lasts.
    /// </summary>
    public class MBuffEffectEquipDisable : MBuffEffect
    {
        public MBuffEffectEquipDisable() : base()
        { }

        public override void Init(MBuffEffectConfInfo data, MEntity entity, MBuff nowbuff)
        {
            base.Init(data, entity, nowbuff);
        }

        public override void Uninit()
        {
        }

        public override void Start()
        {
            base.Start();
            // Start and Stop each check the current transfigure state, so adding and removing pair
            // up only when that state is the same at both times.
            if (_entity.IsTransfigured)
            {
                return;
            }

            MBuffEffectEquipDisableParam param = _data.BuffEffectParam as MBuffEffectEquipDisableParam;
            // The buff is passed as owner on add, while removal is by position alone.
            _entity.Buff.AddDisableEquipPos(param.disableEquipPos, _buff);
        }

        public override void Stop()
        {
            if (_entity.IsTransfigured)
            {
                return;
            }

            MBuffEffectEquipDisableParam param = _data.BuffEffectParam as MBuffEffectEquipDisableParam;
            _entity.Buff.RemoveDisableEquipPos(param.disableEquipPos);

            base.Stop();
        }
        public override void Clear()
        {
            base.Clear();
        }
    }
}
