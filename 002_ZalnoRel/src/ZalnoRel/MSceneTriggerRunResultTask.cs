/*
 * Holds the state of one run through a trigger's results: the current result index, a timer token,
 * its own copy of the trigger args, and finish and cancel callbacks. Results report their outcome
 * through OnTriggerFinished and OnTriggerCancel, which call those callbacks.
 */
using MoonCommonLib;
using UnityEngine;
using UnityEngine.SceneManagement;
using PbLocal;
using PriorityQueue;
using ROGameLibs;
using ROGameLibs.LuaEngine;
using ROGameLibs.Utility;
using LuaInterface;
using XTable;

namespace ZalnoRel
{
    public class MSceneTriggerRunResultTask : IActionObjectPool
    {
        public int currentResultIndex = -1;
        public uint timerToken = 0;
        private MSceneTriggerArgs _args;
        public MSceneTriggerArgs Args { get { return _args; } }

        #region life
        public void Destory()
        {
        }
        public void Get()
        {
        }
        /// <summary>
        /// Resets the index to -1 and recycles the task's own args copy before the task returns to
        /// the pool.
        /// </summary>
        public void Release()
        {
            currentResultIndex = -1;
            if (_args != null)
            {
                _args.Recycle();
                _args = null;
            }
        }
        #endregion
        
        public delegate void OnTriggerTaskCallback();
        event OnTriggerTaskCallback _onTriggerFinishCallbackHandler;
        event OnTriggerTaskCallback _onTriggerCancelCallbackHandler;

        /// <summary>
        /// Replaces any earlier handlers rather than adding to them. Either handler may be null,
        /// and the matching On call then does nothing.
        /// </summary>
        public void SetCallback(OnTriggerTaskCallback onTriggerFinishCallbackHandler, OnTriggerTaskCallback onTriggerCancelCallbackHandler)
        {
            _onTriggerFinishCallbackHandler = onTriggerFinishCallbackHandler;
            _onTriggerCancelCallbackHandler = onTriggerCancelCallbackHandler;
        }
        public void OnTriggerFinished()
        {
            if (_onTriggerFinishCallbackHandler != null)
            {
                _onTriggerFinishCallbackHandler();
            }
        }
        public void OnTriggerCancel()
        {
            if (_onTriggerCancelCallbackHandler != null)
            {
                _onTriggerCancelCallbackHandler();
            }
        }

        /// <summary>
        /// Stores a clone, so the task owns args that are separate from the caller's. Any earlier
        /// copy is recycled first.
        /// </summary>
        public void CopyFrom(MSceneTriggerArgs args)
        {
            if(_args != null)
            {
                _args.Recycle();               
            }
            _args = args.Clone() as MSceneTriggerArgs;
        }
    }
}
