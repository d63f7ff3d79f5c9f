/*
 * Holds one configured scene trigger and runs it through two phases. Init builds "born" timings,
 * main timings and results from the trigger data and wraps the results in a run-result object. If
 * the data is not enabled, only the born timings are started. The first OnTrigger call while
 * unborn calls Born, which stops the born timings and starts the main ones. After that, each
 * OnTrigger call checks the enable flag, the count limit and the run-result conditions before
 * firing. Reset rebuilds the trigger from its stored data through Release and Init.
 */
using Marsio;
using MoonCommonLib;
using PbLocal;
using System.Collections.Generic;

namespace ZalnoRel
{
    // 场景触发器的单个触发功能集
    public class MSceneTrigger : IActionObjectPool
    {
        /// <summary>
        /// A TriggerCountLimit equal to this value means the trigger has no count limit. It is also
        /// the starting count.
        /// </summary>
        private const int TRIGGER_COUNT_INIF = 0;

        /// <summary>
        /// Timings started only while the trigger is unborn; the first OnTrigger they cause moves
        /// the trigger into its main phase.
        /// </summary>
        List<MSceneTriggerTiming> _bornTimingList = new List<MSceneTriggerTiming>();
        /// <summary>
        /// Main-phase timings, started and stopped together with the results by Start and Stop.
        /// </summary>
        List<MSceneTriggerTiming> _timingList = new List<MSceneTriggerTiming>();
        List<MSceneTriggerResult> _resultList = new List<MSceneTriggerResult>();
        MSceneTriggerRunResultBase _runResult = null;

        MSceneTriggerGroup _group = null;
        int _index = 0;
        PbLocal.MCSceneTriggerData _data = null;
        bool _keepToServer = false;

        /// <summary>
        /// Number of successful firings since the last Start or Stop; both reset it to 0.
        /// </summary>
        int _triggerCount = 0;
        /// <summary>
        /// True between Start and Stop; OnTrigger refuses to fire while it is false.
        /// </summary>
        bool _isEnable = false;
        /// <summary>
        /// False until the data is enabled at Init or Born has run.
        /// </summary>
        bool _isBorn = false;

        PbLocal.MSceneTriggerRunResultsData _runResultsData = null;   // 运行结果上传服务器的数据
        PbLocal.SceneTriggerRunResultsType _runResultsType = PbLocal.SceneTriggerRunResultsType.None;   // 是否上传服务器

        public PbLocal.MCSceneTriggerData data { get { return _data; } }
        public MSceneTriggerGroup group { get { return _group; } }
        public int index { get { return _index; } }
        public bool keepToServer { get { return _keepToServer; } }

        public bool CanReset()
        {
            // Only triggers whose data has the Reset flag take part in group resets.
            return _data != null ? _data.Reset : false;
        }

        public void Destory()
        {
        }

        public void Get()
        {
        }

        public void Release()
        {
            // Stop runs before the timings and results are recycled, so they get their Stop call
            // before going back to their pools.
            Stop();
            _runResult?.CancelTrigger();
            _runResult = null;

            for (int i = 0, max = _bornTimingList.Count; i < max; ++i)
            {
                _bornTimingList[i].Recycle();
            }
            _bornTimingList.Clear();
            for (int i = 0, max = _timingList.Count; i < max; ++i)
            {
                _timingList[i].Recycle();
            }
            _timingList.Clear();
            for (int i = 0, max = _resultList.Count; i < max; ++i)
            {
                _resultList[i].Recycle();
            }
            _resultList.Clear();

            // Clearing data and group means Reset has to copy them into locals before calling
            // Release.
            _data = null;
            _group = null;
        }

