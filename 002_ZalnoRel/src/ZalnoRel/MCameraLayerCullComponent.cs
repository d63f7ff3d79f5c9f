/*
 * Sets per-layer culling distances on the Unity camera and scales them with how far the camera is
 * zoomed from its default distance. Update recomputes everything when the camera distance moves by
 * 0.1 m or more, or when the player's dungeon type changes. A recompute builds a factor in [-1,
 * 1], zeroes all 32 slots, and fills them from the MCameraLayerCullingInfo data on the camera. In
 * dungeon types above 0 it then forces three special layers to 200. Slots left at 0 fall back to
 * the camera's far clip plane, as Unity treats a zero layer distance.
 */
using UnityEngine;
using MoonSerializable;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCameraLayerCullComponent : MCameraBaseComponent
    {
        public override uint ID
        {
            get
            {
                return MUUID<MCameraLayerCullComponent>.UUID;
            }
        }

        // -1                                    0                                     1
        // NearDistance ----- (origin - near) ---- DefaultDistance ---- (far - origin) ---- FarDistance

        float[] layerCullDistances = new float[32];
        /// <summary>
        /// Camera distance at the last recompute. getFactor uses it as its input.
        /// </summary>
        private float _lastCameraDis;
        private MCameraLayerCullingInfo _cameraLayerCullingInfo;

        /// <summary>
        /// Dungeon type seen at the last check. It starts at 0, so the first check counts as a
        /// change only when the player's type is nonzero.
        /// </summary>
        int _dungeonsType = 0;
        /// <summary>
        /// Near, origin and far are all 200, so the special layers cull at 200 m whatever the zoom
        /// factor is.
        /// </summary>
        CullingDataGroup _maxCullingData = new CullingDataGroup()
        {
            originDistance = 200.0f,
            farDistance = 200.0f,
            nearDistance = 200.0f,
        };

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);

            // The culling info is looked up once, on attach. When the Unity camera has none,
            // UpdateLayerCullDis returns without touching the camera.
            _cameraLayerCullingInfo = _hostCam.UCam.GetComponent<MCameraLayerCullingInfo>();
        }

        private static readonly int[] SpecialLayers = new int[]
        {
            MLayer.ID_TRANSPARENT_FX,
            MLayer.ID_CUTSCENE_FX,
            MLayer.ID_MONSTER,
        };
        /// <summary>
        /// Clearing must come first so that layers missing from the data drop back to 0. The
        /// special layers come last so they override any data entry for the same layer.
        /// </summary>
        private void UpdateLayerCullDis()
        {
            float factor = getFactor();
            if (null == _cameraLayerCullingInfo) return;

            clearLayerCullData();
            processLayers(factor);
            processSpecialLayers(factor);

            _hostCam.UCam.layerCullDistances = layerCullDistances;
            // Spherical culling measures each layer distance from the camera position rather than
            // along the view direction.
            _hostCam.UCam.layerCullSpherical = true;
        }

        /// <summary>
        /// Returns the value from the last recompute. A layer outside 0–31 is logged and gives 0.
        /// </summary>
        public float GetCullDistance(int layer)
        {
            if (layer >= 0 && layer < layerCullDistances.Length)
            {
                return layerCullDistances[layer];
            }

            MSingleton<MDebug>.singleton.AddErrorLogF("error layer:{0}", layer);
            return 0;
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            // Because of the ||, the dungeon type is read only on frames where the distance moved
            // less than 0.1 m.
            if (Mathf.Abs(_hostCam.Dis - _lastCameraDis) >= 0.1 || checkDungeonTypeChange())//0.1米變化更新
            {
                _lastCameraDis = _hostCam.Dis;
                UpdateLayerCullDis();
            }
        }

        private void processLayers(float factor)
        {
            var datas = _cameraLayerCullingInfo.layerCullingDatas;
            // Indices are clamped into 0–31. Because the loop runs backwards, when two entries
            // share an index the one earlier in the array is written last and wins.
            for (int i = datas.Length - 1; i >= 0; --i)
            {
                int index = Mathf.Clamp(datas[i].idx, 0, layerCullDistances.Length -1);
                processData(index, datas[i], factor);
            }
        }

        private void processSpecialLayers(float factor)
        {
            if (_dungeonsType > 0)
            {
                for (int i = 0; i < SpecialLayers.Length; ++i)
                {
                    processData(SpecialLayers[i], _maxCullingData, factor);
                }
            }
        }

        /// <summary>
        /// Entries with originDistance of 0 or less are skipped and keep their cleared 0. For
        /// example, with origin 100, near 50 and far 150, a factor of −0.5 gives 75 and a factor of
        /// 0.5 gives 125.
        /// </summary>
        private void processData(int layerId, CullingDataGroup data, float factor)
        {
            if (data.originDistance > 0)
            {
                float currentDis;
                if (factor < 0)
                {
                    currentDis = Mathf.Lerp(data.originDistance, data.nearDistance, -factor);
                }
                else if (factor > 0)
                {
                    currentDis = Mathf.Lerp(data.originDistance, data.farDistance, factor);
                }
                else
                {
                    currentDis = data.originDistance;
                }
                layerCullDistances[layerId] = currentDis;
            }
        }

        private void clearLayerCullData()
        {
            for (int i = 0; i < layerCullDistances.Length; ++i)
            {
                layerCullDistances[i] = 0;
            }
        }

        private bool checkDungeonTypeChange()
        {
            bool dirty = false;
            if (MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.DungeonType != _dungeonsType)
            {
                _dungeonsType = MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.DungeonType;
                dirty = true;
            }
            return dirty;
        }

        /// <summary>
        /// Maps the zoom onto [-1, 1]: −1 at the min distance, 0 at the default distance, and 1 at
        /// the max distance. For example, with Min 2, Default 6 and Max 12, a distance of 4 gives
        /// (4−6)/(6−2) = −0.5 and a distance of 9 gives (9−6)/(12−6) = 0.5. When a range has zero
        /// width, that side yields 0.
        /// </summary>
        private float getFactor()
        {
            float factor;

            if (!MCommonFunctions.IsEqual(DefaultDistance, MinDistance) // avoid divide zero
                && MCommonFunctions.IsLess(_lastCameraDis, DefaultDistance))
            {
                factor = (_lastCameraDis - DefaultDistance) / (DefaultDistance - MinDistance);
            }
            else if (!MCommonFunctions.IsEqual(DefaultDistance, MaxDistance) // avoid divide zero
                && MCommonFunctions.IsGreater(_lastCameraDis, DefaultDistance))
            {
                factor = (_lastCameraDis - DefaultDistance) / (MaxDistance - DefaultDistance);
            }
            else
            {
                factor = 0;
            }

            factor = Mathf.Clamp(factor, -1, 1);
            return factor;
        }
    }

}
