/*
 * Base for buff effects attached to one entity. Init stores the config, entity and owning buff,
 * empties the fx token list and then calls Start, so any subclass state that Start reads must be
 * set before base.Init runs. OnSyncTrigger plays each configured fx through the buff, keeps the
 * returned tokens and then calls OnTrigger. Uninit calls Clear, drops the config and entity, and
 * destroys every stored token through MFxMgr. The other virtual hooks do nothing here and are
 * filled in by subclasses.
 */
using UnityEngine;
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MBuffEffect
    {
        /// <summary>
        /// 用来记录这个effect是从哪个buff的第几个组引用出来的，方便在清空引用的时候，通过这个buff的这个组，把effect清空
        /// effect在初始化的时候，会反查这个字段，用来清理这个buff这个组的effect
        /// </summary>
        private int _inEffectGroupId;

        public int InEffectGroupId
        {
            get { return _inEffectGroupId; }
            set { _inEffectGroupId = value; }
        }
        /// <summary>
        /// 专门针对buff，创建buff fx返回token的list
        /// </summary>
        protected List<int> _fxTokens = new List<int>();
        
        protected MBuffEffectConfInfo _data;
        protected MEntity _entity;
        protected MBuff _buff;

        public MBuffEffectConfInfo Data
        {
            get { return _data; }
        }

        /// <summary>
        /// Both helpers do nothing when no entity is set, so listeners added before Init or after
        /// Uninit are skipped.
        /// </summary>
        protected void RegisterEvent(MEventType eventType, MEventHandler handler)
        {
            if (_entity != null)
            {
                _entity.AddEventListener(eventType, handler);
            }
        }
        
        protected void RemoveEventListener(MEventType eventType, MEventHandler handler)
        {
            if (_entity != null)
            {
                _entity.RemoveEventListener(eventType, handler);
            }
        }

        /// <summary>
        /// 每个具体的效果类实现自己的初始化方法，不要再用构造函数了
        /// </summary>
        /// <param name="data"></param>
        /// <param name="entity"></param>
        public virtual void Init(MBuffEffectConfInfo data, MEntity entity, MBuff buff)
        {
            _data = data;
            _entity = entity;
            _buff = buff;
            _fxTokens.Clear();
            Start();
        }

        public void OnSyncTrigger()
        {
            // 下面的几个地方需要实现，因为继承这个MBuffEffect的类太多，实现的太不一致，所以放到这里来
            if (_data != null && _data.BuffEffectParam != null && _data.BuffEffectParam.fxs != null && _buff != null)
            {
                // Null entries in the fx list are skipped. Each other entry adds one token, so
                // repeated triggers pile up tokens until Uninit destroys them.
                foreach (var fx in _data.BuffEffectParam.fxs)
                {
                    if (fx == null)
                    {
                        continue;
                    }
                    MBuffFxInfo data = MActionObjectPool<MBuffFxInfo>.Get();
                    data.fx = fx.fxId;
                    data.boneName = fx.fxPoint;
                    data.hightPercent = fx.heightPercent;
                    _fxTokens.Add(_buff.playFx(data));
                    // The pooled info goes back to the pool as soon as playFx returns, so it is
                    // only lent for that call.
                    MActionObjectPool<MBuffFxInfo>.Release(data);
                }
            }
            OnTrigger();
        }

        public virtual void OnTrigger()
        {
            
        }

        public virtual void Start()
        {
            if (_data != null && _data.RowData != null)
            {
                _entity.Model.PlayAudio(_data.RowData.TriggerAudio);
            }
        }

        public virtual void Update(float deltaTime)
        {

        }

        public virtual void Uninit()
        {
            // Clear runs first, while _data and _entity are still set, so subclass cleanup can
            // still use them.
            Clear();

            _data = null;
            _entity = null;
            foreach (var token in _fxTokens)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(token);
            }
            _fxTokens.Clear();
        }

        public virtual void OnHideChange(bool hide)
        {
            
        }

        public virtual void OnBattleVehicle(bool ride)
        {

        }

        public virtual void Stop()
        {

        }

        public virtual void Clear()
        {

        }
    }
}
