/*
 * Draws instanced grass for the active scene from a grid of precomputed cells stored in an
 * MGrassData asset named after the scene under the Grass folder. Start loads that asset: in game
 * editor mode it loads synchronously, and otherwise it uses an async shared-asset callback.
 * OnDestroy releases the asset only in the async case. While playing, Update calls Draw each frame
 * with the main camera. Draw works out a ground rectangle from the camera's view, turns it into a
 * range of grid cells, skips cells outside the frustum and issues instanced draws for what
 * remains.
 */
using System;

using UnityEngine;
using UnityEngine.SceneManagement;

using MoonSerializable;
using MoonCommonLib;

using UObject = UnityEngine.Object;

namespace ZalnoRel
{
    [ExecuteInEditMode]
    public class MGrass : MonoBehaviour
    {
        /// <summary>
        /// World-space width of one square cell on both x and z, used in Draw to map positions to
        /// cell columns and rows.
        /// </summary>
        public static readonly float GridSize = 10f;
        public static readonly float CullDistance = 50f;
        public MGrassData data = null;
        public static readonly int InteractPosID = Shader.PropertyToID("_ROGrassInteractPos");

        void Start()
        {
            var sceneName = SceneManager.GetActiveScene().name;
            var sceneFile = "Grass/" + sceneName;
            if (MGameContext.singleton.IsGameEditorMode)
                data = MResMgr.singleton.AdbLoad<MGrassData>(sceneFile, ".asset");
            else
                MResLoader.singleton.GetSharedAssetAsync<ScriptableObject>(sceneFile, ".asset", OnLoaded, null);
        }

        void OnDestroy()
        {
            if (!MGameContext.singleton.IsGameEditorMode)
            {
                if (data != null)
                {
                    MResLoader.singleton.ReleaseSharedAsset(data);
                }
            }
        }

        /// <summary>
        /// A loaded object that is not an MGrassData leaves data null, so Draw then does nothing.
        /// </summary>
        private void OnLoaded(UObject obj, object cbObj, uint taskId)
        {
            data = obj as MGrassData;
        }

        void Update()
        {
            if (!SystemInfo.supportsInstancing || !Application.isPlaying)
                return;

            // In running mode, grass draws only at the High quality grade or above.
            if (MGameContext.singleton.IsGameRunningMode && !MQualityGradeSetting.IsGreaterOrEqual(QualityGradeType.High))
                return;

            var camera = Camera.main;
            if (camera)
                Draw(camera);
        }

        public void Draw(Camera camera)
        {
            // 必须设置过data才可以
            if (data == null || data.grids == null)
                return;

            // 交互点主角角色
            var playerEntity = MEntityMgr.singleton?.PlayerEntity;

            // 剔除范围 (从大世界的主角)
            float Y;
            float rangeLeft, rangeTop, rangeRight, rangeBottom;

            // With a player, the rectangle starts inverted so that the four corner points alone
            // set it, and the player's position is published to shaders. Without one, it starts as
            // the camera's x/z point and the ground height comes from the asset.
            if (playerEntity != null)
            {
                Y = playerEntity.Position.y;

                rangeLeft = float.MaxValue;
                rangeTop = float.MaxValue;
                rangeRight = float.MinValue;
                rangeBottom = float.MinValue;

                Shader.SetGlobalVector(InteractPosID, playerEntity.Position);
            }
            else
            {
                Y = data.originY;
                
                rangeLeft = camera.transform.position.x;
                rangeTop = camera.transform.position.z;
                rangeRight = camera.transform.position.x;
                rangeBottom = camera.transform.position.z;
            }
            

            var planes = GeometryUtility.CalculateFrustumPlanes(camera);
            var p = new Plane(Vector3.up, new Vector3(0f, Y, 0f));

            // Bit 0 of i gives viewport x and bit 1 gives viewport y, so i = 0..3 visits (0,0),
            // (1,0), (0,1), (1,1). Each corner ray stops where it meets the horizontal plane at
            // height Y if that is nearer than CullDistance, and otherwise at CullDistance. For
            // example, a hit at 30 uses 30, and a ray aimed above the horizon uses 50.
            for (var i = 0; i < 4; ++i)
            {
                // left-bottom, right-bottom, left-top, right-top
                var x = i & 1;
                var y = (i & 2) >> 1;
                var d = CullDistance;
                var r = camera.ViewportPointToRay(new Vector3(x, y, 0));
                float enter;
                if (p.Raycast(r, out enter))
                    d = Mathf.Min(d, enter);
                var pt = r.origin + r.direction * d;
                rangeLeft = Mathf.Min(rangeLeft, pt.x);
                rangeTop = Mathf.Min(rangeTop, pt.z);
                rangeRight = Mathf.Max(rangeRight, pt.x);
                rangeBottom = Mathf.Max(rangeBottom, pt.z);
            }

            // The int cast truncates toward zero and the clamp keeps indices inside the grid. With
            // originX 0, GridSize 10 and width 8, rangeLeft -7 gives 0, and rangeRight 125 gives
            // 12, which is clamped to 7.
            var gridsLeft = Mathf.Clamp((int)((rangeLeft - data.originX) / GridSize), 0, data.width - 1);
            var gridsRight = Mathf.Clamp((int)((rangeRight - data.originX) / GridSize), 0, data.width - 1);
            var gridsTop = Mathf.Clamp((int)((rangeTop - data.originZ) / GridSize), 0, data.height - 1);
            var gridsBottom = Mathf.Clamp((int)((rangeBottom - data.originZ) / GridSize), 0, data.height - 1);

            for (var y = gridsTop; y <= gridsBottom; ++y)
            {
                for (var x = gridsLeft; x <= gridsRight; ++x)
                {
                    // 剔除
                    var i = y * data.width + x;
                    // Cells are stored row by row along z, so the cell at column x and row y sits
                    // at index y * width + x.
                    if (data.grids[i].grass == null || data.grids[i].grass.Length == 0)
                    {
                        // do nothing
                    }
                    else
                    {
                        if (!GeometryUtility.TestPlanesAABB(planes, data.grids[i].bounds))
                        {
                            continue;
                        }
                        DrawGrid(data.grids[i]);
                    }
                }
            }
        }

        void DrawGrid(MGrassGrid grid)
        {
            // An entry is drawn only if it has a mesh and a material with instancing enabled. Each
            // such entry is one call on submesh 0 with its stored matrices.
            foreach (var instance in grid.grass)
            {
                if (instance.mesh != null && instance.material != null && instance.material.enableInstancing)
                    Graphics.DrawMeshInstanced(instance.mesh, 0, instance.material, instance.matrices);
            }
        }
    }
}
