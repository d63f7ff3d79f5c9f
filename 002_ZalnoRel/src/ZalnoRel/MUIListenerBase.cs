/*
 * Turns Unity pointer and focus events on a UI GameObject into calls to handlers held per action
 * type. It keeps two handler stores: legacy delegates set through the properties, and pooled
 * MouseActionPack entries set through the SetAction methods together with a LuaTable. Each
 * override calls the EventTrigger base, then runs the pack handler, then the legacy handler, and
 * can then re-send the event to a pass-through object. Several fields tie the pointer callbacks
 * together: the press time, the timer token and the drag flag. From them OnPointerDown, OnDrag,
 * OnPointerUp and OnPointerClick derive short press, long press, long click and double click.
 * Release, which OnDestroy also runs, stops the long-press timer and empties both stores.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;

using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Each override below calls the EventTrigger base method before running its own handlers, so
    /// entries set up on the EventTrigger itself still fire, and they fire first.
    /// </summary>
    public class MUIListenerBase : EventTrigger
    {
        /// <summary>
        /// Signature of every legacy handler: the listener's own GameObject and the event data that
        /// caused the call. For focus changes this is a freshly built PointerEventData.
        /// </summary>
        public delegate void UIEventDelegate(GameObject go, PointerEventData eventData);

        /// <summary>
        /// Delegate for onLongPressTimer, created on the first press that needs a timer and reused
        /// for every later one.
        /// </summary>
        private MTimerMgr.TimerEventHandler _onLongPressTimer;

        #region -- 添加/移除 Listener ---

        /// <summary>
        /// Returns the T already on go, or adds one when there is none. A null go gives null. The
        /// check uses Unity's overloaded truth test, so a destroyed component counts as absent and
        /// a new one is added.
        /// </summary>
        public static T GetComp<T>(GameObject go) where T : MUIListenerBase
        {
            if (null == go)
            {
                return null;
            }

            T comp = go.GetComponent<T>();
            if (!comp)
            {
                comp = go.AddComponent<T>();
            }

            return comp;
        }

        /// <summary>
        /// Removes the T component at once with DestroyImmediate, not at the end of the frame. Does
        /// nothing when go is null or destroyed, or when it has no T.
        /// </summary>
        public static void DestroyComp<T>(GameObject go) where T : MUIListenerBase
        {
            if (!go)
            {
                return;
            }

            T comp = go.GetComponent<T>();
            if (comp)
            {
                UnityEngine.Object.DestroyImmediate(comp);
            }
        }

        #endregion

        #region -- property ---

        /// <summary>
        /// Each property reads or writes the legacy slot for one action type. Plain assignment
        /// replaces the slot, so assigning null drops the handler. A compound `+=` reads the slot,
        /// combines and writes back, so earlier handlers are kept. A legacy handler runs after the
        /// MouseActionPack of the same type.
        /// </summary>
        public UIEventDelegate onClick
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.click); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.click, value); }
        }

        public UIEventDelegate onDoubleClick
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.doubleClick); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.doubleClick, value); }
        }

        public UIEventDelegate onDown
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.buttonDown); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.buttonDown, value); }
        }

        public UIEventDelegate onEnter
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.mouseEnter); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.mouseEnter, value); }
        }

        public UIEventDelegate onExit
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.buttonExit); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.buttonExit, value); }
        }

        public UIEventDelegate onUp
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.buttonUp); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.buttonUp, value); }
        }

        public UIEventDelegate initDrag
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.initDrag); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.initDrag, value); }
        }

        public UIEventDelegate beginDrag
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.beginDrag); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.beginDrag, value); }
        }

        public UIEventDelegate onDrag
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.onDrag); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.onDrag, value); }
        }

        public UIEventDelegate endDrag
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.endDrag); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.endDrag, value); }
        }

        public UIEventDelegate onDrop
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.onDrop); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.onDrop, value); }
        }

        public UIEventDelegate onScroll
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.onScroll); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.onScroll, value); }
        }

        public UIEventDelegate onLongClick
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.onLongClick); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.onLongClick, value); }
        }

        public UIEventDelegate onFocusOut
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.onFocusOut); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.onFocusOut, value); }
        }

        public UIEventDelegate onFocusIn
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.onFocusIn); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.onFocusIn, value); }
        }

        public UIEventDelegate onShortPress
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.onShortPress); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.onShortPress, value); }
        }

        public UIEventDelegate onLongPress
        {
            get { return _getOldCb(E_MOUSE_ACTION_TYPE.onLongPress); }
            set { _setOldCb(E_MOUSE_ACTION_TYPE.onLongPress, value); }
        }

        // 点击UI的持续时间
        public float  longClickTime = 3.5f;
        /// <summary>
        /// Press start from Time.realtimeSinceStartup. -1 means no press is tracked; OnPointerUp
        /// then fires neither onShortPress nor onLongClick. clearLongPressTask resets it to -1.
        /// </summary>
        private float _lastPressDownTime = -1f;

        // 鼠标双击时间
        private float _lastClickTimeStamp = 0f;

        // 长按计时器
        private uint _longPressTimeToken = 0;
        // 长按时间间距
        private float _longPressTime = 0.5f;
        // 是否已开始拖动
        public bool _dragThresholdExceeded = false;

        // 事件穿透到相应的gameobject上
        private GameObject _passThroughGo = null;

        // 交互业务逻辑
        public Dictionary<E_MOUSE_ACTION_TYPE, UIEventDelegate> _oldActionMap = new Dictionary<E_MOUSE_ACTION_TYPE, UIEventDelegate>
        {
            { E_MOUSE_ACTION_TYPE.click, null },
            { E_MOUSE_ACTION_TYPE.doubleClick, null },
            { E_MOUSE_ACTION_TYPE.buttonDown, null },
            { E_MOUSE_ACTION_TYPE.mouseEnter, null },
            { E_MOUSE_ACTION_TYPE.buttonExit, null },
            { E_MOUSE_ACTION_TYPE.buttonUp, null },
            { E_MOUSE_ACTION_TYPE.initDrag, null },
            { E_MOUSE_ACTION_TYPE.beginDrag, null },
            { E_MOUSE_ACTION_TYPE.onDrag, null },
            { E_MOUSE_ACTION_TYPE.endDrag, null },
            { E_MOUSE_ACTION_TYPE.onDrop, null },
            { E_MOUSE_ACTION_TYPE.onScroll, null },
            { E_MOUSE_ACTION_TYPE.onLongClick, null },
            { E_MOUSE_ACTION_TYPE.onFocusOut, null },
            { E_MOUSE_ACTION_TYPE.onFocusIn, null },
            { E_MOUSE_ACTION_TYPE.onShortPress, null },
            { E_MOUSE_ACTION_TYPE.onLongPress, null }
        };

        /// <summary>
        /// Both maps start with a key for each of the 17 action types, all holding null. Lookups
        /// for these types therefore succeed, and a null value means no handler. This map holds
        /// pooled MouseActionPack objects: _setDataByType takes one on first use, and _clearMap
        /// gives it back.
        /// </summary>
        public Dictionary<E_MOUSE_ACTION_TYPE, MouseActionPack> _actionMap = new Dictionary<E_MOUSE_ACTION_TYPE, MouseActionPack>
        {
            { E_MOUSE_ACTION_TYPE.click, null },
            { E_MOUSE_ACTION_TYPE.doubleClick, null },
            { E_MOUSE_ACTION_TYPE.buttonDown, null },
            { E_MOUSE_ACTION_TYPE.mouseEnter, null },
            { E_MOUSE_ACTION_TYPE.buttonExit, null },
            { E_MOUSE_ACTION_TYPE.buttonUp, null },
            { E_MOUSE_ACTION_TYPE.initDrag, null },
            { E_MOUSE_ACTION_TYPE.beginDrag, null },
            { E_MOUSE_ACTION_TYPE.onDrag, null },
            { E_MOUSE_ACTION_TYPE.endDrag, null },
            { E_MOUSE_ACTION_TYPE.onDrop, null },
            { E_MOUSE_ACTION_TYPE.onScroll, null },
            { E_MOUSE_ACTION_TYPE.onLongClick, null },
            { E_MOUSE_ACTION_TYPE.onFocusOut, null },
            { E_MOUSE_ACTION_TYPE.onFocusIn, null },
            { E_MOUSE_ACTION_TYPE.onShortPress, null },
            { E_MOUSE_ACTION_TYPE.onLongPress, null }
        };

        #endregion

        #region -- 封装Api --

        // 设置一次性处理函数
        public void SetActionClick(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            // If a pack already exists for the type, it is reused and SetData is called on it
            // again; no second pack is taken.
            _setDataByType(E_MOUSE_ACTION_TYPE.click, eventCallback, luaSelf);
        }
        public void SetActionDoubleClick(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.doubleClick, eventCallback, luaSelf);
        }
        public void SetActionButtonDown(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.buttonDown, eventCallback, luaSelf);
        }
        public void SetActionMouseEnter(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.mouseEnter, eventCallback, luaSelf);
        }
        public void SetActionButtonExit(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.buttonExit, eventCallback, luaSelf);
        }
        public void SetActionButtonUp(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.buttonUp, eventCallback, luaSelf);
        }
        public void SetActionInitDrag(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.initDrag, eventCallback, luaSelf);
        }
        public void SetActionBeginDrag(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.beginDrag, eventCallback, luaSelf);
        }
        public void SetActionOnDrag(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.onDrag, eventCallback, luaSelf);
        }
        public void SetActionEndDrag(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.endDrag, eventCallback, luaSelf);
        }
        public void SetActionOnDrop(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.onDrop, eventCallback, luaSelf);
        }
        public void SetActionOnScroll(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.onScroll, eventCallback, luaSelf);
        }
        public void SetActionLongClick(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.onLongClick, eventCallback, luaSelf);
        }
        public void SetActionFocusOut(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.onFocusOut, eventCallback, luaSelf);
        }
        public void SetActionFocusIn(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.onFocusIn, eventCallback, luaSelf);
        }
        public void SetActionShortPress(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.onShortPress, eventCallback, luaSelf);
        }
        public void SetActionLongPress(Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            _setDataByType(E_MOUSE_ACTION_TYPE.onLongPress, eventCallback, luaSelf);
        }

        /// <summary>
        /// Once set, the pointer overrides run their local handlers and then execute the same event
        /// on go. OnPointerClick skips this while a drag is active. Passing null stops the
        /// forwarding. Focus changes are never forwarded.
        /// </summary>
        public void SetPassThroughGo(GameObject go)
        {
            _passThroughGo = go;
        }
        #endregion

        #region -- 事件处理 --

        #region -- Mouse dispatch ---
        public override void OnPointerClick(PointerEventData eventData)
        {
            // A drag past the threshold cancels the whole click: no global event, no click or
            // double click, and no forwarding. The flag stays set until OnEndDrag or the next
            // OnPointerDown.
            if (_dragThresholdExceeded)
            {
                return;
            }
            base.OnPointerClick(eventData);

            // 派发any事件
            var fireEvent = MEventPool<MAnyClickEventArgs>.GetEvent();
            fireEvent.clickObj = this.gameObject;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Any_Click, fireEvent);

            _invokeActionByType(E_MOUSE_ACTION_TYPE.click, gameObject, eventData);

            // The gap is measured from the previous click, and the stamp is updated on every
            // click. Example: clicks at 5.00 and 5.15 give a gap of 0.15 ≤ 0.2, so doubleClick
            // fires after click. A third click at 5.30 fires doubleClick again.
            var dbClick = Time.realtimeSinceStartup - _lastClickTimeStamp <= 0.2f;
            _lastClickTimeStamp = Time.realtimeSinceStartup;
            if (dbClick)
            {
                _invokeActionByType(E_MOUSE_ACTION_TYPE.doubleClick, gameObject, eventData);
            }

            if (_passThroughGo != null)
                ExecuteEvents.Execute(_passThroughGo, eventData, ExecuteEvents.pointerClickHandler);
        }

        public override void OnPointerDown(PointerEventData eventData)
        {
            _dragThresholdExceeded = false;

            // clearLongPressTask also sets _lastPressDownTime to -1, so it must run before the
            // time is recorded. In the other order the press time would be lost, and OnPointerUp
            // would skip short press and long click. It also kills a timer left from an earlier
            // press.
            clearLongPressTask();
            _lastPressDownTime = Time.realtimeSinceStartup;

            // The long-press timer only starts when an onLongPress handler is set, either as a
            // legacy delegate or through SetActionLongPress.
            if (_hasActionByType(E_MOUSE_ACTION_TYPE.onLongPress))
            {
                if (_onLongPressTimer == null)
                    _onLongPressTimer = new MTimerMgr.TimerEventHandler(onLongPressTimer);
                // The timer fires after _longPressTime (0.5 s) with eventData as its only
                // argument. The token lets OnPointerUp, OnDrag or Release cancel it. Example: down
                // at 2.0 and still held at 2.5, so onLongPress fires.
                _longPressTimeToken = MSingleton<MTimerMgr>.singleton.SetTimer(_longPressTime, _onLongPressTimer, eventData);
            }

            base.OnPointerDown(eventData);
            _invokeActionByType(E_MOUSE_ACTION_TYPE.buttonDown, gameObject, eventData);
            if (_passThroughGo != null)
            {
                ExecuteEvents.Execute(_passThroughGo, eventData, ExecuteEvents.pointerDownHandler);
            }
        }

        /// <summary>
        /// Timer callback for a press held past _longPressTime. Returns without action when no
        /// event data came with the timer.
        /// </summary>
        private void onLongPressTimer(uint token, params object[] args)
        {
            if (args.Length == 0)
                return;

            var eventData = (PointerEventData)args[0];
            // Zeroing the token marks the timer as finished, so a later clearLongPressTask will
            // not try to kill it.
            _longPressTimeToken = 0;
            // Unity's truth test: skips the handlers if the listener's object was destroyed while
            // the timer was pending.
            if (!gameObject)
                return;

            _invokeActionByType(E_MOUSE_ACTION_TYPE.onLongPress, gameObject, eventData);
        }
        public override void OnPointerUp(PointerEventData eventData)
        {
            base.OnPointerUp(eventData);
            _invokeActionByType(E_MOUSE_ACTION_TYPE.buttonUp, gameObject, eventData);

            // Both checks use the time held since OnPointerDown. Example: down at 10.0 and up at
            // 10.3 gives 0.3 < 0.5, so onShortPress fires. Up at 14.0 gives 4.0 > longClickTime
            // 3.5, so onLongClick fires. Any hold between 0.5 and 3.5 s fires neither.
            if (_lastPressDownTime > 0f)
            {
                if (Time.realtimeSinceStartup - _lastPressDownTime < _longPressTime)
                    _invokeActionByType(E_MOUSE_ACTION_TYPE.onShortPress, gameObject, eventData);

                if (Time.realtimeSinceStartup - _lastPressDownTime > longClickTime)
                    _invokeActionByType(E_MOUSE_ACTION_TYPE.onLongClick, gameObject, eventData);
            }
            // A release before 0.5 s cancels the pending timer, so a short tap never produces
            // onLongPress.
            clearLongPressTask();

            if (_passThroughGo != null)
                ExecuteEvents.Execute(_passThroughGo, eventData, ExecuteEvents.pointerUpHandler);
        }

        public override void OnPointerEnter(PointerEventData eventData)
        {
            base.OnPointerEnter(eventData);
            _invokeActionByType(E_MOUSE_ACTION_TYPE.mouseEnter, gameObject, eventData);
            if (_passThroughGo != null)
                ExecuteEvents.Execute(_passThroughGo, eventData, ExecuteEvents.pointerEnterHandler);
        }

        public override void OnPointerExit(PointerEventData eventData)
        {
            base.OnPointerExit(eventData);
            _invokeActionByType(E_MOUSE_ACTION_TYPE.buttonExit, gameObject, eventData);
            if (_passThroughGo != null)
                ExecuteEvents.Execute(_passThroughGo, eventData, ExecuteEvents.pointerExitHandler);
        }

        public override void OnInitializePotentialDrag(PointerEventData eventData)
        {
            base.OnInitializePotentialDrag(eventData);
            _invokeActionByType(E_MOUSE_ACTION_TYPE.initDrag, gameObject, eventData);
            if (_passThroughGo != null)
                ExecuteEvents.Execute(_passThroughGo, eventData, ExecuteEvents.initializePotentialDrag);
        }

        public override void OnBeginDrag(PointerEventData eventData)
        {
            base.OnBeginDrag(eventData);
            _invokeActionByType(E_MOUSE_ACTION_TYPE.beginDrag, gameObject, eventData);
            if (_passThroughGo != null)
                ExecuteEvents.Execute(_passThroughGo, eventData, ExecuteEvents.beginDragHandler);
        }

        public override void OnDrag(PointerEventData eventData)
        {
            // Once dragging starts, the flag blocks the click that may follow. clearLongPressTask
            // cancels the long press and resets the press time, so releasing after a drag fires
            // neither onShortPress nor onLongClick.
            _dragThresholdExceeded = true;
            clearLongPressTask();
            base.OnDrag(eventData);
            _invokeActionByType(E_MOUSE_ACTION_TYPE.onDrag, gameObject, eventData);
            if (_passThroughGo != null)
                ExecuteEvents.Execute(_passThroughGo, eventData, ExecuteEvents.dragHandler);
        }

        public override void OnEndDrag(PointerEventData eventData)
        {
            // Clearing the flag here allows clicks again once the drag has ended.
            _dragThresholdExceeded = false;
            base.OnEndDrag(eventData);
            _invokeActionByType(E_MOUSE_ACTION_TYPE.endDrag, gameObject, eventData);
            if (_passThroughGo != null)
                ExecuteEvents.Execute(_passThroughGo, eventData, ExecuteEvents.endDragHandler);
        }

        public override void OnDrop(PointerEventData eventData)
        {
            base.OnDrop(eventData);
            _invokeActionByType(E_MOUSE_ACTION_TYPE.onDrop, gameObject, eventData);
            if (_passThroughGo != null)
                ExecuteEvents.Execute(_passThroughGo, eventData, ExecuteEvents.dropHandler);
        }

        public override void OnScroll(PointerEventData eventData)
        {
            base.OnScroll(eventData);
            _invokeActionByType(E_MOUSE_ACTION_TYPE.onScroll, gameObject, eventData);
            if (_passThroughGo != null)
                ExecuteEvents.Execute(_passThroughGo, eventData, ExecuteEvents.scrollHandler);
        }
        #endregion

        #region -- 焦点 ---

        /// <summary>
        /// Unity sends this message when the application gains or loses focus. There is no pointer
        /// event then, so handlers get a new PointerEventData bound to EventSystem.current. Nothing
        /// is forwarded to the pass-through object.
        /// </summary>
        public void OnApplicationFocus(bool focus)
        {
            if (!focus)
                _invokeActionByType(E_MOUSE_ACTION_TYPE.onFocusOut, gameObject, new PointerEventData(EventSystem.current));

            if (focus)
                _invokeActionByType(E_MOUSE_ACTION_TYPE.onFocusIn, gameObject, new PointerEventData(EventSystem.current));
        }
        #endregion
        #endregion

        /// <summary>
        /// Kills the pending timer only when a token is held, then zeroes it. It always sets the
        /// press time to -1. Called from OnPointerDown, OnPointerUp, OnDrag and Release.
        /// </summary>
        private void clearLongPressTask()
        {
            if (_longPressTimeToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_longPressTimeToken);
                _longPressTimeToken = 0;
            }
            _lastPressDownTime = -1;
        }

        #region -- 私有函数 ---

        #region -- old data 2019-01-09 停止使用 ---
        /// <summary>
        /// Legacy setter: a type with no key logs an error and leaves the map unchanged.
        /// </summary>
        public void _setOldCb(E_MOUSE_ACTION_TYPE actionType, UIEventDelegate callBack)
        {
            if (!_oldActionMap.ContainsKey(actionType))
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("[UI Listener] invalid old type: {0}", actionType.ToString());
            }
            else _oldActionMap[actionType] = callBack;
        }

        /// <summary>
        /// Legacy getter: a type with no key logs an error and returns null, the same value an
        /// empty slot gives.
        /// </summary>
        public UIEventDelegate _getOldCb(E_MOUSE_ACTION_TYPE actionType)
        {
            UIEventDelegate cb = null;
            var hasType = _oldActionMap.TryGetValue(actionType, out cb);
            if (!hasType)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("[UI Listener] invalid old type: {0}", actionType.ToString());
                return null;
            }

            return cb;
        }
        #endregion

        /// <summary>
        /// Returns both maps to their starting state: every key is kept and every value is null, so
        /// handlers can be set again afterwards.
        /// </summary>
        public void _clearMap()
        {
            // The loop walks the whole enum range from none up to, but not including, max. It
            // skips values that have no key and slots that are already empty.
            for (var type = E_MOUSE_ACTION_TYPE.none; type < E_MOUSE_ACTION_TYPE.max; type++)
            {
                if (!_actionMap.ContainsKey(type))
                    continue;
                if (_actionMap[type] == null)
                    continue;
                // The pack goes back to the pool before its slot is cleared. Nulling the slot
                // keeps it from being released twice or invoked after it has been reused.
                MActionObjectPool<MouseActionPack>.Release(_actionMap[type]);
                _actionMap[type] = null;
            }

            #region -- old data ---
            for (var type = E_MOUSE_ACTION_TYPE.none; type < E_MOUSE_ACTION_TYPE.max; type++)
            {
                if (!_oldActionMap.ContainsKey(type))
                    continue;
                _oldActionMap[type] = null;
            }
            #endregion
        }

        /// <summary>
        /// A type missing from the map logs an error and stores nothing. Otherwise it takes a pack
        /// from the pool on first use and sets the callback and luaSelf on it.
        /// </summary>
        public void _setDataByType(E_MOUSE_ACTION_TYPE type, Action<LuaTable, GameObject, PointerEventData> eventCallback, LuaTable luaSelf)
        {
            MouseActionPack cb = null;
            var hasType = _actionMap.TryGetValue(type, out cb);
            if (!hasType)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("[UI Listener] invalid type: {0}", type.ToString());
            }
            else
            {
                if (cb == null)
                {
                    cb = MActionObjectPool<MouseActionPack>.Get();
                    _actionMap[type] = cb;
                }
                cb.SetData(eventCallback, luaSelf);
            }
        }
        /// <summary>
        /// Runs the pack handler first and the legacy handler second. A type missing from either
        /// map is logged by that store's invoker, and the other store still runs.
        /// </summary>
        public void _invokeActionByType(E_MOUSE_ACTION_TYPE actionType, GameObject go, PointerEventData eventData)
        {
            _invokeCbInMap(actionType, go, eventData);
            _invokeOriginalCb(actionType, go, eventData);
        }

        /// <summary>
        /// True when either store holds a handler for the type. OnPointerDown uses it to start the
        /// long-press timer only when someone listens. A missing key counts as no handler and is
        /// not logged.
        /// </summary>
        public bool _hasActionByType(E_MOUSE_ACTION_TYPE actionType)
        {
            MouseActionPack cb = null;
            _actionMap.TryGetValue(actionType, out cb);
            if (cb != null)
                return true;

            UIEventDelegate oldCb;
            _oldActionMap.TryGetValue(actionType, out oldCb);
            return oldCb != null;
        }

        /// <summary>
        /// An empty slot is skipped silently by the null-conditional call. Only a type with no key
        /// at all logs an error.
        /// </summary>
        public void _invokeCbInMap(E_MOUSE_ACTION_TYPE actionType, GameObject go, PointerEventData eventData)
        {
            MouseActionPack cb = null;
            var hasType = _actionMap.TryGetValue(actionType, out cb);
            if (!hasType)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("[UI Listener] invalid new type: {0}", actionType.ToString());
            }
            else cb?.Invoke(go, eventData);
        }
        /// <summary>
        /// Same lookup as _invokeCbInMap, but against the legacy delegates.
        /// </summary>
        public void _invokeOriginalCb(E_MOUSE_ACTION_TYPE actionType, GameObject go, PointerEventData eventData)
        {
            UIEventDelegate cb = null;
            var hasType = _oldActionMap.TryGetValue(actionType, out cb);
            if (!hasType)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("[UI Listener] invalid old type: {0}", actionType.ToString());
            }
            else cb?.Invoke(go, eventData);
        }
        /// <summary>
        /// Stops any pending long-press timer and clears all handlers. The component stays on its
        /// GameObject and can be given new handlers.
        /// </summary>
        public void Release()
        {
            clearLongPressTask();
            _clearMap();
        }

        /// <summary>
        /// Unity calls this when the component or its object is destroyed. It cancels the pending
        /// timer and returns the pooled packs.
        /// </summary>
        private void OnDestroy()
        {
            Release();
        }
        #endregion
    }
}
