/*
 * Links a wall trigger to a scene object row from SceneObjTable and manages its interaction button
 * and seat tracking. Init looks up the row and takes a pooled MSceneObjRef. It resolves the scene
 * GameObject, first from the trigger's SceneGO and otherwise by path, and collects the child
 * transforms named in SceneObjTransPaths. It fills a pooled MSceneObjInfo and asks
 * MSceneTriggerButtonMgr for a handler that supplies the click callback. Entering shows the button
 * unless every seat transform is taken, then calls OnPlayerEnter; leaving hides it and calls
 * OnPlayerExit. AddUidOnSeat and RemoveUidOnSeat maintain the seated UIDs. Uninit returns every
 * pooled object.
 */
using MoonCommonLib;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerHUD : IMSceneTrigger
    {

        private MSceneWallTrigger _triggerBase;
        private IMSceneTriggerButton _triggerButton;

        private MSceneObjInfo _buttonInfo;
        private MSceneObjRef _objRef = null;
        private SceneObjTable.RowData _tableRow = null;
        private bool _inTrigger = false;
        /// <summary>
        /// Allocated in Init only when transform paths and a scene object exist. Its count is
        /// compared with the seat transform count to decide whether the button shows.
        /// </summary>
        private List<ulong> _seatEntityUIDs = null;

        /// <summary>
        /// 场景物件类型
        /// </summary>
        public PbLocal.SceneWallType ClassType
        {
            get { return PbLocal.SceneWallType.SceneObj; }
        }

        public int Id
        {
            get { return _triggerBase.DataId; }
        }


        public MSceneWallTrigger TriggerBase
        {
            get { return _triggerBase; }
        }

        public MSceneObjRef ObjRef
        {
            get { return _objRef; }
        }

        public MSceneObjInfo SceneObjInfo
        {
            get { return _buttonInfo; }
        }

        public SceneObjTable.RowData TableRow
        {
            get { return _tableRow; }
        }

        public bool InTrigger
        {
            get { return _inTrigger; }
        }

        /// <summary>
        /// Optional callbacks, run after the enter or leave bookkeeping.
        /// </summary>
        public Action OnPlayerEnter
        {
            set;
            get;
        }

        public Action OnPlayerExit
        {
            set;
            get;
        }

        public bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData wallData)
        {
            // Fails before touching any field when the wall data has no scene object section.
            if (wallData.SceneObjData == null)
            {
                return false;
            }

            // An unknown id logs the id and the GameObject name, then fails before _triggerBase is
            // set.
            _tableRow = SceneObjTable.singleton.GetByID(wallData.SceneObjData.SceneObjId);
            if (_tableRow == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("invalid scene obj id in wallData, id={0}, goName={1}", wallData.SceneObjData.SceneObjId, triggerBase.gameObject.name);
                return false;
            }

            _triggerBase = triggerBase;

            _objRef = MCommonObjectPool<MSceneObjRef>.Get();
            _objRef.sceneObjId = wallData.SceneObjData.SceneObjId;
            _objRef.uiOffset = wallData.SceneObjData.UiOffset;

            // Prefers the GameObject already cached on the trigger. Otherwise it looks it up by
            // path and stores the result on both the trigger and the ref.
            if (_triggerBase.SceneGO != null)
            {
                _objRef.sceneObj = _triggerBase.SceneGO;
            }
            else
            {
                if (!string.IsNullOrEmpty(wallData.SceneObjData.SceneObjPath))
                {
                    _triggerBase.SceneGO = _objRef.sceneObj = GameObject.Find(wallData.SceneObjData.SceneObjPath);
                }
            }

            // Seats are collected only when paths exist and the scene object was found.
            if (wallData.SceneObjData.SceneObjTransPaths != null && _objRef.sceneObj != null)
            {
                _seatEntityUIDs = MListPool<ulong>.Get();
                _objRef.sceneObjTransList = MListPool<Transform>.Get();
                for (int index = 0, length = wallData.SceneObjData.SceneObjTransPaths.Count; index < length; index++)
                {
                    string transPath = wallData.SceneObjData.SceneObjTransPaths[index];
                    // Empty paths are skipped, and so are paths with no matching child, so the
                    // list can be shorter than the path list. For example, paths "SeatA", "" and
                    // "Gone" give one transform if only SeatA exists.
                    if (string.IsNullOrEmpty(transPath))
                        continue;

                    Transform childTrans = _objRef.sceneObj.transform.Find(transPath);
                    if (childTrans)
                    {
                        _objRef.sceneObjTransList.Add(childTrans);
                    }
                }
            }

            _buttonInfo = MActionObjectPool<MSceneObjInfo>.Get();
            _buttonInfo.triggerId = _triggerBase.DataId;
            _buttonInfo.icon = _tableRow.Icon;
            // The table's integer ObjType is cast straight to SceneObjTableType.
            _buttonInfo.sceneObjTableType = (SceneObjTableType)_tableRow.ObjType;
            _buttonInfo.sceneObj = _objRef.sceneObj;
            _buttonInfo.objPosition = new Vector3(_triggerBase.SceneWallData.Pos.X, _triggerBase.SceneWallData.Pos.Y, _triggerBase.SceneWallData.Pos.Z);
            _buttonInfo.isInTriggerRange = checkRange;

            // Without a handler there is no click callback, and needButton is false.
            _triggerButton = MSingleton<MSceneTriggerButtonMgr>.singleton.Get(this, _tableRow);
            if (_triggerButton != null)
            {
                _buttonInfo.clickCallback = _triggerButton.OnClick;
                _buttonInfo.needButton = true;
            }
            else
            {
                _buttonInfo.needButton = false;
            }

            return true;
        }

        private bool checkRange()
        {
            if (_triggerBase == null)
            {
                return false;
            }
            return _triggerBase.IsPlayerIn;
        }

        public void Uninit()
        {
            _tableRow = null;
            // Cleared first, so checkRange returns false during and after teardown.
            _triggerBase = null;

            if (_triggerButton != null)
            {
                MSingleton<MSceneTriggerButtonMgr>.singleton.Release(_triggerButton);
                _triggerButton = null;
            }
            if (_objRef != null)
            {
                // Reset gives the seat transform list back to MListPool before the ref itself goes
                // back to its pool.
                _objRef.Reset();
                MCommonObjectPool<MSceneObjRef>.Release(_objRef);
                _objRef = null;
            }
            if (_buttonInfo != null)
            {
                MActionObjectPool<MSceneObjInfo>.Release(_buttonInfo);
                _buttonInfo = null;
            }
            if (_seatEntityUIDs != null)
            {
                MListPool<ulong>.Release(_seatEntityUIDs);
                _seatEntityUIDs = null;
            }

        }

        public void Refresh()
        {

        }

        public void onPlayerTriggerEnter(MSceneWallBoxCollider box = null)
        {
            // The button is shown when there is no seat list, the seat list is empty, or fewer
            // UIDs are seated than there are seats. It stays hidden only when every seat is taken.
            // For example, 2 seats and 1 UID shows it, while 2 seats and 2 UIDs does not.
            if (!(_objRef.sceneObjTransList != null && _objRef.sceneObjTransList.Count <= _seatEntityUIDs.Count) ||
                _objRef.sceneObjTransList.Count == 0)
            {
                // When a range check is set, it must also pass; Init always sets checkRange here.
                if (_buttonInfo.isInTriggerRange != null)
                {
                    if (_buttonInfo.isInTriggerRange())
                    {
                        MSingleton<MSceneObjController>.singleton.ShowButton(_buttonInfo, false);
                    }
                }
                else
                {
                    MSingleton<MSceneObjController>.singleton.ShowButton(_buttonInfo, false);
                }
            }
            // Set whether or not the button was shown.
            _inTrigger = true;

            if (OnPlayerEnter != null)
            {
                OnPlayerEnter();
            }
        }

        public void onPlayerTriggerLeave(MSceneWallBoxCollider box = null)
        {
            // Hides the button on every exit, regardless of seat state.
            MSingleton<MSceneObjController>.singleton.HideButton(_buttonInfo);
            _inTrigger = false;

            if (OnPlayerExit != null)
            {
                OnPlayerExit();
            }
         
        }

        public void AddUidOnSeat(ulong uid)
        {

            // Duplicates are ignored, so the count reflects distinct occupants.
            for (int index = 0; index < _seatEntityUIDs.Count; index++)
            {
                if (_seatEntityUIDs[index] == uid)
                    return;
            }
            _seatEntityUIDs.Add(uid);
        }

        public void RemoveUidOnSeat(ulong uid)
        {
            // List.Remove drops the first match and does nothing when the UID is absent.
            if (_seatEntityUIDs != null)
                _seatEntityUIDs.Remove(uid);
        }

        // 保存数据
        public void CopyFrom(PbLocal.MSceneWallData data)
        {
            // Rebuilds a fresh MSceneObjData, copying offset, id, path, each transform path and
            // Forward. A null source clears the trigger's data.
            if (data.SceneObjData != null)
            {
                _triggerBase.SceneWallData.SceneObjData = new PbLocal.MSceneObjData();
                _triggerBase.SceneWallData.SceneObjData.UiOffset = data.SceneObjData.UiOffset;
                _triggerBase.SceneWallData.SceneObjData.SceneObjId = data.SceneObjData.SceneObjId;
                _triggerBase.SceneWallData.SceneObjData.SceneObjPath = data.SceneObjData.SceneObjPath;
                for (int index = 0; index < data.SceneObjData.SceneObjTransPaths.Count; index++)
                {
                    // Appends each path to the new message's empty list, keeping the order.
                    _triggerBase.SceneWallData.SceneObjData.SceneObjTransPaths.Add(data.SceneObjData.SceneObjTransPaths[index]);
                }
                _triggerBase.SceneWallData.SceneObjData.Forward = data.SceneObjData.Forward;
            }
            else
            {
                _triggerBase.SceneWallData.SceneObjData = null;
            }
        }

        // 保存数据
        public void CopyTo(PbLocal.MSceneWallData data)
        {
            // A new message merged from the trigger's data, so the target gets its own object.
            data.SceneObjData = new PbLocal.MSceneObjData();
            data.SceneObjData.MergeFrom(_triggerBase.SceneWallData.SceneObjData);
        }

        /// <summary>
        /// Builds a slash-separated path from the root down to t. A chain Root, Props, Chair gives
        /// "Root/Props/Chair". A null or destroyed transform gives an empty string.
        /// </summary>
        private string getScenePath(Transform t)
        {
            if (!t)
                return string.Empty;

            List<string> pathList = new List<string>();
            pathList.Add(t.name);

            while (true)
            {
                // Climbs parents until the root, collecting names from leaf to root.
                if (t.parent == null)
                    break;

                t = t.parent;
                pathList.Add(t.name);
            }

            StringBuilder sb = SharedStringBuilder.Get();
            // Walks the names in reverse to write them root-first, with a slash between each pair.
            for (int index = pathList.Count - 1; index >= 0; index--)
            {
                sb.Append(pathList[index]);
                if (index > 0) sb.Append('/');
            }

            return sb.ToString();
        }

        public void SyncData(TALNEVEX.WallData serverWallData, bool isInit)
        {

        }

        /// <summary>
        /// Pooled holder for the resolved scene object, its UI offset and its seat transforms;
        /// Reset returns the transform list to MListPool.
        /// </summary>
        public class MSceneObjRef
        {
            public int sceneObjId;
            public float uiOffset;
            public GameObject sceneObj;
            public List<Transform> sceneObjTransList;

            public void Reset()
            {
                sceneObjId = 0;
                uiOffset = 0;
                sceneObj = null;
                if (sceneObjTransList != null)
                {
                    MListPool<Transform>.Release(sceneObjTransList);
                    sceneObjTransList = null;
                }
            }
        }
    }
}
