/*
 * Buff effect that reports a vehicle item to the host's buff component. Start reads itemID from
 * the config param and calls OnAddBuffEffectVehicle; Stop resets the id and calls
 * OnRemoveBuffEffectVehicle before base.Stop.
 */
using System.Xml.Serialization;
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;
using PbLocal;

namespace ZalnoRel
{
    public class MBuffEffectVehicle : MBuffEffect
    {
        private int itemID;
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
            // The cast throws if the config's param is not an MBuffEffectVehicleParam.
            MBuffEffectVehicleParam param = (MBuffEffectVehicleParam)_data.BuffEffectParam;
            itemID = param.itemID;
            _entity.Buff.OnAddBuffEffectVehicle(itemID);
        }
        
        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
        }

        public override void Stop()
        {
            itemID = -1;
            _entity.Buff.OnRemoveBuffEffectVehicle();
            base.Stop();
        }

        public override void Clear()
        {
            base.Clear();
        }
    }
}
