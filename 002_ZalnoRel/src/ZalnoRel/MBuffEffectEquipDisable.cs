/*
 * Blocks the equipment positions named in the param on the entity's buff component while the buff
 * runs, unless the entity is already transfigured when the buff starts.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MBuffEffectEquipDisable : MBuffEffect
    {
        /// <summary>
        /// True only between a Start that added the positions and the Stop that follows it.
        /// </summary>
        private bool _added;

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
            // Start checks the current transfigure state; Stop removes only what Start added.
            if (_entity.IsTransfigured)
            {
                return;
            }

            MBuffEffectEquipDisableParam param = _data.BuffEffectParam as MBuffEffectEquipDisableParam;
            _entity.Buff.AddDisableEquipPos(param.disableEquipPos, _buff);
            _added = true;
        }

        public override void Stop()
        {
            if (_added)
            {
                _added = false;
                MBuffEffectEquipDisableParam param = _data.BuffEffectParam as MBuffEffectEquipDisableParam;
                // Removal passes only the positions, not the buff that added them.
                _entity.Buff.RemoveDisableEquipPos(param.disableEquipPos);
            }

            base.Stop();
        }
        public override void Clear()
        {
            base.Clear();
        }
    }
}
