/*
 * Plays a teleport launch effect at the entity when the buff starts and sets the entity's teleport
 * target effect, each depending on the param's splitLength.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MBuffEffectRandomTransfer : MBuffEffect
    {
        //传送发射特效最小长度
        private const int _minTranferFxLength = 3;

        public override void Init(MBuffEffectConfInfo data, MEntity entity, MBuff nowbuff)
        {
            base.Init(data, entity, nowbuff);
        }

        public override void Start()
        {
            base.Start();
            MBuffEffectRandomTransferParam param = _data.BuffEffectParam as MBuffEffectRandomTransferParam;

            //传送发射特效
            if (param.splitLength >= _minTranferFxLength)
            {
                MFxMgr.OriginData originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                originData.position = _entity.Position;
                originData.rotation = _entity.Rotation;
                _entity.VehicleOrModel.CreateFx(param.tranferFxID, EModelBone.kBone_Count, originData);
                MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
            }
            if (param.splitLength >= 4)
            {
                _entity.TeleportFx = param.teleportFxID;//传送targetFx
            }
        }

        public override void Uninit()
        {
            base.Uninit();
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
        }

        public override void Stop()
        {
            base.Stop();
            // Setting -1 clears the teleport effect, even when Start never set it.
            _entity.TeleportFx = -1;
        }

        public override void Clear()
        {
            base.Clear();
        }
    }
}
