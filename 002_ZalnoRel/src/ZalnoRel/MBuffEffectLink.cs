/*
 * Draws a line effect between the buffed entity and another entity, usually the buff's firer, and
 * keeps both ends on those entities every frame while the buff runs. Start creates the effect on
 * the entity's vehicle or model. For the curve link type, the end points are set through an
 * MDrawCurve component on a GameObject that arrives later through a load callback. Other link
 * types move the effect's line directly. When the other entity is not valid, the line is parked
 * once at a far-off point, and Stop parks it there again before destroying the effect.
 */
using MoonCommonLib;
using System;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 对应BuffEffect的连线系统
    /// 数据从配表读取
    /// 不要去修改Unity中的效果
    /// </summary>
    public class MBuffEffectLink : MBuffEffect
    {
        /// <summary>
        /// Id returned by CreateFx. It is above zero while an effect is alive, and Stop, Uninit and
        /// the destroy callback reset it to 0.
        /// </summary>
        private int     _fxId = 0;

        /// <summary>
        /// Set once the line has been parked at FAR for a missing target, so updateLinePosition
        /// does not park it again every frame; cleared when the target is valid again.
        /// </summary>
        private bool    _noEntity = false;

        private float   _offsetY = 0;

        private MBuffEffectLinkParam.BuffEffectLinkType _buffEffectLinkType = MBuffEffectLinkParam.BuffEffectLinkType.BuffEffectLinkType_Firer;
        /// <summary>
        /// GameObject of the loaded curve effect. It stays null until the load callback runs, so
        /// curve moves return false until then.
        /// </summary>
        private GameObject _bezierGameObject = null;
        private static readonly Vector3 FAR = new Vector3(-1000, 0, 0);
        private MFx _fx;

        public override void Init(MBuffEffectConfInfo data, MEntity entity, MBuff nowbuff)
        {
            // An effect id still held here is destroyed before the base Init, so a new Init does
            // not leave an old effect alive.
            if (_fxId > 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_fxId);
                _fxId = 0;
            }
            _fx = null;
            _noEntity = false;
            nowbuff.IsNeedUpdate = true;
            base.Init(data, entity, nowbuff);
        }

        public override void Uninit()
        {
            base.Uninit();
            if (_fxId > 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_fxId);
                _fxId = 0;
            }
            _fx = null;
            _noEntity = false;
        }

        public override void Start()
        {
            base.Start();

            MBuffEffectLinkParam param = _data.BuffEffectParam as MBuffEffectLinkParam;
            _buffEffectLinkType = param.linkType;
            _offsetY = param.offset_Y;

            MFxMgr.OriginData originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();

            if (_buffEffectLinkType == MBuffEffectLinkParam.BuffEffectLinkType.BuffEffectLinkType_RelatedEntity_Curve)
            {
                // Only the curve type needs the loaded GameObject, so only it hooks the load and
                // destroy callbacks.
                originData.loadedCallback += onLinkFxLoadedCallback;
                originData.destroyHandler += onLinkFxDestroyCallback;
            }
            else
            {
                // Straight lines start at FAR so they show nowhere until the first Update places
                // them.
                originData.position = FAR;
            }

            _fxId = _entity.VehicleOrModel.CreateFx(param.fxID
                , EModelBone.kBone_Count
                , originData
                , out _fx);
            _noEntity = false;
            // The pooled origin data goes back to the pool right after CreateFx, so it is borrowed
            // only for that call.
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);

            if (_fxId > 0 && _fx != null)
            {
                updateLinePosition();
            }
        }

        public override void Stop()
        {
            base.Stop();

            if (_fxId > 0)
            {
                setLineFarPosition();
                MSingleton<MFxMgr>.singleton.DestroyFx(_fxId);
                _fxId = 0;
            }

            _fx = null;
            _noEntity = false;
        }

        public override void Clear()
        {
            base.Clear();
        }

        private bool isCurveLinkType()
        {
            return _buffEffectLinkType == MBuffEffectLinkParam.BuffEffectLinkType.BuffEffectLinkType_RelatedEntity_Curve;
        }

        private void updateLinePosition()
        {
            // The other end is the firer for both the firer and curve types; only RelatedEntity_0
            // uses the buff's first related entity.
            UInt64 firerUid = _buff.FirerUUID;
            if (_buffEffectLinkType == MBuffEffectLinkParam.BuffEffectLinkType.BuffEffectLinkType_RelatedEntity_0)
            {
                firerUid = _buff.GetRelatedEntityList(0);
            }
            MEntity target = MSingleton<MEntityMgr>.singleton.GetEntity(firerUid);
            if (MEntity.ValideEntity(target) )
            {
                if (isCurveLinkType())
                {
                    // Curve: the line starts at the other entity's curve point raised by _offsetY
                    // and ends at this entity's curve point.
                    setCurvePosition(getCurvePointPosition(target) + new Vector3(0f, _offsetY, 0f), getCurvePointPosition(_entity));
                }
                else
                {
                    // Straight: both ends sit GetHeight(0.5f) above the entity positions, and
                    // _offsetY is added to the other entity's end only.
                    _fx.SetLinePosition(target.Position + target.GetHeight(0.5f) * Vector3.up + new Vector3(0f, _offsetY, 0f), _entity.Position + _entity.GetHeight(0.5f) * Vector3.up);
                }
                _noEntity = false;
            }
            else
            {
                if (!_noEntity)
                {
                    // For the curve type, parking fails until the curve GameObject has loaded, so
                    // _noEntity stays false and parking is tried again next frame.
                    if (setLineFarPosition())
                    {
                        _noEntity = true;
                    }
                }
            }
        }

        private bool setLineFarPosition()
        {
            if (isCurveLinkType())
            {
                return setCurvePosition(FAR, FAR);
            }
            _fx.SetLinePosition(FAR, FAR);
            return true;
        }

        private bool setCurvePosition(Vector3 startPos, Vector3 endPos)
        {
            if (_bezierGameObject == null)
            {
                return false;
            }
            MDrawCurve mylineRenderer = _bezierGameObject.GetComponent<MDrawCurve>();
            if (mylineRenderer == null)
            {
                return false;
            }
            mylineRenderer.SetStartPosition(startPos, endPos);
            return true;
        }

        private void onLinkFxLoadedCallback(GameObject gameObject, int fxId, object userData)
        {
            _bezierGameObject = gameObject;
            MEntity target = MSingleton<MEntityMgr>.singleton.GetEntity(_buff.FirerUUID);
            if (MEntity.ValideEntity(target))
            {
                // This first placement always uses the firer and has no _offsetY; the next Update
                // applies the offset and the link type.
                setCurvePosition(getCurvePointPosition(target), getCurvePointPosition(_entity));
            }
        }

        private void onLinkFxDestroyCallback(bool isFxEnd, int fxId, object userData)
        {
            if (_bezierGameObject != null)
            {
                _bezierGameObject = null;
            }
            // Clearing the id and effect stops Update from drawing, and Stop from destroying, an
            // effect that is already gone.
            _fxId = 0;
            _fx = null;
        }
        
        private Vector3 getCurvePointPosition(MEntity entity)
        {
            // Roles with a helmet point use a spot GetHeight(0.1f) below it; other entities use a
            // spot GetHeight(0.8f) above their position.
            if (entity.IsRole && entity.Model.TransHelmetPoint)
            {
                return entity.Model.TransHelmetPoint.position + entity.GetHeight(0.1f) * Vector3.down;
            }
            return entity.Position + entity.GetHeight(0.8f) * Vector3.up;
        }
    }
}
