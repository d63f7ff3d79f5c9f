/*
 * Shows a timed head-expression effect and optional sound above an entity's head when show or
 * clear events arrive. A show event cancels earlier work and starts a coroutine. The coroutine
 * looks the id up in ShowExpressionTable and EffectTable and waits for the HUD object to load. It
 * then creates the effect under the HUD transform with configured offset and scale, starts the
 * row's audio, and arms a timer for the row's PlayTime that calls OnStopExpression. The coroutine,
 * timer token, effect id and audio instance are shared fields; null, 0 and -1 mean "none". Clear
 * events and detaching both run StopTasks and then OnStopExpression.
 */
using CoroutineTasks;
using DG.Tweening;
using MoonCommonLib;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{
    public class HUDWorldHeadExpressionComponent : HUDInWorldComponent
    {
        /// <summary>
        /// Hash of the class name, returned through ID.
        /// </summary>
        public static readonly uint _UUID = MCommonFunctions.GetHash(nameof(HUDWorldHeadExpressionComponent));
        private static readonly string EXPRESSION_OFFSET_KEY = "ExpressionOffset";
        private static readonly string EXPRESSION_SCALE_KEY = "ExpressionScale";

        public override uint ID => _UUID;
        private readonly int ACHIEVEMENT_ID = 60000701;

        private bool _visible = false;
        public override bool IsVisible
        {
            // Visible only while the entity is alive and a show is active. If a theater is
            // playing, it also needs the expression to have been started with IsTheater set.
            get => (!Entity.IsDead) && (_visible) && ((!MSingleton<ZalnoRel.Theater.MTheaterMgr>.singleton.IsPlaying) || _inTheater);
            // The setter writes only the backing flag, so the death and theater checks in the
            // getter still apply after setting it to true.
            protected set => _visible = value;
        }

        protected override Vector3 Offset { get; set; }
        protected override string ResourceLocation => "UI/Prefabs/CSharp/HeadExpressionHUD";
        protected override ShowType ShowType => ShowType.Head;

        protected override float Scale => 0.5f;

        /// <summary>
        /// Running show coroutine. It is cleared once the HUD object has loaded, so StopTasks only
        /// stops it while it is still waiting or looking up rows.
        /// </summary>
        private IEnumerator _showTask = null;
        /// <summary>
        /// Token of the hide timer; 0 means no timer is armed.
        /// </summary>
        private uint _hideTaskToken = 0;
        /// <summary>
        /// Handle of the created effect; -1 means none exists.
        /// </summary>
        private int currentFxId = -1;
        private bool _inTheater = false;
        private IMFModEventInstance _fmodEventInstance = null;

        private MEventHandler _onShowHeadExpression;
        private MEventHandler _onClearHeadExpression;
        private MTimerMgr.TimerEventHandler _onStopExpression;

        /// <summary>
        /// Handlers are created once and kept in fields so EventUnsubscribe passes the same objects
        /// that EventSubscribe registered.
        /// </summary>
        public HUDWorldHeadExpressionComponent() : base()
        {
            _onShowHeadExpression = new MEventHandler(onShowHeadExpression);
            _onClearHeadExpression = new MEventHandler(onClearHeadExpression);
            _onStopExpression = new MTimerMgr.TimerEventHandler(OnStopExpression);
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();

            RegisterEvent(MEventType.MEvent_ShowHeadExpression, _onShowHeadExpression);
            RegisterEvent(MEventType.MEvent_ClearHeadExpression, _onClearHeadExpression);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_ShowHeadExpression, _onShowHeadExpression);
            RemoveEventListener(MEventType.MEvent_ClearHeadExpression, _onClearHeadExpression);

            base.EventUnsubscribe();
        }

        protected override void OnMObjReset(GameObject go)
        {
        }

        protected override void InitMObj(GameObject go)
        {
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
        }

        /// <summary>
        /// StopTasks runs first so a repeated show replaces the previous coroutine, timer and
        /// effect instead of stacking them. The previous audio is stopped later, inside the
        /// coroutine. The achievement message is sent here for the player's host, before the
        /// coroutine performs its table lookups.
        /// </summary>
        private void onShowHeadExpression(IEventArg args)
        {
            MShowHeadExpressionEventArgs p = args as MShowHeadExpressionEventArgs;

            StopTasks();
            IsVisible = true;
            _inTheater = p.IsTheater;

            _showTask = DoShowHeadExpression(p.headexpressionId);
            MSingleton<MShell>.singleton.AddCoroutine(_showTask);

            if (Host.IsPlayer)
            {
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<int, int>("FINISH_CLIENT_ACHIEVEMENT", ACHIEVEMENT_ID, 1);
            }
        }

        /// <summary>
        /// Clearing needs both calls: StopTasks stops the coroutine and timer, and OnStopExpression
        /// hides the component and stops the audio.
        /// </summary>
        private void onClearHeadExpression(IEventArg args)
        {
            StopTasks();
            OnStopExpression(0);
        }

        /// <summary>
        /// An id of 0 or below, or a missing expression or effect row, hides the component, clears
        /// _showTask and ends without creating an effect or arming a timer.
        /// </summary>
        private IEnumerator DoShowHeadExpression(int id)
        {
            int fxId = 0;
            float playTime = 0f;
            string audioPath = string.Empty;
            if (id > 0)
            {
                ShowExpressionTable.RowData row = ShowExpressionTable.singleton.GetByID(id);
                if (row == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("cannot find expression, id={0}", id);
                    IsVisible = false;
                    _showTask = null;
                    yield break;
                }
                fxId = row.FxID;
                playTime = row.PlayTime;
                audioPath = row.Audio;

                EffectTable.RowData rowEffect = EffectTable.singleton.GetById(row.FxID);
                if (rowEffect == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("cannot find effect, id={0}", row.FxID);
                    IsVisible = false;
                    _showTask = null;
                    yield break;
                }
            }
            else
            {
                IsVisible = false;
                _showTask = null;
                yield break;
            }

            while (!HUDMObj.IsLoaded)
            {
                // Resumes once per frame until the HUD object reports it is loaded.
                yield return null;
            }
            // Everything after this point runs in the same step, so there is nothing left for
            // StopTasks to stop.
            _showTask = null;

            // Moving the object to the last sibling makes it draw after, and so on top of, the
            // other children of its parent.
            HUDMObj.Trans.SetAsLastSibling();

            // The pooled data is borrowed only for the CreateFx call and handed back immediately
            // afterwards.
            MFxMgr.OriginData fxData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            fxData.parent = HUDMObj.Trans;
            // The offset is applied only when the config yields at least two floats (x, y);
            // otherwise this code does not set the position.
            float[] offsetArray = MSingleton<MGlobalConfig>.singleton.AnalysisTableToFloat(EXPRESSION_OFFSET_KEY, MGlobalConfig.SequenceSeparator);
            if (offsetArray != null && offsetArray.Length >= 2)
            {
                fxData.position = new Vector3(offsetArray[0], offsetArray[1], 0f);
            }
            // A scale of 0 or below, including a missing value, leaves the effect's scale unset
            // here.
            float scale = MSingleton<MGlobalConfig>.singleton.GetFloat(EXPRESSION_SCALE_KEY);
            if (scale > 0f)
            {
                fxData.scaleFac = new Vector3(scale, scale, scale);
            }
            currentFxId = MSingleton<MFxMgr>.singleton.CreateFx(fxId, fxData);
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(fxData);

            // Stops audio left over from an earlier expression before starting new audio.
            if (_fmodEventInstance != null)
            {
                MSingleton<MAudioMgr>.singleton.StopFModInstance(_fmodEventInstance);
                _fmodEventInstance = null;
            }
            if (!string.IsNullOrEmpty(audioPath))
            {
                _fmodEventInstance = MSingleton<MAudioMgr>.singleton.StartFModInstance(audioPath, HUDMObj.Trans.position);
            }

            // Kills any armed timer before arming a new one, so only one hide callback can ever be
            // pending.
            if (_hideTaskToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_hideTaskToken);
                _hideTaskToken = 0;
            }
            _hideTaskToken = MSingleton<MTimerMgr>.singleton.SetTimer(playTime, _onStopExpression);
        }

        /// <summary>
        /// The token argument is ignored. Every release is guarded by its sentinel, so calling this
        /// method when nothing is active only resets the flags.
        /// </summary>
        private void OnStopExpression(uint token, params object[] args)
        {
            _hideTaskToken = 0;

            IsVisible = false;
            if (currentFxId != -1)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(currentFxId);
                currentFxId = -1;
            }
            if (_fmodEventInstance != null)
            {
                MSingleton<MAudioMgr>.singleton.StopFModInstance(_fmodEventInstance);
                _fmodEventInstance = null;
            }
            _inTheater = false;
        }

        /// <summary>
        /// Stops and releases everything before the base detach runs.
        /// </summary>
        public override void OnDetachFromHost()
        {
            StopTasks();
            OnStopExpression(0);
            base.OnDetachFromHost();
        }

        /// <summary>
        /// Does not stop audio or change visibility; the callers follow it with OnStopExpression,
        /// or the coroutine replaces the audio.
        /// </summary>
        private void StopTasks()
        {
            if (_showTask != null)
            {
                MSingleton<MShell>.singleton.StopCoroutine(_showTask);
                _showTask = null;
            }
            if (_hideTaskToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_hideTaskToken);
                _hideTaskToken = 0;
            }
            if (currentFxId != -1)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(currentFxId);
                currentFxId = -1;
            }
        }

        /// <summary>
        /// Adds one rule to the base condition: the component stays hidden while the camera is in
        /// the FixedApproach state.
        /// </summary>
        public override bool VisibleCondition()
        {
            return
                base.VisibleCondition() &&
                MSingleton<MScene>.singleton.GameCamera.CameraState != MCameraState.FixedApproach;
        }
    }
}
