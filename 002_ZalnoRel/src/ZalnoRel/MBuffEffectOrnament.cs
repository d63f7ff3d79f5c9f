/*
 * Shows a fake ornament item on the entity's model while the buff runs. Start applies the param's
 * item when its id is nonzero. Stop rebuilds the model from the entity's attribute equipment,
 * which removes the fake item.
 */
namespace ZalnoRel
{
    /// <summary>
    /// 替换角色装备模型 （披风/挂件类）
    /// </summary>
    class MBuffEffectOrnament : MBuffEffect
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
            MBuffEffectOrnamentParam param = _data.BuffEffectParam as MBuffEffectOrnamentParam;
            if (param.itemID != 0 && _entity != null)
            {
                MAttrComponent.SetOrnamentFake(param.itemID, _entity.AttrComp.EquipData, _entity.Model);
            }
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
        }

        public override void Stop()
        {
            if (_entity != null)
            {
                // This refresh runs even when Start applied nothing.
                _entity.Model.RefreshEquipData(_entity.AttrComp.EquipData);
            }

            base.Stop();
        }

        public override void Clear()
        {
            base.Clear();
        }
    }
}