        /// <summary>
        /// Returns false when the data yields no main timings and no results. In that case no run
        /// result is created and the caller is expected to release this object. Timings and results
        /// whose Create returns null are silently skipped.
        /// </summary>
        internal bool Init(MSceneTriggerGroup mSceneTriggerGroup, int index, PbLocal.MCSceneTriggerData triggerData, bool toServer)
        {
            _group = mSceneTriggerGroup;
            _index = index;
            _data = triggerData;
            _triggerCount = TRIGGER_COUNT_INIF;
            _keepToServer = toServer;

            _runResultsData = _data.RunResultsData;
            // When there is no run-results data, the type falls back to None.
            _runResultsType = _data.RunResultsData == null ? PbLocal.SceneTriggerRunResultsType.None : _data.RunResultsData.RunResultsType;

            for (int i = 0, max = triggerData.Opentimings.Count; i < max; ++i)
            {
                MSceneTriggerTiming timing = MSceneTriggerTiming.Create(this, triggerData.Opentimings[i]);
                if (timing != null)
                {
                    timing.NeedSendToServer = toServer;
                    _bornTimingList.Add(timing);
                }
            }

            for (int i = 0, max = triggerData.Timings.Count; i < max; ++i)
            {
                MSceneTriggerTiming timing = MSceneTriggerTiming.Create(this, triggerData.Timings[i]);
                if (timing != null)
                {
                    timing.NeedSendToServer = toServer;
                    _timingList.Add(timing);
                }
            }

            for (int i = 0, max = triggerData.Results.Count; i < max; ++i)
            {
                MSceneTriggerResult result = MSceneTriggerResult.Create(this, triggerData.Results[i]);
                if (result != null)
                {
                    _resultList.Add(result);
                }
            }

            // Born timings alone do not make a trigger valid, because they can only start the main
            // phase.
            if (_timingList.Count == 0 && _resultList.Count == 0)
            {
                // The error log is suppressed for triggers kept for the server.
                if (!toServer)
                    MSingleton<MDebug>.singleton.AddErrorLogF("invalid trigger id={0}, group_id={1}, scene_id={2}, to_scene_id={3}", data.Id, group.Id, MSingleton<MScene>.singleton.SceneID, MSingleton<MScene>.singleton.ToSceneID);
                return false;
            }

            _runResult = MSceneTriggerRunResultBase.Create(this, _resultList);

            // Enabled data skips the born phase and starts the main phase at once; otherwise only
            // the born timings run until Born is called.
            if (data.Enable)
            {
                _isBorn = true;
                Start();
            }
            else
            {
                _isBorn = false;
                for (int i = 0, max = _bornTimingList.Count; i < max; ++i)
                {
                    _bornTimingList[i].Start();
                }
            }

            return true;
        }

        /// <summary>
        /// Marks the trigger born, stops every born timing so it cannot fire again, then starts the
        /// main phase.
        /// </summary>
        void Born()
        {
            _isBorn = true;

            for (int i = 0, max = _bornTimingList.Count; i < max; ++i)
            {
                _bornTimingList[i].Stop();
            }

            Start();
        }

        /// <summary>
        /// Returns true only when the run result actually starts. A call that births the trigger is
        /// consumed and returns false, even if the condition would have passed.
        /// </summary>
        public bool OnTrigger(MSceneTriggerArgs args)
        {

            if (!_isBorn)
            {
                Born();
                return false;
            }

            if (!_isEnable)
                return false;

            // With a limit of 3, calls fire while the count is 0, 1 or 2. A limit of 0 skips this
            // check entirely.
            if (_triggerCount >= _data.TriggerCountLimit
                && _data.TriggerCountLimit != TRIGGER_COUNT_INIF
                )
                return false;

            if (!_runResult.CanTrigger(args))
            {
                return false;
            }


            // When the count reaches the limit (for example 3 of 3), Stop disables the trigger
            // before the final StartTrigger runs, so this last firing still happens but later
            // calls return false at the enable check.
            ++_triggerCount;
            if (_triggerCount == _data.TriggerCountLimit)
            {
                Stop();
            }

            return _runResult.StartTrigger(args);
        }

        /// <summary>
        /// Copies the init arguments into locals first, because Release nulls the group and data
        /// that Init needs again.
        /// </summary>
        public void Reset()
        {
            MSceneTriggerGroup mSceneTriggerGroup = _group;
            PbLocal.MCSceneTriggerData triggerData = _data;
            int index = _index;
            bool keepToServer = _keepToServer;
            this.Release();
            // The return value of Init is ignored here; a trigger that was valid before stays
            // valid, since it is rebuilt from the same data.
            this.Init(mSceneTriggerGroup, index, triggerData, keepToServer);
        }

        public void Start()
        {
            // Start is idempotent, so a repeated call does not restart timings or reset the count.
            if (_isEnable)
                return;

            _isEnable = true;

            _triggerCount = 0;

            for (int i = 0, max = _timingList.Count; i < max; ++i)
            {
                _timingList[i].Start();
            }

            for (int i = 0, max = _resultList.Count; i < max; ++i)
            {
                _resultList[i].Start();
            }
        }

        public void Stop()
        {
            // Stop is idempotent in the same way; it also clears the count, so a later Start gives
            // the full limit again.
            if (!_isEnable)
                return;

            _isEnable = false;

            _triggerCount = 0;

            for (int i = 0, max = _timingList.Count; i < max; ++i)
            {
                _timingList[i].Stop();
            }

            for (int i = 0, max = _resultList.Count; i < max; ++i)
            {
                _resultList[i].Stop();
            }
        }
    }
}
