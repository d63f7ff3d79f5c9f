/*
 * Plays weather-dependent idle actions on roles and on combined-model NPCs. On attach, the
 * component builds a pooled list of WeatherActSelector objects. A role gets one selector with
 * filters read from the global config and a random 5–10 s interval. An NPC gets one selector built
 * from its UmbrellaInRain condition, with a 0–0.5 s interval, and it is evaluated at once. Each
 * Update advances the selectors. When a selector's countdown runs out, it checks every
 * MWeatherActFilter against the current weather, period and temperature, finishes filters that no
 * longer match, and picks one matching filter by weighted chance. A filter runs its start, hold
 * and end actions by firing MEvent_Special events, and a timer moves it from the start action to
 * hold or end. Lists and objects come from pools and are returned on detach.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;

namespace ZalnoRel
{
    public class MWeatherActComponent : MComponent
    {
        /// <summary>
        /// Bounds in seconds for the random re-evaluation interval of role selectors.
        /// </summary>
        private const float DEFAULT_MIN_TIME = 5f;
        private const float DEFAULT_MAX_TIME = 10f;
        
        public override uint ID
        {
            get { return MUUID<MWeatherActComponent>.UUID; }
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            InitWeatherActSelect();
        }

        public override void OnDetachFromHost()
        {
            // Each selector is cleared and released, then returned to its pool; the list goes back
            // to the list pool last. Setting the field to null makes a repeated detach do nothing.
            if (_weatherActSelects != null)
            {
                foreach (var item in _weatherActSelects)
                {
                    item.Clear();
                    item.Release();
                    MCommonObjectPool<WeatherActSelector>.Release(item);
                }
                _weatherActSelects.Clear();
                MListPool<WeatherActSelector>.Release(_weatherActSelects);
                _weatherActSelects = null;
            }
            base.OnDetachFromHost();
        }

        private void InitWeatherActSelect()
        {
            _weatherActSelects = MListPool<WeatherActSelector>.Get();
            _weatherActSelects.Clear();

            if (Entity.IsRole)
            {
                //检查是否有特殊天气动作
                string s = MGlobalConfig.singleton.GetString("RoleWeatherActionIDs");
                // The string read only confirms the key is present and non-empty; the ids are then
                // read from the same key as an int sequence, with one filter per id.
                if (!string.IsNullOrEmpty(s))
                {
                    WeatherActSelector selector = MCommonObjectPool<WeatherActSelector>.Get();
                    selector.Clear();
                    selector.SetTimeout(DEFAULT_MIN_TIME, DEFAULT_MAX_TIME);

                    //filter model
                    int[] ids = MGlobalConfig.singleton.GetSequenceOrVectorInt("RoleWeatherActionIDs");
                    foreach (var id in ids)
                    {
                        MWeatherActFilter filter = MCommonObjectPool<MWeatherActFilter>.Get();
                        filter.Clear();
                        // AddFilter clears the filter itself first, so an instance reused from the
                        // pool starts empty. If an id has no row, the filter is left with Chance
                        // 0.
                        filter.AddFilter(id, Entity);
                        selector.Add(filter);
                    }

                    _weatherActSelects.Add(selector);
                }
            }
            else if (Entity.IsNpc && Entity.AttrComp.IsCombinedModel)			//NPC目前只有部分有撑伞动作
            {
                // The NPC gets a selector only when it has NPC data and a positive UmbrellaInRain
                // id that resolves to a condition row.
                if (Entity.AttrNPC != null && Entity.AttrNPC.NpcData != null)
                {
                    NpcTable.RowData npc = Entity.AttrNPC.NpcData;
                    int enviromentWeatherConditionID = npc.UmbrellaInRain;
                    if (enviromentWeatherConditionID > 0)
                    {
                        EnvironmentWeatherConditionTable.RowData weatherCondition = EnvironmentWeatherConditionTable.singleton.GetByID(enviromentWeatherConditionID);
                        if (weatherCondition != null)
                        {
                            WeatherActSelector selector = MCommonObjectPool<WeatherActSelector>.Get();
                            selector.Clear();
                            // The short interval of at most half a second makes the NPC re-check
                            // the condition often.
                            selector.SetTimeout(0f, 0.5f);

                            // The filter is added before it is filled; AddFilter fills this same
                            // instance, so the order does not change the result.
                            MWeatherActFilter filter = MCommonObjectPool<MWeatherActFilter>.Get();
                            selector.Add(filter);

                            //filter model
                            filter.AddFilter(enviromentWeatherConditionID, Entity);
                            // firstTime makes Select take the first eligible filter whatever the
                            // random value, and Start then jumps straight to the hold action, so
                            // an NPC that appears in matching weather shows it at once.
                            selector.Select(true);

                            _weatherActSelects.Add(selector);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// In editor mode or while transfigured no selector is advanced, so their elapsed time is
        /// paused rather than reset.
        /// </summary>
        public override void Update(float fDeltaT)
        {
            if (!MGameContext.singleton.IsGameEditorMode)
            {
                if (!Entity.IsTransfigured)
                {
                    foreach (var item in _weatherActSelects)
                    {
                        item.Update(fDeltaT);
                    }
                }
            }
        }

        private List<WeatherActSelector> _weatherActSelects = null;
    }

    /// <summary>
    /// Holds a set of filters and a countdown. The countdown is a random timeout between _timeMin
    /// and _timeMax; when the elapsed time reaches it, one weighted selection runs and a new
    /// timeout is drawn.
    /// </summary>
    public class WeatherActSelector
    {
        float _timeMin;
        float _timeMax;
        float _timeout;
        float _duration;
        List<MWeatherActFilter> _filters;

        public WeatherActSelector()
        {
        }

        /// <summary>
        /// Random.Range with floats includes both ends, so SetTimeout(5, 10) may give any timeout
        /// from 5 to 10 seconds, such as 7.3.
        /// </summary>
        public void SetTimeout(float min, float max)
        {
            _timeMin = min;
            _timeMax = max;
            _timeout = UnityEngine.Random.Range(_timeMin, _timeMax);
            _duration = 0f;
        }

        /// <summary>
        /// Draws a fresh timeout and resets the elapsed time. Each filter has its lists and timer
        /// released, but it stays out of the object pool, unlike in Release; the list object itself
        /// is kept for reuse.
        /// </summary>
        public void Clear()
        {
            _timeout = UnityEngine.Random.Range(_timeMin, _timeMax);
            _duration = 0f;

            if (_filters != null)
            {
                foreach (MWeatherActFilter item in _filters)
                {
                    item.Clear();
                    item.Release();
                }
                _filters.Clear();
            }
        }

        public void Add(MWeatherActFilter filter)
        {
            if (_filters == null)
            {
                _filters = MListPool<MWeatherActFilter>.Get();
                _filters.Clear();
            }
            _filters.Add(filter);
        }

        public void Update(float dt)
        {
            // A selector with no filters never counts time.
            if (_filters == null)
            {
                return;
            }
            _duration += dt;

            //判断是不是时间到了
            if (_duration >= _timeout)
            {
                Select();
                // Subtracting the timeout keeps the overshoot. With _duration 7.5 and a timeout of
                // 7.3, the next interval starts at 0.2. Only one Select runs per Update, even if
                // dt spans several timeouts.
                _duration -= _timeout;
                _timeout = UnityEngine.Random.Range(_timeMin, _timeMax);
            }
        }

        //判断所有条件是否满足，以及随机
        public void Select(bool firstTime = false)
        {
            // chanceSum totals the weights of filters whose conditions hold now, and it is used to
            // scale each weight to a share of 1.
            float chanceSum = 0f;

            if (_filters == null)
            {
                return;
            }
            
            //判断条件是否满足
            for (int i = 0; i < _filters.Count; i++)
            {
                bool b = _filters[i].CheckCondition();
                if (b == true)
                {
                    chanceSum += _filters[i].Chance;
                }
                else if (_filters[i].Active)
                {
                    _filters[i].Finish();
                }
            }
            
            // When no filter matches, or every match has weight 0, nothing is picked.
            if (chanceSum <= 0)
            {
                return;
            }
            
            //随机到某一动作
            float value = UnityEngine.Random.value;		//按概率随机出一个动作
            float current = 0f;
            for (int i = 0; i < _filters.Count; i++)
            {
                bool b = _filters[i].CheckCondition() && _filters[i].CanAction();
                if (b == true)
                {
                    current += _filters[i].Chance / chanceSum;
                    // With firstTime, the first filter that passes both checks is taken regardless
                    // of the random value.
                    if (value <= current || firstTime)
                    {
                        _filters[i].Judgement(firstTime);
                        return;
                    }
                }
            }
        }
        
        public void Release()
        {
            // Returns every filter and then the list to their pools; with _filters null, later
            // Update and Select calls return at once.
            if (_filters != null)
            {
                foreach (MWeatherActFilter item in _filters)
                {
                    item.Release();
                    MCommonObjectPool < MWeatherActFilter >.Release(item);
                }
                _filters.Clear();

                MListPool<MWeatherActFilter>.Release(_filters);
                _filters = null;
            }
        }
    }

    /// <summary>
    /// One weather condition and its action sequence. Chance is the selection weight, and Active is
    /// true while a start or hold action has been set off. The weather, period and temperature
    /// lists come from pools and are kept between Clear calls; only Release hands them back.
    /// </summary>
    public class MWeatherActFilter
    {
        public float Chance;
        public bool Active = false;

        List<int> _weathers;						//符合要求的天气状态（检验值为0时忽略此条件）
        List<int> _periods;							//符合要求的时间阶段（检验值为0时忽略此条件）
        List<int> _maxTemperatures;						//符合要求的最高温度区间（检验值0时忽略此条件）
        List<int> _minTemperatures;						//符合要求的最低温度区间（检验值0时忽略此条件）
        MEntity _entity;							//实体
        int _startAction;							//开始动作
        int _holdAction;							//保持动作
        int _endAction;								//结束动作
        uint _timerToken = 0;						//计时器id
        MTimerMgr.TimerEventHandler _timerEvent;	//计时器结束时处理方法

        public MWeatherActFilter()
        {
            // The timer delegate is created once, so the same instance is handed to every SetTimer
            // call.
            this._timerEvent = onTimerCb;
            Clear();
        }

        public void AddFilter(int id, MEntity entity)
        {
            // Clearing first means a second AddFilter replaces the earlier condition instead of
            // merging with it. A missing row or a null entity returns with the filter in this
            // cleared state.
            Clear();
            EnvironmentWeatherConditionTable.RowData weatherCondition = EnvironmentWeatherConditionTable.singleton.GetByID(id);
            if (weatherCondition == null)
            {
                MDebug.singleton.AddErrorLog(
                    string.Format("MWeatherActFilter AddFilter error, no data, id: {0}",
                        id));
                return;
            }
            if (entity == null)
            {
                return;
            }

            Chance = weatherCondition.Chance;
            if (_weathers == null)
            {
                _weathers = MListPool<int>.Get();
                _weathers.Clear();
            }
            _weathers.AddRange(weatherCondition.WeatherType);

            if (_periods == null)
            {
                _periods = MListPool<int>.Get();
                _periods.Clear();
            }
            _periods.AddRange(weatherCondition.PeriodType);

            if (_minTemperatures == null)
            {
                _minTemperatures = MListPool<int>.Get();
                _minTemperatures.Clear();
            }

            if (_maxTemperatures == null)
            {
                _maxTemperatures = MListPool<int>.Get();
                _maxTemperatures.Clear();
            }

            for (int i = 0; i < weatherCondition.Temperature.Length; i++)
            {
                // Each temperature range id adds its Range[0] as a minimum and its Range[1] as a
                // maximum at the same index. A missing range is logged and skipped, so the two
                // lists stay the same length.
                var range = TemperatureRangeTable.singleton.GetByID(weatherCondition.Temperature[i]);
                if (range == null)
                {
                    MDebug.singleton.AddErrorLog(string.Format("MWeatherActComponent AddFilter fail TemperatureRangeID:{0}", weatherCondition.Temperature[i]));
                    continue;
                }

                _minTemperatures.Add(range.Range[0]);
                _maxTemperatures.Add(range.Range[1]);
            }

            _entity = entity;
            _startAction = weatherCondition.StartAction;
            _holdAction = weatherCondition.HoldAction;
            _endAction = weatherCondition.EndAction;
        }

        public void Release()
        {
            // Clear empties the lists and stops the timer; the code below also returns the lists
            // to the pool and sets them to null, which makes CheckCondition skip those checks.
            Clear();
            if (_weathers != null)
            {
                _weathers.Clear();
                MListPool<int>.Release(_weathers);
                _weathers = null;
            }

            if (_periods != null)
            {
                _periods.Clear();
                MListPool<int>.Release(_periods);
                _periods = null;
            }

            if (_minTemperatures != null)
            {
                _minTemperatures.Clear();
                MListPool<int>.Release(_minTemperatures);
                _minTemperatures = null;
            }

            if (_maxTemperatures != null)
            {
                _maxTemperatures.Clear();
                MListPool<int>.Release(_maxTemperatures);
                _maxTemperatures = null;
            }

            clearTimer();
        }

        public void Clear()
        {
            if (_weathers != null)
            {
                _weathers.Clear();
            }

            if (_periods != null)
            {
                _periods.Clear();
            }

            if (_minTemperatures != null)
            {
                _minTemperatures.Clear();
            }

            if (_maxTemperatures != null)
            {
                _maxTemperatures.Clear();
            }

            clearTimer();
            _entity = null;
            // Zero action ids mean no action, because Start, Hold and Finish only act on ids above
            // 0.
            _startAction = _holdAction = _endAction = 0;
            Chance = 0f;
            Active = false;
        }

        /// <summary>
        /// A non-null list passes when any entry is 0 or equals the current value, so an empty but
        /// non-null weather or period list fails. A null list skips that check.
        /// </summary>
        public bool CheckCondition()
        {
            bool b = false;
            //检查天气是否满足
            if (_weathers != null)
            {
                int weatherType = (int)MEnvironWeatherGM.GetWeatherType();
                foreach (int v in _weathers)
                {
                    if (v == 0 || v == weatherType)
                    {
                        b = true;
                        break;
                    }
                }
                if (!b)
                {
                    return false;
                }
                // The flag is reset so that the period check starts from false.
                b = false;
            }

            //检查周期是否满足
            if (_periods != null)
            {
                int periodType = (int)MEnvironWeatherGM.GetPeriodType();
                foreach (int v in _periods)
                {
                    if (v == 0 || v == periodType)
                    {
                        b = true;
                        break;
                    }
                }
                if (!b)
                {
                    return false;
                }
            }

            //检查温度是否满足
            if (_minTemperatures == null || _maxTemperatures == null)
            {
                // Temperature passes if either list is null or empty. Otherwise it passes if some
                // index gives an inclusive min..max range that holds the current temperature. With
                // ranges (-10,5) and (20,35), a temperature of 25 passes and 10 fails.
                return true;
            }
            var temperature = MEnvironWeatherGM.CurTemperature;
            // The count is the larger of the two lengths; AddFilter keeps both lists the same
            // length.
            int count = Mathf.Max(_minTemperatures.Count, _maxTemperatures.Count);
            if (count <= 0)
            {
                return true;
            }
            for (int i = 0; i < count; ++i)
            {
                if (temperature >= _minTemperatures[i] && temperature <= _maxTemperatures[i])
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsValidState(MEntity entity)
        {
            if (entity == null)
            {
                return false;
            }
            // A new sequence may start only from the state machine's default state, and the entity
            // must also pass IsRightState.
            if (entity.Machine.State != StateDefine.kStateDefault)
            {
                return false;
            }

            return IsRightState(entity);
        }

        public bool IsInWeatherActState(MEntity entity)
        {
            if (entity == null)
            {
                return false;
            }
            // True only while the entity's special component is in the weather-act special type,
            // which Hold and Finish need before playing.
            if (entity.SpecialComp!=null && entity.SpecialComp.SpecialType==EntitySpecialType.kEntitySpecialType_WeatherAct)
            {
                return true;
            }
            return false;
        }

        public bool IsRightState(MEntity entity)
        {
            // Rejects the entity during a scene switch, while it is invisible, or, for the player,
            // during a transfer. It also rejects it while moving, in battle, transfigured, riding
            // any kind of vehicle, or taking a selfie.
            if (MSingleton<MStageMgr>.singleton.IsSwitchingScene)
            {
                return false;
            }

            if (entity == null || !entity.IsVisible)
            {
                return false;
            }

            if (entity.IsPlayer)
            {
                if (MSingleton<MTransferMgr>.singleton.IsTransing)
                {
                    return false;
                }
            }

            return !entity.IsMoving && !entity.InBattle && !entity.IsTransfigured && !entity.IsRideVehicle
            && !entity.IsRidePubVehicle && !entity.IsRideBattleVehicle
            && !entity.InSelfy;
        }

        public bool CanAction()
        {
            //开始处理状态时，状态会变，所以先检查
            if (_entity != null && !IsValidState(_entity))
            {
                return false;
            }
            return true;
        }

        //开始处理状态
        public void Judgement(bool firstTime)
        {
            //开始状态if some action doing, wait it finish
            if (_timerToken != 0)
            {
                return;
            }

            // Reaching this point means no start timer is pending. If the special component is
            // already doing the start or hold action, the running sequence is left alone instead
            // of being restarted.
            if (_entity != null && _entity.SpecialComp != null)
            {
                var special = _entity.SpecialComp;
                if (_startAction > 0)
                {
                    if (special.IsDoRightAction(_startAction))
                    {
                        return;
                    }
                }
                if (_holdAction > 0)
                {
                    if (special.IsDoRightAction(_holdAction))
                    {
                        return;
                    }
                }
            }

            Start(firstTime);
        }

        //开始
        public void Start(bool firstTime)
        {
            clearTimer();

            // On the first selection, a filter with a hold action skips the start action and goes
            // straight to Hold.
            if (firstTime)
            {
                if (_holdAction > 0)
                {
                    Hold();
                    return;
                }
            }
            // Playing the start action sets a timer for the action's MaxTime, or 1.3 s when the
            // row is missing or its MaxTime is not positive. onTimerCb then moves on to hold or
            // end. With no start action, nothing happens here.
            if (_startAction > 0)
            {
                Active = true;
                playSpecialAnim(_startAction);
                float u = 1.3f; //默认时间
                var t = AnimationTable.singleton.GetByID(_startAction);
                if (t != null && t.MaxTime > 0)
                {
                    u = t.MaxTime;
                }
                _timerToken = MTimerMgr.singleton.SetTimer(u, _timerEvent);
            }
        }

        //保持
        public void Hold()
        {
            // The hold action plays once, with no timer. It plays only if the conditions and
            // entity state still hold and the entity is already in the weather-act special state;
            // otherwise the filter becomes inactive.
            clearTimer();
            if (_holdAction > 0)
            {
                if (CheckCondition() && IsRightState(_entity) && IsInWeatherActState(_entity))
                {
                    Active = true;
                    playSpecialAnim(_holdAction);
                }
                else
                {
                    Active = false;
                }
            }
        }


        //结束
        public void Finish()
        {
            clearTimer();

            if (_endAction > 0)
            {
                // The end action plays only while the entity is in a valid state and still in the
                // weather-act special state, but Active is cleared in every case.
                if (IsRightState(_entity) && IsInWeatherActState(_entity))
                {
                    playSpecialAnim(_endAction);
                }
            }
            Active = false;
        }

        //计时回调
        void onTimerCb(uint token, params object[] args)
        {
            // Runs when the start action's timer ends: if there is a hold action it is entered,
            // otherwise the sequence ends.
            if (_holdAction > 0)
            {
                Hold();
            }
            else
            {
                Finish();
            }
        }

        void playSpecialAnim(int id)
        {
            // A pooled event carrying the weather-act special type and the action table id is
            // fired at _entity as MEvent_Special.
            MSpecialEventArgs a = MEventPool<MSpecialEventArgs>.GetEvent();
            a.speicalType = EntitySpecialType.kEntitySpecialType_WeatherAct;
            a.actionTableID = id;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_Special, _entity, a);
        }

        void clearTimer()
        {
            // A token of 0 means no timer is pending.
            if (_timerToken != 0)
            {
                MTimerMgr.singleton.KillTimer(_timerToken);
                _timerToken = 0;
            }
        }
    }
}
