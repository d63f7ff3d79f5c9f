/*
 * Renders character and item models into UI RawImages by pairing each pooled MModel with a pooled
 * MUIModelData record that the render-texture manager reads. Callers fill an OriginData from the
 * pool, or pass a path, an item id or equipment ids, and a CreateModel overload builds and loads
 * the model and appends its record to a shared list. When loading completes, a callback hands the
 * loaded object to MRawImageRenderMgr under the RawImage's instance ID. Update, RefreshModel,
 * DestroyModel and ClearAllModels all walk that list, so each created model must go through
 * DestroyModel to release its render texture and return both objects to their pools; Init
 * subscribes to mount-change events and Uninit removes that subscription.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using CFG;
using MoonCommonLib;
using Object = UnityEngine.Object;

namespace ZalnoRel
{
 
    /// <summary>
    /// Singleton; helpers reach it through MSingleton&lt;MUIModelManagerEx&gt;.singleton, including
    /// calls made from its own methods.
    /// </summary>
    public class MUIModelManagerEx : MSingleton<MUIModelManagerEx>
    {
        
 #region Data


    /// <summary>
    /// Per-model render settings handed to MRawImageRenderMgr.CreateRawImageRT; it stays in
    /// _uiModelDataList from creation until DestroyModel returns it to the pool.
    /// </summary>
    public class MUIModelData : IActionObjectPool
    {
        public MModel model = null;
        public RawImage rawImage = null;
        public RenderTexture renderTexture = null;
        public Material renderMat = null;
        /// <summary>
        /// Starts as an all-zero matrix; the CreateModel(OriginData) overload overwrites it,
        /// together with isCameraMatrixCustom, with the caller's values.
        /// </summary>
        public Matrix4x4 vMatrix = new Matrix4x4(); 
        public Matrix4x4 pMatrix = new Matrix4x4();
        public Boolean isCameraMatrixCustom = false;
        public Vector3 cameraPos = Vector3.zero;
        public Quaternion cameraRot = Quaternion.identity;
        public Boolean isCameraPosRotCustom = false;
        public Boolean useOutLine = true;
        public Boolean useShadow = false;
        public Boolean useLight = true;
        public Boolean useCustomLight = false;
        public float customLightDirX = 0.0f;
        public float customLightDirY = 0.0f;
        public float customLightDirZ = 0.0f;
        public Boolean isMask = false;

        public Vector3 shadowDir = new Vector3(1.0f, -2.0f, 1.0f);
        
        public int width = 0;
        public int height = 0;
        // 是否按帧渲染
        public Boolean isOneFrame = false;
        public bool enablePostEffect = false;

        void IActionObjectPool.Get() 
        {
        }

        /// <summary>
        /// Puts the listed fields back to their initializer values so a pooled instance handed out
        /// again starts much like a new one; DestroyModel calls it only after the render texture
        /// has been released using this record's rawImage.
        /// </summary>
        void IActionObjectPool.Release()
        {
            model = null;
            rawImage = null;
            renderTexture = null;
            renderMat = null;
            isCameraMatrixCustom = false;
            vMatrix = new Matrix4x4(); 
            pMatrix = new Matrix4x4();
            useOutLine = true;
            useShadow = false;
            useLight = true;
            useCustomLight = false;
            shadowDir = new Vector3(1.0f, -2.0f, 1.0f);
            width = 0;
            height = 0;
            isMask = false;
            isOneFrame = false;
            enablePostEffect = false;
            isCameraPosRotCustom = false;
            cameraPos = Vector3.zero;
            cameraRot = Quaternion.identity;
        }

        void IActionObjectPool.Destory()
        {
        }
    }

    /// <summary>
    /// Caller-filled creation request: taken with GetDataFromPool, passed to
    /// CreateModel(OriginData), then given back with ReturnDataToPool. CreateModel reads it only
    /// while it runs, and the load callback captures the MUIModelData copy instead, so the request
    /// can be returned right after CreateModel.
    /// </summary>
    public class OriginData : IActionObjectPool
    {
        public string prefabPath = "";
        public RawImage rawImage = null;
        /// <summary>
        /// When set, the load path comes from attr.PresentDataReal.Prefab and prefabPath is
        /// ignored; attr.IsCombinedModel also switches the model to combined-mesh loading.
        /// </summary>
        public MAttrComponent attr = null;
        public Vector3 position = Vector3.zero;
        public Vector3 scale = Vector3.one;
        /// <summary>
        /// Static so that Release can restore exactly the initial rotation, a half turn about the Y
        /// axis.
        /// </summary>
        private static readonly Quaternion defaultRotation = Quaternion.Euler(0,180,0);
        public Quaternion rotation = defaultRotation;
        public Boolean isMask = false;
        public Boolean isCustom = false;
        public Boolean isCameraMatrixCustom = false;
        public Boolean isOneFrame = false;
        public Boolean useLight = true;
        public Boolean useCustomLight = false;
        public float customLightDirX = 0.0f;
        public float customLightDirY = 0.0f;
        public float customLightDirZ = 0.0f;
        public Matrix4x4 vMatrix = new Matrix4x4(); 
        public Matrix4x4 pMatrix = new Matrix4x4();
        public Boolean useOutLine = true;
        public Boolean useShadow = false;
        public Vector3 shadowDir = new Vector3(1.0f, -2.0f, 1.0f);
        public int width = 0;
        public int height = 0;
        public Boolean enablePostEffect = false;
        public string defaultAnim = string.Empty;
        public Vector3 cameraPos = Vector3.zero;
        public Quaternion cameraRot = Quaternion.identity;
        public Boolean isCameraPosRotCustom = false;
        void IActionObjectPool.Get()
        {
        }

        void IActionObjectPool.Release()
        {
            isCameraMatrixCustom = false;
            prefabPath = "";
            rawImage = null;
            attr = null;
            position = Vector3.zero;
            scale = Vector3.one;
            rotation = defaultRotation;
            pMatrix = new Matrix4x4();
            vMatrix = new Matrix4x4();
            isCustom = false;
            useOutLine = true;
            useShadow = false;
            shadowDir = new Vector3(1.0f, -2.0f, 1.0f);
            useLight = true;
            useCustomLight = false;
            customLightDirX = 0.0f;
            customLightDirY = 0.0f;
            customLightDirZ = 0.0f;
            width = 0;
            height = 0;
            isMask = false;
            isOneFrame = false;
            enablePostEffect = false;
            defaultAnim = string.Empty;
            cameraPos = Vector3.zero;
            cameraRot = Quaternion.identity;
            isCameraPosRotCustom =false;
        }

        void IActionObjectPool.Destory()
        {
        }
    }

 #endregion
 
        /// <summary>
        /// Post-decrement, so IDs count down from the top of the ulong range: the first call
        /// returns UInt64.MaxValue and the second UInt64.MaxValue - 1, giving a new value on each
        /// call for the life of the singleton.
        /// </summary>
        public ulong GetTempUID()
        {
	        return _tempUID--;
        }
	    private const string _OutlineWidth = "_OutlineWidth";
    	private readonly List<string> _PlayerShaderNameList = new List<string>{"RO/Creature/Player", "RO/Creature/Player Visibility"};
    	private readonly List<string> _MonsterShaderNameList = new List<string> { "RO/Creature/Monster", "RO/Creature/Monster Visibility" };
    	private const string _Transparent = "Transparent";
    	private const string _UIModelRT = "Materials/UIModelRT";
    	private List<MUIModelData> _uiModelDataList = new List<MUIModelData>();
    	private List<uint> _shadowTask = new List<uint>();
    	private const int ITEM_TYPE_EQUIP = 1;
	    private const int ITEM_TYPE_DRESS = 6;
	    private const int ITEM_TYPE_VEHICLE = 14;
        /// <summary>
        /// Every model created by this manager is placed on this layer.
        /// </summary>
        private int _layer = MLayer.ID_RTFACTORY;
        private ulong _tempUID = UInt64.MaxValue;
        private MEventHandler _onMountChange = null;
        public MUIModelManagerEx()
        {
            // Kept in a field so that Uninit removes the very handler object that Init registered.
            _onMountChange = new MEventHandler(onMountChange);
        }

        public override bool Init()
        {
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_MountChange,_onMountChange);
            return base.Init();
        }

        public override void Uninit()
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_MountChange,_onMountChange);
            base.Uninit();
        }
        
        /// <summary>
        /// Forwards an update to every tracked model, skipping records whose model field is null.
        /// </summary>
        public void Update()
        {
            for (var i = _uiModelDataList.Count - 1; i >= 0; i--)
            {
                if (_uiModelDataList[i].model != null)
                {
                    _uiModelDataList[i].model.Update();
                }
            }
        }

        /// <summary>
        /// Shared builder behind the OriginData overload. The model is attached to uiModelData
        /// before CreateRawImageRT, so the render manager receives the model and the RawImage in
        /// one record.
        /// </summary>
        private MModel createModel(OriginData data,MUIModelData uiModelData)
        {

            MModel model = MActionObjectPool<MModel>.Get();

            var combinedMesh = data.attr != null && data.attr.IsCombinedModel;
            uiModelData.model = model;
            MSingleton<MRawImageRenderMgr>.singleton.CreateRawImageRT(uiModelData);


            // Every UI model gets EChangeTexture; combined-model attributes add the static and
            // combined mesh flags, and only in that case is the attribute's EquipData passed on.
            EModelType eType = EModelType.EChangeTexture;
            if (combinedMesh)
            {
                eType |= EModelType.EStaticMesh | EModelType.ECombinedMesh;
            }

            MModel.OriginData originData = MActionObjectPool<MModel.OriginData>.Get();
            originData.modelType = eType;
            originData.loadModelDelay = false;

            if (data.attr != null && combinedMesh)
            {
                originData.equipData = data.attr.EquipData;
            }

            // Material choice: useLight false gives UINoLight even when useCustomLight is true, so
            // the custom direction is then ignored. useLight true with useCustomLight gives
            // UICustomLight, with the three components packed into a vector such as (0, -1, 0.5).
            // Any other combination keeps plain UI.
            originData.materialType = ModelRenderMaterialType.UI;
            if (!uiModelData.useLight)
            {
                originData.materialType = ModelRenderMaterialType.UINoLight;
            }
            else if (uiModelData.useCustomLight)
            {
                originData.materialType = ModelRenderMaterialType.UICustomLight;
                originData.customLightDir = new Vector3(uiModelData.customLightDirX, uiModelData.customLightDirY, uiModelData.customLightDirZ);
            }

            originData.animatorType = EModelAnimatorType.Monster;
            // Runs when loading finishes; it reads the RawImage from uiModelData rather than from
            // the request, which is why the caller may return its OriginData to the pool right
            // after CreateModel.
            originData.loadModelCallback = (m =>
            {
                MSingleton<MRawImageRenderMgr>.singleton.UpdateRawImageRT(uiModelData.rawImage.GetInstanceID(), m.UObj);
            });

            model.InitData(originData);
            // The idle clip override goes through model.Ator, so it has to follow InitData.
            if (!string.IsNullOrEmpty(data.defaultAnim))
            {
                model.Ator.OverrideAnim("Idle", data.defaultAnim);
            }

            // The pooled model descriptor is given back once InitData and the idle override have
            // used it.
            MActionObjectPool<MModel.OriginData>.Release(originData);


            model.Layer = _layer;
            model.Position = data.position;
            model.Rotation = data.rotation;
            model.Scale = data.scale;
            model.UpdateWhenOffScreen = true;
            model.OutlineType = EOutlineColorType.None;
            // Example: an attr whose PresentDataReal.Prefab is "Hero" loads "Prefabs/Hero";
            // without attr the prefabPath string is loaded as given.
            string location = data.attr != null ? "Prefabs/" + data.attr.PresentDataReal.Prefab : data.prefabPath;
            model.Load(location);
            return model;
        }

        /// <summary>
        /// Copies the render options from the request into a pooled MUIModelData, builds and loads
        /// the model, then registers the record. A null RawImage returns null before anything is
        /// taken from a pool.
        /// </summary>
        public MModel CreateModel(OriginData data)
        {
            
	        if (data.attr == null && data.prefabPath == null)
	        {
		        MDebug.singleton.AddErrorLog("OriginData is invalid!!!");
	        }
	        
	        if (data.rawImage == null)
	        {
		        MDebug.singleton.AddErrorLog("RawImage is invalid!!!");
		        return null;
	        }

	        MUIModelData uiModelData = MActionObjectPool<MUIModelData>.Get();
	        uiModelData.rawImage = data.rawImage;
	        uiModelData.vMatrix = data.vMatrix;
	        uiModelData.pMatrix = data.pMatrix;
	        uiModelData.isCameraMatrixCustom = data.isCameraMatrixCustom;
	        uiModelData.isCameraPosRotCustom = data.isCameraPosRotCustom;
	        uiModelData.cameraPos = data.cameraPos;
	        uiModelData.cameraRot = data.cameraRot;
	        uiModelData.isMask = data.isMask;
	        uiModelData.useOutLine = data.useOutLine;
	        uiModelData.useShadow = data.useShadow;
	        uiModelData.shadowDir = data.shadowDir;
	        uiModelData.useLight = data.useLight;
	        uiModelData.useCustomLight = data.useCustomLight;
	        uiModelData.customLightDirX = data.customLightDirX;
	        uiModelData.customLightDirY = data.customLightDirY;
	        uiModelData.customLightDirZ = data.customLightDirZ;
	        uiModelData.width = data.width;
	        uiModelData.height = data.height;
	        uiModelData.isOneFrame = data.isOneFrame;
	        uiModelData.enablePostEffect = data.enablePostEffect;
	        
	        MModel model = createModel(data, uiModelData);
	        addModelData(uiModelData);
	        
	        return model;
        }

        /// <summary>
        /// Finds the record by reference, newest first, releases the RawImage render texture,
        /// returns the model and the record to their pools and drops the list entry. A null model,
        /// or one not in the list, is logged with the current Lua stack and nothing is released.
        /// </summary>
        public void DestroyModel(MModel model)
        {
            if (model == null)
            {
                MDebug.singleton.AddErrorLogF("Model is null on DestroyModel, lua={0}",MLuaClientHelper.GetLuaStackTrace());
                return;
            }
            
            var index = -1;
            for (var i = _uiModelDataList.Count - 1; i >= 0; i--)
            {
                if (_uiModelDataList[i].model == model)
                {
                    index = i;
                    break;
                }
            }

            if (index >= 0)
            {
                var uiModelData = _uiModelDataList[index];
                // Unity's bool conversion treats a not-yet-loaded or destroyed object as false,
                // and -1 is then passed as the object ID.
                int uobjID = model.UObj ? model.UObj.GetInstanceID() : -1;
                MSingleton<MRawImageRenderMgr>.singleton.ReleaseRawImageRT(uiModelData.rawImage.GetInstanceID(), uobjID);
                
                // Order matters here: ReleaseRawImageRT above needs uiModelData.rawImage, and the
                // record's pool Release sets that field to null.
                MActionObjectPool<MModel>.Release(model);
                MActionObjectPool<MUIModelData>.Release(uiModelData);
                _uiModelDataList.RemoveAt(index);
            }
            else
            {
                MDebug.singleton.AddErrorLogF("Cannot find model on DestroyModel, lua={0}",MLuaClientHelper.GetLuaStackTrace());
            }
        }

        /// <summary>
        /// Path-based variant with fixed settings: plain UI material, zero position, half-turn
        /// rotation, no outline colour, and record defaults of outline on, light on and shadow off.
        /// Invalid input is logged and creation continues.
        /// </summary>
        public MModel CreateModel(string location, RawImage img, string defaultAnim = "")
        {
            if (string.IsNullOrEmpty(location) || img == null)
            {
                MDebug.singleton.AddErrorLog("Location or img is invalid!!!");
            }
            MModel model = MActionObjectPool<MModel>.Get();
            MUIModelData uiModelData = MActionObjectPool<MUIModelData>.Get();
            uiModelData.model = model;
            uiModelData.rawImage = img;
            MSingleton<MRawImageRenderMgr>.singleton.CreateRawImageRT(uiModelData);
            
            MModel.OriginData originData = MActionObjectPool<MModel.OriginData>.Get();
            originData.modelType = EModelType.EChangeTexture;
            originData.materialType = ModelRenderMaterialType.UI;
            originData.animatorType = EModelAnimatorType.Monster;
            originData.loadModelDelay = false;
            originData.loadModelCallback = m =>
            {
	            MSingleton<MRawImageRenderMgr>.singleton.UpdateRawImageRT(uiModelData.rawImage.GetInstanceID(), m.UObj);
            };

            model.InitData(originData);
            if (!string.IsNullOrEmpty(defaultAnim))
            {
                model.Ator.OverrideAnim("Idle", defaultAnim);
            }

            MActionObjectPool<MModel.OriginData>.Release(originData);


            model.Layer = _layer;
            model.Position = Vector3.zero;
            model.Rotation = Quaternion.Euler(0,180, 0);
            model.OutlineType = EOutlineColorType.None;
            model.UpdateWhenOffScreen = true;
            model.Load(location);
            addModelData(uiModelData);
            return model;
        }

        /// <summary>
        /// Builds an attribute component from the default-equipment and present tables and requests
        /// a 1024x1024 render with the present's idle clip as the Idle override. Once the model has
        /// loaded, the RawImage's GameObject is set active. The pooled request goes back straight
        /// after CreateModel because nothing reads it later.
        /// </summary>
        public MModel CreateModelByDefaultEquipId(int defaultEquipId,  int presentId,RawImage rawImage)
        {
	        DefaultEquipTable.RowData defaultEquipData = DefaultEquipTable.singleton.GetById(defaultEquipId);
	        PresentTable.RowData presentDataReal = PresentTable.singleton.GetById(presentId);
	        OriginData originData = MSingleton<MUIModelManagerEx>.singleton.GetDataFromPool();

	        MAttrComponent attrComponent = MSingleton<MAttrMgr>.singleton.InitDefaultAttr();
	        attrComponent.DefaultEquip = defaultEquipData;
	        attrComponent.PresentDataReal = presentDataReal;

	        MEquipData equipData = MEquipData.CreateEquipData();
	        equipData.DefaultEquip = defaultEquipData;
	        attrComponent.EquipData.Copy(equipData);

	        originData.attr = attrComponent;

	        originData.height = 1024;
	        originData.width = 1024;
	        originData.rawImage = rawImage;
	        originData.defaultAnim = MSingleton<MAnimationMgr>.singleton.GetClipPath(presentDataReal.IdleAnim);
	        MModel model = MSingleton<MUIModelManagerEx>.singleton.CreateModel(originData);
	        model.AddLoadModelCallback(m => { MLuaCommonHelper.SetActiveEx(rawImage.gameObject, true); });
	        MSingleton<MUIModelManagerEx>.singleton.ReturnDataToPool(originData);
	        return model;
        }
        
        /// <summary>
        /// Same attribute construction as CreateModelByDefaultEquipId, without creating a model;
        /// the equipment data is copied into the attribute's own EquipData from a fresh MEquipData.
        /// </summary>
        public MAttrComponent  GetAttrByData(int defaultEquipId, int presentId)
        {
	        DefaultEquipTable.RowData defaultEquipData = DefaultEquipTable.singleton.GetById(defaultEquipId);
	        PresentTable.RowData presentDataReal = PresentTable.singleton.GetById(presentId);
	        MAttrComponent attrComponent = MSingleton<MAttrMgr>.singleton.InitDefaultAttr();
	        attrComponent.DefaultEquip = defaultEquipData;
	        attrComponent.PresentDataReal = presentDataReal;
	        MEquipData equipData = MEquipData.CreateEquipData();
	        equipData.DefaultEquip = defaultEquipData;
	        attrComponent.EquipData.Copy(equipData);
	        return attrComponent;
        }
        
        /// <summary>
        /// Loads an item's model, taking the path from GetModelPathByItemId; an item missing from
        /// ItemTable returns null. The record turns the outline off.
        /// </summary>
        public MModel CreateModelByItemId(int itemId, RawImage img)
        {
	        string location = GetModelPathByItemId(itemId);
	        ItemTable.RowData rdata = ItemTable.singleton.GetByItemID(itemId);
	        if (rdata == null)
	        {
		        MDebug.singleton.AddErrorLogF("cannot find item, id={0}", itemId);
		        return null;
	        }
	        
	        if (string.IsNullOrEmpty(location) || img == null)
	        {
		        MDebug.singleton.AddErrorLog("MModelAnimatorCombine location or img is invalid!!!");
	        }

	        MModel model = MActionObjectPool<MModel>.Get();
	        MUIModelData uiModelData = MActionObjectPool<MUIModelData>.Get();
	        uiModelData.model = model;
	        uiModelData.rawImage = img;
	        uiModelData.useOutLine = false;
	        
	        MSingleton<MRawImageRenderMgr>.singleton.CreateRawImageRT(uiModelData);
	        MModel.OriginData originData = MActionObjectPool<MModel.OriginData>.Get();
           
	        originData.modelType = EModelType.EChangeTexture;
	        // Equipment whose EquipId is 1, the same id GetModelPathByItemId maps to the
	        // EmptyWeapon prefab, is shown in simple display mode with the simple-mesh flag and
	        // the item id as its weapon id.
	        if (rdata.TypeTab == ITEM_TYPE_EQUIP)
	        {
		        EquipTable.RowData rdataEquip = EquipTable.singleton.GetById((uint) itemId);
		        if (rdataEquip != null && rdataEquip.EquipId == 1)
		        {
			        originData.displayType = EModelDisplayType.ESimple;
			        originData.modelType |= EModelType.ESimpleMesh;
			        originData.weaponId = itemId;
		        }
	        }

	        originData.materialType = ModelRenderMaterialType.UI;
	        originData.loadModelDelay = false;
	        originData.loadModelCallback = m =>
	        {
		        MSingleton<MRawImageRenderMgr>.singleton.UpdateRawImageRT(uiModelData.rawImage.GetInstanceID(), m.UObj);
	        };

	        model.InitData(originData);
	        MActionObjectPool<MModel.OriginData>.Release(originData);


	        model.Layer = _layer;
	        model.Position = Vector3.zero;
	        model.Rotation = Quaternion.Euler(0,180, 0);
	        model.OutlineType = EOutlineColorType.None;
	        model.Load(location);
	        addModelData(uiModelData);
	        return model;
        }

        /// <summary>
        /// Registers the record; once the list holds more than 10 records, each further add logs a
        /// possible leak, so the 11th logs count=11.
        /// </summary>
        private void addModelData(MUIModelData uiModelData)
        {
	        _uiModelDataList.Add(uiModelData);
	        if (_uiModelDataList.Count > 10)
	        {
		        MDebug.singleton.AddErrorLogF("ui model data is large, maybe has leak, count={0}",_uiModelDataList.Count);
	        }
        }
        /// <summary>
        /// Reference lookup, newest first; returns null when the model was never registered or has
        /// already been destroyed.
        /// </summary>
        private MUIModelData getUIModelDataFromModel(MModel model)
        {
	        for (var i = _uiModelDataList.Count - 1; i >= 0; i--)
	        {
		        if (_uiModelDataList[i].model == model)
		        {
			        return _uiModelDataList[i];
		        }
	        }
	        return null;
        }

        /// <summary>
        /// Re-sends the model's current loaded object to its render texture. Unregistered or
        /// not-yet-loaded models are ignored, since the load callback sends the object when loading
        /// ends.
        /// </summary>
        public void RefreshModel(MModel model)
        {
            var uiModelData = getUIModelDataFromModel(model);
            if (uiModelData == null)
            {
                return;
            }

            if (uiModelData.model != null && uiModelData.model.IsModelLoaded)
            {
	            MSingleton<MRawImageRenderMgr>.singleton.UpdateRawImageRT(uiModelData.rawImage.GetInstanceID(), uiModelData.model.UObj);
            }
        }

        public void ClearAllModels()
        {
            // Walks backwards because DestroyModel removes the entry at its index, which leaves
            // the lower indices still valid.
            for (var i = _uiModelDataList.Count - 1; i >= 0; i--)
            {           
                DestroyModel(_uiModelDataList[i].model);
            }
        }

        private void onMountChange(IEventArg e)
        {
            // Mount-change handler: the event's model goes to RefreshModel, which ignores models
            // that this manager did not create.
            MMountChangeEventArgs eventArg = e as MMountChangeEventArgs;
            RefreshModel(eventArg.model);
        }

        public override void OnLogout(bool clearAccountData = true)
        {
            // Logout destroys every UI model, which releases all render textures and pooled
            // objects.
            ClearAllModels();
        }

        public OriginData GetDataFromPool()
        {
           // Pair with ReturnDataToPool once the CreateModel call that uses the request has
           // returned.
           return MActionObjectPool<OriginData>.Get();
        }
        
        public void  ReturnDataToPool(OriginData data)
        {
	        MActionObjectPool<OriginData>.Release(data);
        }
        
        /// <summary>
        /// Maps an item id to a resource path by item type. For equipment, mantle, clothes, huban
        /// and guild badge slots use "Equipments/Mount/" plus the equip model, vehicle and
        /// vehicle-chip slots use the vehicle table actor under "Prefabs/", EquipId 1 uses the
        /// EmptyWeapon prefab, and any other slot returns empty. Dress items (type 6) use the
        /// fashion model and vehicles (type 14) the vehicle actor, both under "Prefabs/". Unknown
        /// items and types give an empty string.
        /// </summary>
        public string GetModelPathByItemId(int id)
        {
	        ItemTable.RowData rdata = ItemTable.singleton.GetByItemID(id);
	        if (rdata == null)
	        {
		        return string.Empty;
	        }
	        
	        if (rdata.TypeTab == ITEM_TYPE_EQUIP)
	        {
		        EquipTable.RowData rdataEquip = EquipTable.singleton.GetById((uint)id);
		        if (rdataEquip == null)
		        {
			        MDebug.singleton.AddErrorLogF("Cannot find equip, id={0}", id);
			        return string.Empty;
		        }
		        if (rdataEquip.EquipId == (int)EEquipType.EET_Mantle ||
		            rdataEquip.EquipId == (int)EEquipType.EET_Clothes ||
		            rdataEquip.EquipId == (int)EEquipType.EET_Huban ||
		            rdataEquip.EquipId == (int)EEquipType.EET_GuildBadge)
		        {
			        return string.Format(string.Intern("Equipments/Mount/{0}"), rdataEquip.Model);
		        }
		        else if (rdataEquip.EquipId == (int)EEquipType.EET_Vehicle ||
		                 rdataEquip.EquipId == (int)EEquipType.EET_VehicleChip
		        )
		        {
			        VehicleTable.RowData vrdata = VehicleTable.singleton.GetByID(id);
			        return string.Format("Prefabs/{0}", vrdata.Actor);
		        }
		        else if (rdataEquip.EquipId == 1)
		        {
			        return string.Format(string.Intern("Equipments/Mount/EmptyWeapon"));
		        }
	        }
	        else if (rdata.TypeTab == ITEM_TYPE_DRESS)
	        {
		        FashionTable.RowData rd = FashionTable.singleton.GetByFashionID(id);
		        return string.Format("Prefabs/{0}", rd.FashionModel);
	        }
	        else if (rdata.TypeTab == ITEM_TYPE_VEHICLE)
	        {
		        VehicleTable.RowData rd = VehicleTable.singleton.GetByID(id);
		        return string.Format("Prefabs/{0}", rd.Actor);
	        }

	        return string.Empty;
        }

        // 根据view矩阵获取对应的旋转值
        public Vector3 GetRotationEulerByViewMatrix(Matrix4x4 viewMatrix)
        {
	        // 为什么逆矩阵不用相机的local的支持，而要用世界坐标,那是因为view矩阵是按位置和旋转求的，而且只会是这个相机矩阵
	        // 下面计算的时候，只会乘于position不会乘于rotation，所有不能有旋转
	        Vector3 direction = (viewMatrix.inverse * Vector3.forward);
	        // Vector3.forward converts to a Vector4 with w = 0, so the inverse view matrix applies
	        // only its rotation part and the translation drops out. FromToRotation then gives the
	        // shortest-arc rotation from forward to that direction, so any roll about the view
	        // axis is lost.
	        var qt = Quaternion.FromToRotation(Vector3.forward, direction);
	        // Unity reports these Euler angles in degrees within 0 to 360; for example, an
	        // identity view matrix yields direction forward and angles (0, 0, 0).
	        var angleAxis = qt.eulerAngles;
	        return angleAxis;
        }
        
        /// <summary>
        /// Read-only pass-throughs to the render-texture factory's standard 2D and 3D view and
        /// projection matrices, for callers filling vMatrix and pMatrix in a request.
        /// </summary>
        public Matrix4x4 VMATRIX2D => MCBRTFactory.VMATRIX2D;
        public Matrix4x4 VMATRIX3D => MCBRTFactory.VMATRIX3D;
        public Matrix4x4 PMATRIX2D => MCBRTFactory.PMATRIX2D;
        public Matrix4x4 PMATRIX3D => MCBRTFactory.PMATRIX3D;
    }
}
