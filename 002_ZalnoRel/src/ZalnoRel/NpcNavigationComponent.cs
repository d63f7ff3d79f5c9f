/*
 * Moves an NPC along a navigation path one waypoint at a time when the MEvent_OnNpcNavigation
 * event asks for it. OnNavigation snaps the target to the ground height, asks MNavigationMgr for a
 * path into the reused _uidPath buffers, drops the first point and fires a move towards the next
 * one. Each Update measures the horizontal distance to the current waypoint. Once it is within
 * _range, the waypoint is dropped and a move to the next one is fired; when none are left, the
 * component fires a stop, applies the optional facing and reports success. OnStopNavigation
 * reports failure and clears the path. The path buffers exist only between attach and detach.
 */
using System;
using UnityEngine;
using ROGameLibs;
using MoonCommonLib;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    // Npc寻路组件
    public class NpcNavigationComponent : MComponent
    {
        /// <summary>
        /// Holds the native path vector and corridor step, which are reused for every request while
        /// the component is attached.
        /// </summary>
        private class UIDPath
        {
            public ROGameLibs.Vector3Vector _path;
            public SWIGTYPE_p_ROGameLibs__CorridorStep _step;
            public void Clear()
            {
                _path.Clear();
            }
        }

        #region Fields

        private readonly MEventHandler _onNavigation;
        private readonly MEventHandler _onStopNavigation;

        private float _speed;
        private float _range;
        /// <summary>
        /// Optional yaw in degrees, applied only once the last waypoint is reached.
        /// </summary>
        private float? _face; 
        /// <summary>
        /// Called with true on arrival, and with false when navigation is stopped or cannot start.
        /// </summary>
        private Action<bool> _callback;
        private bool _navigating = false;
        private NpcNavigationComponent.UIDPath _uidPath;

        #endregion

        public override uint ID
        {
            get
            {
                return MUUID<NpcNavigationComponent>.UUID;
            }
        }

        public NpcNavigationComponent()
        {
            _onNavigation = new MEventHandler(OnNavigation);
            _onStopNavigation = new MEventHandler(OnStopNavigation);
        }

        #region MComponent Implement

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // The buffers are created here and set to null in OnDetachFromHost, so they exist only
            // while the component is attached.
            _uidPath = new NpcNavigationComponent.UIDPath();
            _uidPath._path = new Vector3Vector();
            _uidPath._step = MNavigation.CreateCorridorStep(1);
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            _speed = 0f;
            _range = 0f;
            _face = null;
            _navigating = false;
            _callback = null;
            _uidPath._step = null;
            _uidPath._path = null;
            _uidPath = null;

        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_OnNpcNavigation, _onNavigation);
            RegisterEvent(MEventType.MEvent_OnNpcStopNavigation, _onStopNavigation);
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
            RemoveEventListener(MEventType.MEvent_OnNpcNavigation, _onNavigation);
            RemoveEventListener(MEventType.MEvent_OnNpcStopNavigation, _onStopNavigation);
        }

        #endregion

        #region IUpdate Implement

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);

            // Nothing happens while idle or once the path is empty.
            if (!_navigating ||_uidPath._path == null || _uidPath._path.Count <= 0)
            {
                return;
            }

            Vector3 dir = Host.ToEntity.Position - _uidPath._path[0].PtrToUnityVector3();

            // If the waypoint is at least the target-selection height away vertically, the frame
            // is skipped and no progress is made until the height gap shrinks.
            if(Mathf.Abs(dir.y)>= ROCommonProxy.GetSelectTargetDistanceHeight())
            {
                return;
            }

            // Only horizontal distance counts. For example, dir (3, 0.2, 4) has y zeroed, giving
            // curDis 5, so with _range 6 the waypoint counts as reached.
            dir.y = 0;
            float curDis = dir.magnitude;
            if (curDis < _range)
            {
                _uidPath._path.RemoveAt(0);

                if (_uidPath._path.Count == 0)
                {
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_StopMove, Host, null);
                    if(_face.HasValue)
                    {
                        Host.ToEntity.Rotation = UnityEngine.Quaternion.Euler(0,_face.Value,0);
                    }
                    Action<bool> callback = _callback;
                    _speed = 0f;
                    _range = 0f;
                    _navigating = false;
                    _callback = null;
                    if (callback != null)
                    {
                        // The callback may start a new navigation, so the state is reset
                        // beforehand and nothing it sets is overwritten.
                        callback(true);
                    }
                    return;
                }
                // A move is fired only when a waypoint has been reached, so each waypoint gets one
                // move event, aimed at the next one.
                Move();
            }
        }
        #endregion

        #region Private Method

        private void OnNavigation(IEventArg arg)
        {
            MNpcNavigationArg param = arg as MNpcNavigationArg;

            if (param == null)
            {
                MDebug.singleton.AddErrorLog("Npc寻路事件参数传递错误！！");
                return;
            }

            var targetPos = param.targetPosition;
            float height;
            // A target with no ground height fails at once, and none of the fields below are
            // changed.
            if(!MNavigationMgr.singleton.TryGetHeight(targetPos.x,targetPos.z,out height))
            {
                MDebug.singleton.AddErrorLog("Npc寻路事件到无效点！！");
                param.callback?.Invoke(false);
                return;
            }
            targetPos.y = height;
            _speed = param.speed;
            _range = param.range;
            _face = param.face;
            // A callback from an earlier, unfinished request is replaced here without being
            // called.
            _callback = param.callback;
            // The path buffer is reused, so it is cleared before the query fills it.
            _uidPath?._path?.Clear();
            if (!MNavigationMgr.singleton.TryGetPathByUID(_uidPath._step,_uidPath._path, Host.ToEntity.Position, targetPos, 1f))
            {
                MDebug.singleton.AddErrorLog("Npc寻路事件无法找到路径！！");

                param.callback?.Invoke(false);
                return;
            }

            // The first point is removed before moving, so a path needs at least two points to
            // give a target; with fewer, the request reports false.
            if (_uidPath._path.Count <= 1)
            {
                param.callback?.Invoke(false);
                return;
            }

            _uidPath._path.RemoveAt(0);
            Move();
            // The first move has already been fired by this point, and setting this flag is what
            // lets Update start checking waypoints.
            _navigating = true;
        }

        private void OnStopNavigation(IEventArg arg)
        {
            // The callback hears false before the state is reset; no stop-move event is fired
            // here.
            if (_callback != null)
            {
                _callback(false);
            }
            _uidPath._path.Clear();
            _speed = 0f;
            _range = 0f;
            _face = null;
            _navigating = false;
            _callback = null;
        }

        private void Move()
        {
            // The delay is distance divided by speed. For example, 10 units at speed 2 gives 5;
            // with _speed 0, the float division gives infinity.
            float delayTime = Vector3.Distance(Host.ToEntity.Position, _uidPath._path[0].PtrToUnityVector3()) / _speed;

            MMoveEventArgs e = MEventPool<MMoveEventArgs>.GetEvent();
            e.keepMoving = false;
            e.targetPos = _uidPath._path[0].PtrToUnityVector3();
            e.moved = true;
            e.delay = delayTime;
            e.isLocalMove = true;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_Move, Host, e);
        }

        #endregion
    }
}
