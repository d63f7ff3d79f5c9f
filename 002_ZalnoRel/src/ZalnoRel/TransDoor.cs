/*
 * Acts as a portal: when the player walks into its box, it asks the server to move the player to
 * sceneId. OnEnable subscribes to the global collider-check event and captures a box from the
 * attached Collider and transform. Each event tests the player's position against that box, and a
 * change from outside to inside triggers onPlayerEnter, which sends an enter-scene request. A
 * three-second timer advanced in Update blocks repeat requests, and OnDisable unsubscribes and
 * returns the box to its pool.
 */
using System;
using UnityEngine;

using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 传送门
    /// </summary>
    public class TransDoor : MonoBehaviour
    {
        public UInt32 sceneId = 0;
        private MBoxInfo _boxInfo;

        private MEventHandler _onCheckPlayerCollider;
        private Single _cntTime = 0f;
        private bool _isStartCnt = false;
        private bool _isPlayerIn = false;

        /// <summary>
        /// Pairs each subscription and box rental in OnEnable with exactly one removal and release
        /// in OnDisable.
        /// </summary>
        private bool _isEventReg = false;

        #region mono

        private void Awake()
        {
            _onCheckPlayerCollider = new MEventHandler(onCheckPlayerCollider);
        }

        private void OnEnable()
        {
            if(!_isEventReg)
            {
                MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Collider_Check, _onCheckPlayerCollider);
                _isEventReg = true;

                // The box is captured once per enable from the collider's bounds size and the
                // current position and rotation; moving the door afterwards does not update it.
                // Without a Collider, _boxInfo stays null and the check returns early.
                Collider col = this.GetComponent<Collider>();
                if(col != null)
                {
                    _boxInfo = MCommonObjectPool<MBoxInfo>.Get();
                    _boxInfo.scale = col.bounds.size;
                    _boxInfo.center = transform.position;
                    _boxInfo.rotation = transform.rotation;
                }
            }
        }

        private void OnDisable()
        {
            if(_isEventReg)
            {
                MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Collider_Check, _onCheckPlayerCollider);
                _isEventReg = false;

                MCommonObjectPool<MBoxInfo>.Release(_boxInfo);
                _boxInfo = null;
            }
        }

        private void onCheckPlayerCollider(IEventArg e)
        {
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (player == null || _boxInfo == null)
                return;

            bool isIn = false;
            if(MCommonFunctions.IsInRect(player.Position, _boxInfo.halfSize, _boxInfo.center, _boxInfo.rotation))
            {
                isIn = true;
            }

            // Edge-triggered: only a change of state runs a callback, so a player standing inside
            // does not send further requests.
            if(_isPlayerIn != isIn)
            {
                if(!_isPlayerIn)
                {
                   onPlayerEnter();
                }else
                {
                    onPlayerExit();
                }
                _isPlayerIn = isIn;
            }
        }

        private void Update()
        {
            if (_isStartCnt)
            {
                // Example: entering at 0 s sends a request, leaving and re-entering at 2 s is
                // ignored, and re-entering at 4 s sends again because the timer reset after
                // passing 3 s.
                _cntTime += Time.deltaTime;
                // 3秒内,放一次
                if (_cntTime > 3)
                {
                    _cntTime = 0f;
                    _isStartCnt = false;
                }
            }
        }


        #endregion

        private void onPlayerEnter()
        {
            // An entry during the cooldown is dropped, but _isPlayerIn still becomes true, so the
            // player must leave and come back after the cooldown to trigger a request.
            if (_isStartCnt)
                return;

            PtcC2G_EnterSceneReq c2gEnterSceneReq = PtcC2G_EnterSceneReq.GetInstance();
            // The request carries the door's target scene and the local player's UID.
            c2gEnterSceneReq.Data.SceneID = sceneId;
            c2gEnterSceneReq.Data.RoleID = MSingleton<MPlayerInfo>.singleton.UID;
            MSingleton<MNetClient>.singleton.Send(c2gEnterSceneReq);
            _cntTime = 0f;
            _isStartCnt = true;
        }

        private void onPlayerExit()
        {
            
        }
    }
}
