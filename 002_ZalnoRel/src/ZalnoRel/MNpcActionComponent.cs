/*
 * Makes NPCs play random "show-up" actions now and then. On attach, the NPC's ShowUp action list
 * and ShowUpInterval fill a pooled NpcActSelector with the entity, a period, a starting elapsed
 * time and the actions. Each Update adds frame time, and when the period is reached one random
 * action is fired as a Special event, but only if the NPC is idle and not playing a weather act.
 * Detaching returns the selector and its list to their pools.
 */
using UnityEngine;
using MoonCommonLib;
using System;
using System.Collections.Generic;
using ROGameLibs;
namespace ZalnoRel
{
    /// <summary>
    /// Npc 行为组件
    /// </summary>
    class MNpcActionComponent : MComponent
    {
        /// <summary>
        /// Shared by all instances and set once by the static constructor; they bound the random
        /// period used when an NPC's interval is 0.
        /// </summary>
        private static float _npcTimeMin;
        private static float _npcTimeMax;
        public override uint ID { get { return MUUID<MNpcActionComponent>.UUID; } }

        static MNpcActionComponent()
        {
            _npcTimeMin = 0;
            _npcTimeMax = 0;
            if (Mathf.Approximately(_npcTimeMin, 0) && Mathf.Approximately(_npcTimeMax, 0))
            {
                // The defaults of 5 and 10 stay unless "NpcShowTime" holds exactly two values.
                _npcTimeMin = 5;
                _npcTimeMax = 10;
                
                float[] times = MSingleton<MGlobalConfig>.singleton.GetSequenceOrVectorFloat("NpcShowTime");
                if (times != null && times.Length == 2)
                {
                    _npcTimeMin = times[0];
                    _npcTimeMax = times[1];
                }
            }
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            InitNpcActSelect();
        }

        public override void OnDetachFromHost()
        {
            if(_selector != null)
            {
                _selector.Release();
                MCommonObjectPool<NpcActSelector>.Release(_selector);
                _selector = null;
            }
            base.OnDetachFromHost();
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            if(_selector != null)
                _selector.Update(fDeltaT);
        }

        // 初始化npc动作选取
        private void InitNpcActSelect()
        {
            int[] showUpActs = Entity.AttrNPC.NpcData.ShowUp;
            // An NPC with no show-up actions gets no selector, so Update does nothing for it.
            if(showUpActs == null || showUpActs.Length == 0)
                return;

            _selector = MCommonObjectPool<NpcActSelector>.Get();
            _selector.SetEntity(Entity);

            MSeq<float> interval = Entity.AttrNPC.NpcData.ShowUpInterval;
            // The first interval value is the period; the second becomes the starting elapsed
            // time.
            float timeout = interval[0];
            float during = interval[1];

            if (Mathf.Approximately(timeout, 0))
            {
                // A period of 0 is replaced by a random value between the bounds, for example
                // something like 7.3 with the defaults 5 and 10.
                timeout = UnityEngine.Random.Range(_npcTimeMin, _npcTimeMax);
            }
            if (Mathf.Approximately(timeout, 0))
            {
                MDebug.singleton.AddErrorLog("InitNpcActSelect, interval is 0");
            }
            // Example: with period 8 and starting value 3, the first selection comes after 5 more
            // time units.
            _selector.SetTimeout(timeout, during);
            foreach(int act in showUpActs)
            {
                _selector.Add(act);
            }
        }

        private NpcActSelector _selector = null;
        public class NpcActSelector
        {
            private float                       _timeout;              // 更新时间周期
            /// <summary>
            /// Despite the comment, this is elapsed time accumulated toward _timeout, not a
            /// duration.
            /// </summary>
            private float                       _duration;             // 当前时间
            private MEntity                     _entity;
            private List<int>                   _actions;             //npc动作

            // 设置更新时间周期
            public void SetTimeout(float timeout, float during)
            {
                _timeout = timeout;
                _duration = during;
            }

            public void Clear()
            {
                _timeout = 0f;
                _duration = 0f;
                _entity = null;
                if(_actions != null)
                {
                    _actions.Clear();
                }
            }

            public void SetEntity(MEntity entity)
            {
                _entity = entity;
            }

            public void Add(int action)
            {
                if(_actions == null)
                {
                    _actions = MListPool<int>.Get();
                    _actions.Clear();
                }
                _actions.Add(action);
            }

            // 更新timeout
            public void Update(float dt)
            {
                if(_actions == null)
                {
                    return;
                }

                // Subtracting the period instead of resetting keeps the leftover time: with period
                // 8, elapsed 7.9 and dt 0.3, one selection happens and 0.2 carries over. At most
                // one selection happens per Update.
                _duration += dt;
                if(_duration >= _timeout)
                {
                    Select();
                    _duration -= _timeout;
                }
            }

            // 动作选取
            public void Select()
            {
                float listCount = (float)_actions.Count;
                // When these checks fail, the period is still used up, so the next attempt comes a
                // full period later.
                if(_entity == null || listCount <= 0 || IsWeatherActSpecialState() || !IsValidState())
                {
                    return;
                }

                float rd = UnityEngine.Random.value;
                // Scales Random.value in [0,1] to an index, so with 3 actions and 0.5 the index is
                // 1. A value of exactly 1 gives the count, which the bounds check drops.
                int index = (int)(listCount * rd);
                if(index >= _actions.Count || index < 0)
                {
                    return;
                }

                PlaySpecialAnim(_actions[index]);
            }

            public void Release()
            {
                // Clear empties the list; the list then goes back to its pool so the pooled
                // selector starts without one.
                Clear();
                if(_actions != null)
                {
                    _actions.Clear();
                    MListPool<int>.Release(_actions);
                    _actions = null;
                }
            }

            // 是否是天气动作播放中
            private bool IsWeatherActSpecialState()
            {
                // True while the entity is in the special state playing a weather act, which must
                // not be interrupted.
                return _entity.Machine.State == StateDefine.kStateSpecial && _entity.SpecialComp.SpecialType == EntitySpecialType.kEntitySpecialType_WeatherAct;
            }

            // 状态是否正确，正确 true, 错误 false
            private bool IsValidState()
            {
                if(_entity == null)
                {
                    return false;
                }
                // True only in the default state with the entity not moving, not in battle, not
                // transfigured, not riding any kind of vehicle and not taking a selfie.
                return _entity.Machine.State == StateDefine.kStateDefault
                    && !_entity.IsMoving
                    && !_entity.InBattle
                    && !_entity.IsTransfigured
                    && !_entity.IsRideVehicle
                    && !_entity.IsRidePubVehicle
                    && !_entity.IsRideBattleVehicle
                    && !_entity.InSelfy /*没在自拍*/;
            }

            // 一段动作的准备&播放
            private void PlaySpecialAnim(int action)
            {
                // Fires a Special event of NPC type carrying the action table id; the listener of
                // that event plays the action.
                MSpecialEventArgs arg = MEventPool<MSpecialEventArgs>.GetEvent();
                arg.speicalType       = EntitySpecialType.kEntitySpecialType_Npc;
                arg.actionTableID     = action;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_Special, _entity, arg);
            }
        }
    }
}
