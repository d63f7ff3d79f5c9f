/*
 * Loads and attaches up to six ornament objects (head, face, mouth, back, tail, finger effect) to
 * a model's attach points. Each part has a bit in a shared static mask. A part's bit in the
 * instance flag is cleared while its object is loading and set again once it has loaded, failed,
 * or has no model name. When all six bits are set, a global mount-change event fires. LoadAll
 * rebuilds every part from the equipment data, while RefreshEquipData only redoes parts whose
 * recorded name differs. Names, load task ids and created objects are kept per part, so a part can
 * be cancelled and replaced on its own.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static ZalnoRel.MEntity;
using MoonCommonLib;
using MoonSerializable;

namespace ZalnoRel
{
    public sealed class MModelCombineMount:MModelComponent
    {
        /// <summary>
        /// Static mask with one bit for each part, bits 0 to 5, so 63. It is computed by the first
        /// instance and shared by all.
        /// </summary>
        private static int _AllMountLoadedFlag;
        /// <summary>
        /// Static map from part to bit and array index, shared by all instances and built once.
        /// </summary>
        private static Dictionary<ECombineMountPart, int> _PartToIdx;

        public bool IsAllLoaded
        {
            // True only when every part's bit is set, meaning nothing is still loading.
            get { return _AllMountLoadedFlag == _loadMountFlag; }
        }

        private LoadCallBack _onMountLoaded = null;
        private GameObject[] _mountGoArr = null;
        /// <summary>
        /// Bit i is set when the part with index i is settled and cleared while its load is
        /// pending.
        /// </summary>
        private int _loadMountFlag = 0;

        /// <summary>
        /// Model name last requested for each part; putOffMount sets it to an empty string.
        /// </summary>
        private Dictionary<ECombineMountPart, string> _loadingMount = new Dictionary<ECombineMountPart, string>();
        /// <summary>
        /// Load task id per part. Entries stay after the load completes, until putOffMount or
        /// clearMountObjs removes them.
        /// </summary>
        private Dictionary<ECombineMountPart, uint> _loadingObjTaskRef = new Dictionary<ECombineMountPart, uint>();

        public MModelCombineMount()
        {
            if (_PartToIdx == null)
            {
                _PartToIdx = new Dictionary<ECombineMountPart, int>(MEnum2IntInstance.ECombineMountPart)
                {
                    { ECombineMountPart.EHead, 0 },
                    { ECombineMountPart.EFace, 1 },
                    { ECombineMountPart.EMouth, 2 },
                    { ECombineMountPart.EBack, 3 },
                    { ECombineMountPart.ETail, 4 },
                    { ECombineMountPart.EFinger, 5 },
                };
            }

            if (_AllMountLoadedFlag == 0)
            {
                _AllMountLoadedFlag |= 1 << _PartToIdx[ECombineMountPart.EHead];
                _AllMountLoadedFlag |= 1 << _PartToIdx[ECombineMountPart.EFace];
                _AllMountLoadedFlag |= 1 << _PartToIdx[ECombineMountPart.EMouth];
                _AllMountLoadedFlag |= 1 << _PartToIdx[ECombineMountPart.EBack];
                _AllMountLoadedFlag |= 1 << _PartToIdx[ECombineMountPart.ETail];
                _AllMountLoadedFlag |= 1 << _PartToIdx[ECombineMountPart.EFinger];
            }

            if (_mountGoArr == null)
            {
                _mountGoArr = new GameObject[_PartToIdx.Count];
            }

            _onMountLoaded = new LoadCallBack(onMountLoaded);
        }

        /// <summary>
        /// Reads all six names from the equipment data, then reloads every part from scratch.
        /// </summary>
        public void LoadAll()
        {
            _loadingMount.Clear();
            _loadingMount[ECombineMountPart.EHead] = _model.EquipData.OrnHeadModel;
            _loadingMount[ECombineMountPart.EFace] = _model.EquipData.OrnFaceModel;
            _loadingMount[ECombineMountPart.EMouth] = _model.EquipData.OrnMouthModel;
            _loadingMount[ECombineMountPart.EBack] = _model.EquipData.OrnBackModel;
            _loadingMount[ECombineMountPart.ETail] = _model.EquipData.OrnTailModel;
            _loadingMount[ECombineMountPart.EFinger] = _model.EquipData.BeiLuZiEffect;

            loadAllMount();
        }

        public void ClearAll()
        {
            _loadingMount.Clear();
            clearMountObjs();
        }

        /// <summary>
        /// A part is reprocessed when it has no recorded name or its recorded name differs from the
        /// equipment data. A part that now has an empty name is taken off and not reloaded.
        /// </summary>
        public void RefreshEquipData()
        {
            string loading;
            if (!_loadingMount.TryGetValue(ECombineMountPart.EHead, out loading) || loading != _model.EquipData.OrnHeadModel)
            {
                processMount(ECombineMountPart.EHead, _model.EquipData.OrnHeadModel);
            }
            if (!_loadingMount.TryGetValue(ECombineMountPart.EFace, out loading) || loading != _model.EquipData.OrnFaceModel)
            {
                processMount(ECombineMountPart.EFace, _model.EquipData.OrnFaceModel);
            }
            if (!_loadingMount.TryGetValue(ECombineMountPart.EMouth, out loading) || loading != _model.EquipData.OrnMouthModel)
            {
                processMount(ECombineMountPart.EMouth, _model.EquipData.OrnMouthModel);
            }
            if (!_loadingMount.TryGetValue(ECombineMountPart.EBack, out loading) || loading != _model.EquipData.OrnBackModel)
            {
                processMount(ECombineMountPart.EBack, _model.EquipData.OrnBackModel);
            }
            if (!_loadingMount.TryGetValue(ECombineMountPart.ETail, out loading) || loading != _model.EquipData.OrnTailModel)
            {
                processMount(ECombineMountPart.ETail, _model.EquipData.OrnTailModel);
            }
            if (!_loadingMount.TryGetValue(ECombineMountPart.EFinger, out loading) || loading != _model.EquipData.BeiLuZiEffect)
            {
                processMount(ECombineMountPart.EFinger, _model.EquipData.BeiLuZiEffect);
            }
        }

        /// <summary>
        /// Existing objects and tasks are cleared first. This also empties the task map, so the Add
        /// calls in putOnMount cannot hit an existing key.
        /// </summary>
        private void loadAllMount()
        {
            clearMountObjs();
            putOnMount(ECombineMountPart.EHead, _loadingMount[ECombineMountPart.EHead]);
            putOnMount(ECombineMountPart.EFace, _loadingMount[ECombineMountPart.EFace]);
            putOnMount(ECombineMountPart.EMouth, _loadingMount[ECombineMountPart.EMouth]);
            putOnMount(ECombineMountPart.EBack, _loadingMount[ECombineMountPart.EBack]);
            putOnMount(ECombineMountPart.ETail, _loadingMount[ECombineMountPart.ETail]);
            putOnMount(ECombineMountPart.EFinger, _loadingMount[ECombineMountPart.EFinger]);
        }

        private void processMount(ECombineMountPart part, string model)
        {
            putOffMount(part);
            if (!string.IsNullOrEmpty(model))
            {
                putOnMount(part, model);
            }
        }

        /// <summary>
        /// Cancels the part's load and destroys its object, then marks the part settled with an
        /// empty name. It does not call checkAllLoaded.
        /// </summary>
        private void putOffMount(ECombineMountPart mountPart, bool isPutOffAll = false)
        {
            if (_loadingObjTaskRef.ContainsKey(mountPart))
            {
                MResLoader.singleton.CancelAsyncTask(_loadingObjTaskRef[mountPart]);
                _loadingObjTaskRef.Remove(mountPart);
            }

            int mountObjIdx = _PartToIdx[mountPart];
            if (_mountGoArr[mountObjIdx] != null)
            {
                destroyMount(_mountGoArr[mountObjIdx]);
                _mountGoArr[mountObjIdx] = null;
            }

            _loadingMount[mountPart] = string.Empty;
            _loadMountFlag |= (1 << mountObjIdx);
        }

        private void putOnMount(ECombineMountPart mountPart, string partName)
        {
            // The name is recorded before loading, so RefreshEquipData sees the request even while
            // it is still pending.
            _loadingMount[mountPart] = partName;

            int mountObjIdx = _PartToIdx[mountPart];
            if (!string.IsNullOrEmpty(partName))
            {
                _loadMountFlag &= ~(1 << mountObjIdx);
                string mountPath = string.Format("Equipments/Mount/{0}", partName);
                // The part is passed as the callback object, so onMountLoaded knows which slot the
                // result belongs to. A task id of 0 is not tracked.
                uint taskId = MResLoader.singleton.CreateObjAsync(mountPath, _onMountLoaded, mountPart, true);
                if (taskId != 0u)
                    _loadingObjTaskRef.Add(mountPart, taskId);
            }
            else
            {
                // An empty name counts as loaded at once. If all six names are empty, the change
                // event fires during LoadAll.
                _loadMountFlag |= 1 << mountObjIdx;
                checkAllLoaded();
            }
        }

        private void onMountLoaded(UnityEngine.Object obj, object cbObj, uint taskId)
        {
            ECombineMountPart mountPart = (ECombineMountPart)cbObj;
            int mountObjIdx = _PartToIdx[mountPart];
            GameObject mountGo = obj as GameObject;
            // The slot is written even for a null result, which clears any earlier object
            // reference.
            _mountGoArr[mountObjIdx] = mountGo;
            if (mountGo == null)
            {
                // A failed load still sets the part's bit, so one missing ornament cannot stop the
                // change event.
                _loadMountFlag |= 1 << mountObjIdx;
                checkAllLoaded();
                return;
            }

            Transform mountTrans = mountGo.transform;
            MCommonFunctions.SetLayerRecursive(mountTrans, _model.Layer);
            // Registered with the model as a renderer excluded from combining; destroyMount
            // removes it again.
            _model.AddNoCombineRender(mountGo);

            // Head, mouth and face all attach to the helmet point, and the finger effect goes to
            // the right finger.
            switch (mountPart)
            {
                case ECombineMountPart.EHead:
                    mountTrans.SetParent(_model.TransHelmetPoint);
                    break;
                case ECombineMountPart.EBack:
                    mountTrans.SetParent(_model.TransBackPoint);
                    break;
                case ECombineMountPart.ETail:
                    mountTrans.SetParent(_model.TransTailPoint);
                    break;
                case ECombineMountPart.EMouth:
                    mountTrans.SetParent(_model.TransHelmetPoint);
                    break;
                case ECombineMountPart.EFace:
                    mountTrans.SetParent(_model.TransHelmetPoint);
                    break;
                case ECombineMountPart.EFinger:
                    mountTrans.SetParent(_model.TransFingerR);
                    break;
            }

            // The transform is reset after parenting, so the object sits exactly on its attach
            // point.
            mountTrans.localPosition = Vector3.zero;
            mountTrans.localRotation = Quaternion.identity;
            mountTrans.localScale = Vector3.one;

            _loadMountFlag |= 1 << mountObjIdx;
            checkAllLoaded();
        }

        private void checkAllLoaded()
        {
            // Fires only when every part has settled, and again on each later completion that
            // leaves all bits set.
            if (_loadMountFlag == _AllMountLoadedFlag)
            {
                MMountChangeEventArgs arg = MEventPool<MMountChangeEventArgs>.GetEvent();
                arg.model = _model;
                MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_MountChange, arg);
            }
        }

        private void destroyMount(GameObject go)
        {
            if (go)
            {
                _model.RemoveRender(go);
                go.transform.localScale = Vector3.one;
                MResLoader.singleton.DestroyObj(go, true);
            }
        }

        /// <summary>
        /// Cancels every tracked load and destroys every created object, leaving all slots null. It
        /// does not change the loaded flags.
        /// </summary>
        private void clearMountObjs()
        {
            foreach (var kv in _loadingObjTaskRef)
                MResLoader.singleton.CancelAsyncTask(kv.Value);

            _loadingObjTaskRef.Clear();
            for (int index = 0; index < _mountGoArr.Length; ++index)
            {
                if (_mountGoArr[index])
                {
                    destroyMount(_mountGoArr[index]);
                }
                _mountGoArr[index] = null;
            }
        }

        /// <summary>
        /// ClearAll must run before base.Reset, because destroyMount still needs _model, which the
        /// base clears.
        /// </summary>
        protected override void Reset()
        {
            ClearAll();
            base.Reset();
        }

        public override void Recycle()
        {
            MActionObjectPool<MModelCombineMount>.Release(this);
        }
    }
}
