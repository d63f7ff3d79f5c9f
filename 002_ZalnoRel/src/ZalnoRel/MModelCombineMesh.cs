/*
 * Builds a model's main skinned mesh by loading per-part meshes and textures asynchronously,
 * merging the meshes into one and binding the textures to the main skin's material. LoadAll fills
 * the part-to-name maps from equipment data, and loadAllPart requests every slot. Each completion,
 * or each empty name, sets that slot's bit in _loadMeshFlag or _loadTexFlag. Once both flags equal
 * the all-loaded masks, checkAllPartLoaded sets ECombined and runs OnAllPartLoaded, which combines
 * meshes through a cache keyed by part hashes, prepares the main material and moves the cached
 * textures into the used array. RefreshEquipData reloads slots whose names changed, and ClearAll
 * releases every held asset.
 */
using System;
using System.Collections.Generic;
using Config;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MModelCombineMesh : MModelComponent
    {

        /// <summary>
        /// Both callbacks are bound once in the constructor and reused for every load request.
        /// </summary>
        private LoadCallBack _onPartTexLoaded;
        private LoadCallBack _onPartMeshLoaded;
        
        public ECombineStatus State
        {
            get { return _state; }
        }
        /// <summary>
        /// Slot i holds the loaded mesh for the part whose enum value is i. Because the all-loaded
        /// mask covers bits 0 to 4, the five mesh parts must have enum values 0 to 4 for a combine
        /// to ever start.
        /// </summary>
        protected Mesh[] _combineMeshCachedArr = new Mesh[ALL_MESH_COUNT];
        /// <summary>
        /// Loaded textures waiting for the next combine; combineTextures moves them into
        /// _combineTexUsedArr and nulls these slots.
        /// </summary>
        protected Texture[] _combineTexCachedArr = new Texture[ALL_TEX_COUNT];   
        /// <summary>
        /// Textures currently bound to the material, one per material property slot; they stay held
        /// until they are replaced or cleared.
        /// </summary>
        protected Texture[] _combineTexUsedArr = new Texture[ALL_TEX_COUNT];   
        /// <summary>
        /// Preallocated instance arrays indexed by count minus one. combineMesh picks the array
        /// whose length equals the number of loaded meshes, so the combine receives no empty
        /// entries. Being static, they are shared by all instances and overwritten on each combine.
        /// </summary>
        protected static readonly CombineInstance[][] _CombineInstanceCacheArr = new CombineInstance[][]
        {
            new CombineInstance[1],
            new CombineInstance[2],
            new CombineInstance[3],
            new CombineInstance[4],
            new CombineInstance[5],
            new CombineInstance[6],
        };

        /// <summary>
        /// Body names whose special body texture is forced to "Common_Body_S" by
        /// getSpecialBodyLoadingPart.
        /// </summary>
        protected static readonly List<string> _conflictBodySList = new List<string>()
        {
            "Common_M_BanShen_Body",
            "Common_F_BanShen_Body",
        };

        //Mesh From Part
        private Dictionary<ECombineMeshPart, string> _loadingPartMesh = new Dictionary<ECombineMeshPart, string>();  
        //Tex From Part
        private Dictionary<ECombineMeshPart, string> _loadingPartTex = new Dictionary<ECombineMeshPart, string>();  
        /// <summary>
        /// Pending request id per part, so a new load for a slot can cancel the older one before
        /// issuing its own.
        /// </summary>
        private Dictionary<ECombineMeshPart, uint> _loadingTexTaskRef = new Dictionary<ECombineMeshPart, uint>();
        private Dictionary<ECombineMeshPart, uint> _loadingMeshTaskRef = new Dictionary<ECombineMeshPart, uint>();
        private ECombineStatus _state = ECombineStatus.ENotCombine;


        protected const int ALL_MESH_COUNT = 5;
        protected const int ALL_TEX_COUNT = 7;
        
        
        //static data
        protected  static Dictionary<ECombineMeshPart, int> _PartToIdx = null;
        

        /// <summary>
        /// All-loaded masks with one bit per slot: ALL_MESH_COUNT 5 gives 0b11111 = 31 and
        /// ALL_TEX_COUNT 7 gives 127.
        /// </summary>
        protected  static int _AllMeshLoadedFlag = 0;
        protected  static int _AllTexLoadedFlag = 0;
        /// <summary>
        /// Per-instance progress bits, compared against the static masks by checkAllPartLoaded.
        /// </summary>
        private int _loadMeshFlag = 0;
        private int _loadTexFlag = 0;

        /// <summary>
        /// Key under which the current combined mesh is retained in MCombinedMeshMgr; it goes back
        /// to defaultKey once released.
        /// </summary>
        private MCombinedMeshMgr.CombinedMeshKey _combinedMeshKey = MCombinedMeshMgr.CombinedMeshKey.defaultKey;
        private Mesh _combinedMesh = null;

       

        public MModelCombineMesh()
        {
            // Built once by the first constructor call and shared by every instance afterward;
            // each part maps to its own enum value.
            if (_PartToIdx == null)
            {
                _PartToIdx = new Dictionary<ECombineMeshPart, int>(MEnum2IntInstance.ECombineMeshPart)
                {
                    [ECombineMeshPart.EHead] = (int)ECombineMeshPart.EHead,
                    [ECombineMeshPart.EHair] = (int)ECombineMeshPart.EHair,
                    [ECombineMeshPart.EWeapon] = (int)ECombineMeshPart.EWeapon,
                    [ECombineMeshPart.EWeaponEx] = (int)ECombineMeshPart.EWeaponEx,
                    [ECombineMeshPart.EBody] = (int)ECombineMeshPart.EBody,
                    [ECombineMeshPart.EBody_S] = (int)ECombineMeshPart.EBody_S,
                    [ECombineMeshPart.EHair_S] = (int)ECombineMeshPart.EHair_S,
                };
                    
            }

            // The masks are also computed lazily, only while they are still 0.
            if (_AllMeshLoadedFlag == 0)
            {
                var length = ALL_MESH_COUNT;
                for (int i = 0; i < length; ++i)
                {
                    _AllMeshLoadedFlag |= (1 << i);
                }
            }

            if (_AllTexLoadedFlag == 0)
            {
                var length = ALL_TEX_COUNT;
                for (int i = 0; i < length; ++i)
                {
                    _AllTexLoadedFlag |= (1 << i);
                }
            }
            
            _onPartTexLoaded = onPartTexLoaded;
            _onPartMeshLoaded = onPartMeshLoaded;

        }

        public void LoadAll()
        {
            _loadingPartMesh.Clear();
            _loadingPartMesh[ECombineMeshPart.EHair] = _model.EquipData.HairModel;
            _loadingPartMesh[ECombineMeshPart.EHead] = _model.EquipData.HeadModel;
            _loadingPartMesh[ECombineMeshPart.EBody] = _model.EquipData.BodyModel;
            _loadingPartMesh[ECombineMeshPart.EWeapon] = _model.EquipData.WeaponModel;
            _loadingPartMesh[ECombineMeshPart.EWeaponEx] = _model.EquipData.WeaponExModel;

            _loadingPartTex.Clear();
            _loadingPartTex[ECombineMeshPart.EHair] = _model.EquipData.HairTex;
            _loadingPartTex[ECombineMeshPart.EHead] = _model.EquipData.HeadTex;
            // Body, weapon and weapon-ex textures use the same names as their meshes; only the
            // extension requested differs.
            _loadingPartTex[ECombineMeshPart.EBody] = _model.EquipData.BodyModel;
            _loadingPartTex[ECombineMeshPart.EWeapon] = _model.EquipData.WeaponModel;
            _loadingPartTex[ECombineMeshPart.EWeaponEx] = _model.EquipData.WeaponExModel;
            _loadingPartTex[ECombineMeshPart.EBody_S] = getSpecialBodyLoadingPart(_model.EquipData.BodyModel); 
            _loadingPartTex[ECombineMeshPart.EHair_S] = _model.EquipData.HairSpecTex; 

            // loadAllPart indexes both maps directly, so every key filled above has to be present
            // before it runs.
            loadAllPart();
        }

        public virtual void ClearAll()
        {
            clearCombineTexCached();
            clearCombineTexUsed();
            clearCombineMeshCached();
            clearCombineMeshUsed();
            _loadingPartMesh.Clear();
            _loadingPartTex.Clear();
            // Every cached and used asset has already been released, so the state can safely
            // return to ENotCombine.
            _state = ECombineStatus.ENotCombine;
        }

        protected override void Reset()
        {
            ClearAll();
            base.Reset();
        }

        public virtual void RefreshEquipData()
        {
            // Without a Unity object nothing is compared, and the maps keep their old names.
            if (!_model.UObj)
                return;
            
            bool requreResetAll = false;

            string hairTex;
            string hairMesh;
            // A slot counts as changed when it is missing from either map or either name differs
            // from the equipment data. A hair change also reloads the hair special texture.
            if (!_loadingPartTex.TryGetValue(ECombineMeshPart.EHair, out hairTex) || 
                !_loadingPartMesh.TryGetValue(ECombineMeshPart.EHair, out hairMesh) ||
                hairTex != _model.EquipData.HairTex ||
                hairMesh != _model.EquipData.HairModel)
            {   
                processMesh(ECombineMeshPart.EHair,_model.EquipData.HairModel);
                processTex(ECombineMeshPart.EHair, _model.EquipData.HairTex);
                processTex(ECombineMeshPart.EHair_S, _model.EquipData.HairSpecTex);
                requreResetAll = true;
            }

            string headTex;
            string headMesh;
            if (!_loadingPartTex.TryGetValue(ECombineMeshPart.EHead, out headTex) || 
                !_loadingPartMesh.TryGetValue(ECombineMeshPart.EHead, out headMesh) ||
                headTex != _model.EquipData.HeadTex || 
                headMesh != _model.EquipData.HeadModel)
            {
                processMesh(ECombineMeshPart.EHead,_model.EquipData.HeadModel);
                processTex(ECombineMeshPart.EHead, _model.EquipData.HeadTex);
                requreResetAll = true;
            }

            
            string bodyTex;
            string bodyMesh;

            // The body texture is compared against BodyModel, matching how LoadAll filled it, and
            // a change also re-derives the EBody_S texture.
            if (!_loadingPartTex.TryGetValue(ECombineMeshPart.EBody, out bodyTex) || 
                !_loadingPartMesh.TryGetValue(ECombineMeshPart.EBody, out bodyMesh) ||
                bodyTex != _model.EquipData.BodyModel || 
                bodyMesh != _model.EquipData.BodyModel)
            {
                processMesh(ECombineMeshPart.EBody,_model.EquipData.BodyModel);
                processTex(ECombineMeshPart.EBody, _model.EquipData.BodyModel);
                processTex(ECombineMeshPart.EBody_S, getSpecialBodyLoadingPart(_model.EquipData.BodyModel)); 
                requreResetAll = true;
            }

            string weaponTex;
            string weaponMesh;
            if (!_loadingPartTex.TryGetValue(ECombineMeshPart.EWeapon, out weaponTex) || 
                !_loadingPartMesh.TryGetValue(ECombineMeshPart.EWeapon, out weaponMesh) ||
                weaponTex != _model.EquipData.WeaponModel || 
                weaponMesh != _model.EquipData.WeaponModel)
            {
                processMesh(ECombineMeshPart.EWeapon,_model.EquipData.WeaponModel);
                processTex(ECombineMeshPart.EWeapon, _model.EquipData.WeaponModel);
                requreResetAll = true;
            }

            string weaponExTex;
            string weaponExMesh;
            if (!_loadingPartTex.TryGetValue(ECombineMeshPart.EWeaponEx, out weaponExTex) || 
                !_loadingPartMesh.TryGetValue(ECombineMeshPart.EWeaponEx, out weaponExMesh) ||
                weaponExTex != _model.EquipData.WeaponExModel || 
                weaponExMesh != _model.EquipData.WeaponExModel)
            {
                processMesh(ECombineMeshPart.EWeaponEx,_model.EquipData.WeaponExModel);
                processTex(ECombineMeshPart.EWeaponEx, _model.EquipData.WeaponExModel);
                requreResetAll = true;
            }

            // During a combine, processMesh and processTex already reloaded each changed slot.
            // After a finished combine they only record names, so a full reload is needed here. In
            // ENotCombine nothing is loaded.
            if (requreResetAll && _state == ECombineStatus.ECombined)
            {
                loadAllPart();
            }
        }

        private void loadAllPart()
        {
            // Setting the state first lets processMesh and processTex reload single slots if
            // equipment changes mid-load. Clearing zeroes both flags, so the combine waits for
            // this round. Empty names and PC Resources loads call back synchronously, so the round
            // can even finish inside this method.
            _state = ECombineStatus.ECombineing;
            clearCombineMeshCached();
            clearCombineTexCached();
            loadPartMesh(ECombineMeshPart.EHair,_loadingPartMesh[ECombineMeshPart.EHair]);
            loadPartMesh(ECombineMeshPart.EHead,_loadingPartMesh[ECombineMeshPart.EHead]);
            loadPartMesh(ECombineMeshPart.EWeapon,_loadingPartMesh[ECombineMeshPart.EWeapon]);
            loadPartMesh(ECombineMeshPart.EWeaponEx,_loadingPartMesh[ECombineMeshPart.EWeaponEx]);
            loadPartMesh(ECombineMeshPart.EBody,_loadingPartMesh[ECombineMeshPart.EBody]);
            
            
            loadPartTex(ECombineMeshPart.EHair,_loadingPartTex[ECombineMeshPart.EHair]);
            loadPartTex(ECombineMeshPart.EHair_S,_loadingPartTex[ECombineMeshPart.EHair_S]);
            loadPartTex(ECombineMeshPart.EHead,_loadingPartTex[ECombineMeshPart.EHead]);
            loadPartTex(ECombineMeshPart.EWeapon,_loadingPartTex[ECombineMeshPart.EWeapon]);
            loadPartTex(ECombineMeshPart.EWeaponEx,_loadingPartTex[ECombineMeshPart.EWeaponEx]);
            loadPartTex(ECombineMeshPart.EBody,_loadingPartTex[ECombineMeshPart.EBody]);
            loadPartTex(ECombineMeshPart.EBody_S,_loadingPartTex[ECombineMeshPart.EBody_S]);
        }

        private void checkAllPartLoaded()
        {
            // The state check keeps OnAllPartLoaded from running twice. Example: mesh flag 31 and
            // texture flag 127 trigger it once; further callbacks find ECombined and do nothing.
            if (_state != ECombineStatus.ECombined && (_loadMeshFlag == _AllMeshLoadedFlag && _loadTexFlag == _AllTexLoadedFlag))
            {
                _state = ECombineStatus.ECombined;
                OnAllPartLoaded();
            }
        }

        protected virtual void OnAllPartLoaded()
        {
            // The animator is disabled during the rebuild only if it is loaded and the main skin
            // already has a mesh, and its prior enabled state is restored afterward.
            // loadMainMaterial runs before combineTextures, because textures are bound only
            // through a RendererDict entry for the main skin.
            bool pauseAtor = _model.Ator != null && _model.Ator.IsLoaded && _model.MainSkin.sharedMesh;
            bool atorEnabled = false;
            if (pauseAtor)
            {
                atorEnabled = _model.Ator.Enabled;
                _model.Ator.Enabled = false;
            }
            combineMesh();
            loadMainMaterial();
            combineTextures();
            if (pauseAtor)
            {
                _model.Ator.Enabled = atorEnabled;
            }
        }

        #region Mesh
        private void processMesh(ECombineMeshPart combinePart, string partName)
        {
            _loadingPartMesh[combinePart] = partName;

            if (_state == ECombineStatus.ECombineing)
            {
                // Clearing this slot's bit makes the running combine wait for the new load instead
                // of finishing with the old mesh.
                _loadMeshFlag &= ~(1 << _PartToIdx[combinePart]);
                loadPartMesh(combinePart,_loadingPartMesh[combinePart]);
            }
        }

        private void loadPartMesh(ECombineMeshPart part, string partName)
        {
            uint taskId;
            // A pending request for the same slot is cancelled, so a stale callback cannot
            // overwrite the newer choice.
            if (_loadingMeshTaskRef.ContainsKey(part))
            {
                MSingleton<MResLoader>.singleton.CancelAsyncTask(_loadingMeshTaskRef[part]);
                _loadingMeshTaskRef.Remove(part);
            }

            // An empty name counts as loaded and drops any cached mesh, so this slot adds nothing
            // to the combine.
            if (string.IsNullOrEmpty(partName))  //not need load any part
            {
                var idx = _PartToIdx[part];
                _loadMeshFlag |= (1 << idx);
                if (_combineMeshCachedArr[idx])
                {
                    MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_combineMeshCachedArr[idx]);
                    _combineMeshCachedArr[idx] = null;
                }
                checkAllPartLoaded();
                return;
            }
            
            var loadPath = string.Format("Equipments/{0}", partName);
            // On PC the head mesh is first tried synchronously from Resources, with the male
            // default head redirected to the female default. A found mesh is registered in the
            // asset pool with one reference and then delivered through the normal callback with
            // task id 0.
            if (MSingleton<MGameContext>.singleton.IsPC && part == ECombineMeshPart.EHead)
            {
                if (partName == "Common_M_Default_Head")
                {
                    loadPath = "Equipments/Common_F_Default_Head";
                }
                var headMesh = UnityEngine.Resources.Load<Mesh>(loadPath);
                if (headMesh)
                {
                    var direTaskId = MSingleton<MResLoader>.singleton.GetLocationHash(ref loadPath, ".asset");
                    MSingleton<MResAssetPool>.singleton.AddAssetToPool(direTaskId, headMesh, null);
                    MSingleton<MResAssetPool>.singleton.AssetRefRetain(direTaskId);
                    onPartMeshLoaded(headMesh, part, 0);
                    return;
                }
            }
            
            taskId = MSingleton<MResLoader>.singleton.GetSharedAssetAsync<Mesh>(loadPath, ".asset", _onPartMeshLoaded, part);
            // A zero id is not recorded, so there is nothing for a later call to cancel.
            if (taskId != 0)
            {
                _loadingMeshTaskRef.Add(part,taskId);
            }
        }

        void onPartMeshLoaded(UnityEngine.Object obj, object cbObj, uint taskId)
        {
            // The part comes back as the user object that was passed with the request.
            ECombineMeshPart part = (ECombineMeshPart)cbObj;
            var idx = _PartToIdx[part];
            _loadMeshFlag |= (1 << idx);
            // Any mesh already in the slot is released before it is replaced. A null result still
            // sets the bit and leaves the slot empty, so combineMesh either skips it or logs an
            // error for it.
            if (_combineMeshCachedArr[idx])
            {
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_combineMeshCachedArr[idx]);
                _combineMeshCachedArr[idx] = null;
            }
            _combineMeshCachedArr[idx] = obj as Mesh;
            _loadingMeshTaskRef.Remove(part);
            checkAllPartLoaded();
        }

        private void clearCombineMeshCached()
        {
            // Cancels every pending request and releases every cached mesh, then zeroes the flag
            // so a new round starts from nothing.
            foreach (var kv in _loadingMeshTaskRef)
            {
              MSingleton<MResLoader>.singleton.CancelAsyncTask(kv.Value);  
            }
            _loadingMeshTaskRef.Clear();
            for (int i = 0; i < _combineMeshCachedArr.Length; ++i)
            {
                if (_combineMeshCachedArr[i])
                {
                    MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_combineMeshCachedArr[i]);
                    _combineMeshCachedArr[i] = null;
                }
            }
            _loadMeshFlag = 0;
        }

        void clearCombineMeshUsed()
        {
            if(_combinedMesh != null)
            {
                // The skin is detached only if it still shows this combined mesh.
                if (_model.MainSkin && _model.MainSkin.sharedMesh == _combinedMesh)
                {
                    _model.MainSkin.sharedMesh = null;
                }
                // The combined mesh is owned by the manager. If the key is unknown there, the mesh
                // is destroyed here so it is not left behind.
                if (!MSingleton<MCombinedMeshMgr>.singleton.ReleaseMeshData(_combinedMeshKey))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("imposible here, invalid combineMeshKey, value={0}", _combinedMeshKey.ToString());
                    UnityEngine.Object.Destroy(_combinedMesh);
                }

                _combinedMesh = null;
            }

            _combinedMeshKey = MCombinedMeshMgr.CombinedMeshKey.defaultKey;

        }

        private void combineMesh()
        {
            // Counts the loaded slots. Empty weapon slots are normal; any other empty slot is
            // logged.
            int cacheMeshVaildCount = 0;
            for (int i = 0; i < _combineMeshCachedArr.Length; ++i)
            {
                if (_combineMeshCachedArr[i])
                {
                    cacheMeshVaildCount += 1;
                    continue;
                }
                var part = (ECombineMeshPart)i;
                if (part == ECombineMeshPart.EWeaponEx ||
                    part == ECombineMeshPart.EWeapon)
                {
                    continue;
                }

                MSingleton<MDebug>.singleton.AddErrorLogF("######### combine error, cannot found head mesh, idx={0}",i);
            }

            if (cacheMeshVaildCount == 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("CombineMeshPart Count == 0");
                return;
            }

            // Example: 4 loaded meshes select the 4-entry array at index 3, filled in slot order.
            var wpCombineInstances = _CombineInstanceCacheArr[cacheMeshVaildCount-1];
            var idx = 0;
            for (int i = 0; i < _combineMeshCachedArr.Length; i++)
            {
                if (!_combineMeshCachedArr[i]) continue;
                wpCombineInstances[idx].subMeshIndex = 0;
                wpCombineInstances[idx].mesh = _combineMeshCachedArr[i];
                idx += 1;
            }

            clearCombineMeshUsed();
            // The key is built from hashes of the five mesh names, so models with identical parts
            // get the same mesh from the manager instead of combining again.
            _combinedMeshKey = new MCombinedMeshMgr.CombinedMeshKey(
                MCommonFunctions.GetHash(_loadingPartMesh[ECombineMeshPart.EHair])
                ,MCommonFunctions.GetHash(_loadingPartMesh[ECombineMeshPart.EHead])
                ,MCommonFunctions.GetHash(_loadingPartMesh[ECombineMeshPart.EWeapon])
                ,MCommonFunctions.GetHash(_loadingPartMesh[ECombineMeshPart.EWeaponEx])
                ,MCommonFunctions.GetHash(_loadingPartMesh[ECombineMeshPart.EBody])
                );

            Mesh cacheMesh = MSingleton<MCombinedMeshMgr>.singleton.RetainMeshData(_combinedMeshKey);
            if (cacheMesh)
            {
                _combinedMesh = cacheMesh;
            }
            else
            {
                _combinedMesh = new Mesh();
                _combinedMesh.name = string.Intern("Model Combined Mesh");
                // Merges all parts into one submesh without applying per-instance transforms, then
                // registers the result under the key.
                _combinedMesh.CombineMeshes (wpCombineInstances, true,false);
                MSingleton<MCombinedMeshMgr>.singleton.AddMeshData(_combinedMeshKey, _combinedMesh);
            }
            _model.MainSkin.sharedMesh = _combinedMesh;
            // Bounds take their size from the collider's bounds and their center from ColCenter.
            var localBound = _model.Collider.bounds;
            localBound.center = _model.ColCenter;
            _model.MainSkin.localBounds = localBound;
        }

        #endregion
        #region Tex
        private void processTex(ECombineMeshPart combinePart, string partName)
        {
            _loadingPartTex[combinePart] = partName;

            if (_state == ECombineStatus.ECombineing)
            {
                // As with meshes, clearing the bit makes the running combine wait for the
                // replacement texture.
                _loadTexFlag &= ~(1 << _PartToIdx[combinePart]);
                loadPartTex(combinePart,_loadingPartTex[combinePart]); 
            }
        }

        private string getSpecialBodyLoadingPart(string partName)
        {
            // Example: "Common_M_BanShen_Body" gives "Common_Body_S"; any other body gives the
            // equipment's BodyModel_S.
            if(_conflictBodySList.Contains(partName))
            {
                return "Common_Body_S";
            }
            return _model.EquipData.BodyModel_S; 
        }

        private void loadPartTex(ECombineMeshPart part, string partName)
        {
            uint taskId;
            if (_loadingTexTaskRef.ContainsKey(part))
            {
                MSingleton<MResLoader>.singleton.CancelAsyncTask(_loadingTexTaskRef[part]);
                _loadingTexTaskRef.Remove(part);
            }

            // An empty name counts as loaded and drops the cached texture, so that material slot
            // is left unbound this round.
            if (string.IsNullOrEmpty(partName))  //not need load any part
            {
                var idx = _PartToIdx[part];
                _loadTexFlag |= (1 << idx);
                if (_combineTexCachedArr[idx])
                {
                    MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_combineTexCachedArr[idx]);
                    _combineTexCachedArr[idx] = null;
                }
                checkAllPartLoaded();
                return;
            }
            
            var loadPath = string.Format("Equipments/{0}", partName);
            // On PC the head texture is tried from Resources first. On a miss it is logged and the
            // code falls through to the async load.
            if (MSingleton<MGameContext>.singleton.IsPC && part == ECombineMeshPart.EHead)
            {
                var headTex = UnityEngine.Resources.Load<Texture>(loadPath);
                if (headTex)
                {
                    var direTaskId = MSingleton<MResLoader>.singleton.GetLocationHash(ref loadPath, ".tga");
                    MSingleton<MResAssetPool>.singleton.AddAssetToPool(direTaskId, headTex, null);
                    MSingleton<MResAssetPool>.singleton.AssetRefRetain(direTaskId);
                    _onPartTexLoaded(headTex, part, 0);
                    return;
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("Windows male head texture fallback failed, location={0}", loadPath);
            }
            // For the listed weapon names on PC, Resources is tried first, with a silent fallback
            // to the async load.
            if(MSingleton<MGameContext>.singleton.IsPC && (partName == "Hammer_021_Weapon" || partName == "Hammer_022_Weapon" || partName == "Hammer_023_Weapon" || partName == "Hammer_025_Weapon" || partName == "Hammer_026_Weapon"))
            {
                var tex = UnityEngine.Resources.Load<Texture>(loadPath);
                if (tex)
                {
                    var direTaskId = MSingleton<MResLoader>.singleton.GetLocationHash(ref loadPath, ".tga");
                    MSingleton<MResAssetPool>.singleton.AddAssetToPool(direTaskId, tex, null);
                    MSingleton<MResAssetPool>.singleton.AssetRefRetain(direTaskId);
                    _onPartTexLoaded(tex, part, 0);
                    return;
                }
            }
            
            

            taskId = MSingleton<MResLoader>.singleton.GetSharedAssetAsync<Texture>(loadPath,".tga", _onPartTexLoaded, part);
            if (taskId != 0)
            {
                _loadingTexTaskRef.Add(part,taskId);
            }
        }

        void onPartTexLoaded(UnityEngine.Object obj, object cbObj, uint taskId)
        {
            ECombineMeshPart part = (ECombineMeshPart)cbObj;
            var idx = _PartToIdx[part];
            _loadTexFlag |= (1 << idx);
            if (_combineTexCachedArr[idx])
            {
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_combineTexCachedArr[idx]);
                _combineTexCachedArr[idx] = null;
            }
            // As with meshes, a null result still marks the slot loaded and leaves it empty.
            _combineTexCachedArr[idx] = obj as Texture;
            _loadingTexTaskRef.Remove(part);
            checkAllPartLoaded();
        }
        private void clearCombineTexCached()
        {
            foreach (var kv in _loadingTexTaskRef)
            {
                MSingleton<MResLoader>.singleton.CancelAsyncTask(kv.Value);  
            }
            _loadingTexTaskRef.Clear();
            for (int i = 0; i < _combineTexCachedArr.Length; ++i)
            {
                if (_combineTexCachedArr[i])
                {
                    // Each slot is nulled whether or not it held a texture, so no released asset
                    // stays referenced.
                    MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_combineTexCachedArr[i]);
                }
                _combineTexCachedArr[i] = null;
            }
            _loadTexFlag = 0;
        }
        void clearCombineTexUsed()
        {
            for (int i = 0; i < _combineTexUsedArr.Length; ++i)
            {
                if (_combineTexUsedArr[i])
                {
                    MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_combineTexUsedArr[i]);
                }
                _combineTexUsedArr[i] = null;
            }
        }

        /// <summary>
        /// If no renderer entry exists, this returns early and the cached textures stay held until
        /// the next clearCombineTexCached. Otherwise each used slot i is released and replaced by
        /// cached slot i, bound to MAT_TEXS[i] when non-null, and the cached slot is nulled so
        /// ownership moves rather than being shared.
        /// </summary>
        void combineTextures()
        {
            ModelRenderMaterial rendererExt;
            if (!_model.RendererDict.TryGetValue(_model.MainSkin.GetInstanceID(), out rendererExt))
            {
                return;
            }

            if (rendererExt == null)
            {
                return;
            }

            for (int i = 0; i < ALL_TEX_COUNT; ++i)
            {
                if (_combineTexUsedArr[i])
                {
                    MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_combineTexUsedArr[i]);
                }
                
                _combineTexUsedArr[i] = _combineTexCachedArr[i];
                if (_combineTexUsedArr[i])
                {
                    rendererExt.SetTexture(MShaderPropertyID.MAT_TEXS[i], _combineTexUsedArr[i]);
                }

                _combineTexCachedArr[i] = null;
            }
        }
        #endregion

        void loadMainMaterial()
        {
            if (_model.MainSkin)
            {
                _model.MainSkin.tag = string.Intern("OutlineRenderer");

                // A model with no render type is treated as Combine.
                var rendererType = _model.RenderType == ModelRendererType.None
                    ? ModelRendererType.Combine
                    : _model.RenderType;
                bool found = false;
                ModelRenderMaterial rendererExt = null;
                ModelRenderMaterial cachedInstanceRendererExt;
                if (_model.RendererDict.TryGetValue(_model.MainSkin.GetInstanceID(),out cachedInstanceRendererExt))
                {
                    // An existing entry is reused only if its render type matches; otherwise it is
                    // released and removed so a fresh one can be added below.
                    if (cachedInstanceRendererExt != null && cachedInstanceRendererExt.RenderType == rendererType)
                    {
                        rendererExt = cachedInstanceRendererExt;
                        rendererExt.SwitchMaterial(_model.RenderMatType);
                        found = true;
                    }
                    else
                    {
                        if(cachedInstanceRendererExt!=null)
                            cachedInstanceRendererExt.Release();
                        _model.RendererDict.Remove(_model.MainSkin.GetInstanceID());
                    }
                }


                if (!found)
                {
                    rendererExt = _model.AddRenderExt(_model.MainSkin,rendererType,_model.RenderMatType);
                    rendererExt.LoadMaterial();
                }
            }
        }
        public override void Recycle()
        {
            // Returns this instance to the shared object pool.
            MActionObjectPool<MModelCombineMesh>.Release(this);
        }
    }
}
