/*
 * Singleton that owns the active floating battle words and icons and draws them all into one
 * shared HUD mesh. Init loads a DataAssembly prefab holding type cells, sprites, fonts and pool
 * capacities, then builds the mesh object. AddDraw turns a request into up to two Draw objects
 * (icon and text). Each is charged against a capacity bucket and filed in a list by priority
 * layer. LateUpdate rebuilds the mesh every frame; while visible it advances each draw, writes the
 * live ones, and removes finished or marked ones, returning their capacity. RemoveDrawByList only
 * marks ids for that removal.
 */
using ZalnoRel.HUDMesh;
using MoonCommonLib;
using MoonSerializable;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel.MBattleHudWord
{
    public class MBattleHudWordMgr : MSingleton<MBattleHudWordMgr>
    {
        // unity object
        [SerializeField]
        private DataAssembly _dataAssembly;

        // 绘制队列池，每层优先级对应一个桶
        private List<Draw>[] _drawLayerPool;
        // 使用中的绘制对象计数
        private int _poolTotalCnt;
        // 剩余可用对象
        private int[] _poolRestCnt;
        // 延迟删除列表
        private HashSet<int> _delayRemoveQueueIDHashSet;
        // mesh
        private MMeshVertexData _meshVertexData;
        private MMeshGraphic _meshGraphic;

        // 累积更新时间
        private float _accuDeltaTime;

        // hud根物体
        private Transform _transform;
        /// <summary>
        /// Transform of the mesh object built in InitMesh. Draw uses it to convert UI-camera points
        /// into the mesh's local space, so it is null before Init.
        /// </summary>
        public Transform Trans { get { return _transform; } }

        // new draw的id，自增处理
        private static int _queueID;

        public Transform GetParent()
        {
            return MSingleton<MUIManager>.singleton.TransHUD;
        }

        /// <summary>
        /// If the prefab is missing, Init returns false without setting _isInitCompelete, so
        /// LateUpdate stays a no-op.
        /// </summary>
        public override bool Init()
        {
            string dataAssembly = "UI/Prefabs/CSharp/HudWord/DataAssembly";
            GameObject goDataAssembly = MSingleton<MResLoader>.singleton.GetSharedAssetFromPool<GameObject>(dataAssembly, ".prefab");
            if (!goDataAssembly)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("_dataAssembly don't exist");
                return false;
            }

            _dataAssembly = goDataAssembly.GetComponent<DataAssembly>();
            int totalSize = 0;
            // poolSize has one entry per capacity bucket, and its sum, totalSize, sizes the
            // priority lists below.
            int poolLayerSize = _dataAssembly.miscData.poolSize.Length;
            _poolRestCnt = new int[poolLayerSize];
            for (int i = 0; i < poolLayerSize; ++i)
            {
                int cnt = _dataAssembly.miscData.poolSize[i];
                _poolRestCnt[i] = cnt;
                totalSize += cnt;
            }

            int layerSize = MEnum2Int<EPriorityType>.ToInt(EPriorityType.LAST);
            _drawLayerPool = new List<Draw>[layerSize];
            for (int i = 0; i < layerSize; ++i)
            {
                // Starting capacities follow a half sine over the layers, with EPriorityType.LAST
                // as the layer count. For example, 4 layers and totalSize 100 give angles π/8,
                // 3π/8, 5π/8 and 7π/8, and capacities 38, 92, 92 and 38. These are only capacity
                // hints, and the lists still grow as needed.
                float angle = Mathf.PI * (i + 0.5f) / layerSize;
                int count = Mathf.RoundToInt(Mathf.Sin(angle) * totalSize);
                _drawLayerPool[i] = new List<Draw>(count);
            }

            _poolTotalCnt = 0;
            // The id set comes from a shared pool and is returned in Uninit.
            _delayRemoveQueueIDHashSet = MHashPool<int>.Get();
            InitMesh();
            _isInitCompelete = true;

            _accuDeltaTime = 0f;
            return base.Init();
        }
        private bool _isInitCompelete = false;

        private void InitMesh()
        {
            _meshVertexData = new MMeshVertexData(1024);
            _meshGraphic = new MMeshGraphic(GetParent(), "JumpWord", _dataAssembly.mat, -8, MLayer.ID_UI);
            _transform = _meshGraphic.gameObj.transform;
        }

        private void ReleaseMesh()
        {
            _meshVertexData = null;
            _meshGraphic.OnRelease();
            _meshGraphic = null;
        }

        /// <summary>
        /// Assumes Init succeeded. Draws are handed straight to ReleaseDraw, and the bucket
        /// counters are discarded with their arrays rather than restored.
        /// </summary>
        public override void Uninit()
        {
            // 优先级桶
            for (int i = 0; i < _drawLayerPool.Length; ++i)
            {
                foreach (var draw in _drawLayerPool[i])
                {
                    ReleaseDraw(draw);
                }
                _drawLayerPool[i] = null;
            }
            _drawLayerPool = null;
            _poolRestCnt = null;
            _poolTotalCnt = 0;
            MHashPool<int>.Release(_delayRemoveQueueIDHashSet);
            _delayRemoveQueueIDHashSet = null;
            ReleaseMesh();
            _isInitCompelete = false;
            _accuDeltaTime = 0f;
            base.Uninit();
        }

        // 非战斗状态，隐藏飘字
        private bool IsVisiable
        {
            get
            {
                // Editor mode always shows the words. Otherwise they are hidden by photo mode
                // without the FX show type, by the NPC, theme-dungeon or fixed-approach camera
                // states, or by a playing cut scene.
                if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
                    return true;

                if (MSingleton<MPlayerInfo>.singleton.IsPhotoMode)
                {
                    if (!MSingleton<MPlayerInfo>.singleton.IsMatchCameraShowMode(CameraShowType.FX))
                    {
                        return false;
                    }
                }

                // 角色/NPC探索时镜头和Boss技能战镜头时HUD是隐藏状态
                if (MSingleton<MScene>.singleton.GameCamera != null && (MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.Npc || 
                    MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.ThemeDungeon || 
                    MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.FixedApproach))
                {
                    return false;
                }

                // 过场动画表现时，hud不显示
                if (MSingleton<MCutSceneMgr>.singleton.IsPlaying)
                {
                    return false;
                }

                return true;
            }
        }

        public void LateUpdate()
        {
            if (!_isInitCompelete)
                return;

            _accuDeltaTime += Time.deltaTime;
            // The mesh is cleared and re-applied every frame. While hidden it is therefore applied
            // empty, and draws are neither advanced nor removed, so they resume once visible.
            _meshVertexData.ClearAll();

            if (IsVisiable)
            {
                List<Draw> listRemoveDraw = MListPool<Draw>.Get();

                for (int i = 0; i < _drawLayerPool.Length; ++i)
                {
                    // 动画播放完毕的放入回收队列
                    List<Draw> drawList = _drawLayerPool[i];
                    int listCount = drawList.Count;
                    if (listCount <= 0)
                        continue;

                    for (int j = 0; j < listCount; ++j)
                    {
                        Draw draw = drawList[j];
                        // A marked id or a finished motion sends the draw to removal instead of
                        // drawing it. Because of the short-circuit, a marked draw is not advanced
                        // first.
                        if (!_delayRemoveQueueIDHashSet.Contains(draw.QueueID) && draw.OnUpdate(_accuDeltaTime))
                        {
                            draw.OnDraw(_meshVertexData);
                        }
                        else
                        {
                            listRemoveDraw.Add(draw);
                        }
                    }

                    int removeCount = listRemoveDraw.Count;
                    if (removeCount > 0)
                    {
                        // listRemoveDraw holds this layer's removals in list order, so a single
                        // pass matches them by reference with cursor j while end compacts the
                        // survivors forward. For example, A,B,C,D with removals B,D leaves A,C at
                        // indexes 0 and 1 and end at 2, and RemoveRange(2,2) then drops the tail.
                        int j = 0;
                        int end = 0;
                        for (int x = 0; x < listCount; ++x)
                        {
                            Draw drawX = drawList[x];
                            if ((j < removeCount) && object.ReferenceEquals(drawX, listRemoveDraw[j]))
                            {
                                ++j;
                                RemoveDrawFromPool(drawX);
                            }
                            else
                            {
                                if (x != end)
                                {
                                    drawList[end] = drawX;
                                }
                                ++end;
                            }
                        }

                        // The check is only logged; processing continues either way.
                        if (listCount != (end + j))
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("drawListCnt:{0} != end:{1} + {2}", listCount, end, j);
                        }
                        drawList.RemoveRange(end, removeCount);
                        listRemoveDraw.Clear();
                    }
                }
                MListPool<Draw>.Release(listRemoveDraw);

                // Marks and accumulated time reset only on visible frames. Marks for ids that
                // matched no draw are dropped here as well.
                _delayRemoveQueueIDHashSet.Clear();
                _accuDeltaTime = 0;
            }


            _meshGraphic.ApplyVertexData(_meshVertexData);
        }
        public int GetDataSizeByType(HudWordType type)
        {
            if (_dataAssembly != null)
            {
                return _dataAssembly.GetDataSizeByType(type);
            }
            MSingleton<MDebug>.singleton.AddErrorLogF("_dataAssembly data is null");
            return 0 ;
        }

        /// <summary>
        /// Returns true whenever a data cell exists, even if neither part got a slot. listQueueID
        /// receives the ids of the parts actually added, for a later RemoveDrawByList.
        /// </summary>
        public bool AddDraw(AddDrawData drawData, List<int> listQueueID = null)
        {
            // type可以展示，则放到场景中绘制
            DataCell dataCell = _dataAssembly.GetDataByType(drawData.type, drawData.curvePosID);
            if (dataCell == null)
                return false;

            // 图标绘制
            if (dataCell.sprite.type != EWordType.NONE)
            {
                // Each part takes its slot separately, so the icon can consume the last slot in
                // range and leave the text unspawned.
                int poolID = GetPoolID(drawData.maxPriorityLevel);
                if (poolID >= 0)
                {
                    int qid = AddSpriteDraw(dataCell.ePriority, dataCell.sprite, ref drawData.originWorldPos, drawData.entity, ref drawData.originOffset, ref drawData.originDir, ref poolID);
                    if (listQueueID != null)
                    {
                        listQueueID.Add(qid);
                    }
                }
            }

            // 文本绘制
            if (!string.IsNullOrEmpty(drawData.context) && dataCell.letter.type != EWordType.NONE)
            {
                int poolID = GetPoolID(drawData.maxPriorityLevel);
                if (poolID >= 0)
                {
                    int qid = AddLetterDraw(dataCell.ePriority, dataCell.letter, ref drawData.originWorldPos, drawData.entity, ref drawData.originOffset, ref drawData.originDir, ref drawData.context, ref poolID);
                    if (listQueueID != null)
                    {
                        listQueueID.Add(qid);
                    }
                }
            }

            return true;
        }

        private int AddSpriteDraw(EPriorityType priority, DataCell.SpriteCell spriteCell, ref Vector3 originPosition, MEntity entity, ref Vector3 originOffset, ref Vector3 originDir, ref int poolID)
        {
            SpriteCell spriteData = _dataAssembly.spriteAssembly.GetDataByType(spriteCell.type);

            Rect rect = spriteData.sprite.rect;
            // Centring the rect on zero makes the icon scale and sit around the anchor in
            // Draw.OnDraw.
            rect.center = Vector2.zero;
            Draw draw = GetDraw();
            draw.AddDraw(UnityEngine.Sprites.DataUtility.GetInnerUV(spriteData.sprite), rect);
            return AddToDrawList(draw, priority, spriteCell.motionPath, ref originPosition, entity, ref originOffset, ref originDir, ref poolID);
        }

        private int AddLetterDraw(EPriorityType priority, DataCell.LetterCell letterCell, ref Vector3 originPosition, MEntity entity, ref Vector3 originOffset, ref Vector3 originDir, ref string context, ref int poolID)
        {
            FontCell fontData = _dataAssembly.fontAssembly.GetDataByType(letterCell.type);
            Draw draw = GetDraw();

            // Longer text is logged here, and the loop below keeps only its first 16 characters.
            if (context.Length > Draw.UVDrawDatas.MAX_DRAW_COUNT)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("context({0}) length more than UVDrawDatas.MAX_DRAW_COUNT({1})", context, Draw.UVDrawDatas.MAX_DRAW_COUNT);
            }
            float interval = letterCell.motionPath.letterInterval;
            // angle is the sine of rotationAngle and acts as a slope: each glyph's y is angle
            // times its x advance, which tilts the line.
            float angle = (float)Mathf.Sin(letterCell.motionPath.rotationAngle * Mathf.Deg2Rad);
            int loopCount = Math.Min(context.Length, Draw.UVDrawDatas.MAX_DRAW_COUNT);
            float totalX = 0f;
            for (int i = 0; i < loopCount; ++ i)
            {
                char letter = context[i];
                Sprite sprite = fontData.GetSpriteByChar(letter);
                if (null == sprite)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("letterCell.type({0}) sprite not exist char({1})", letterCell.type, letter);
                    // A missing glyph adds neither a quad nor an advance.
                    continue;
                }

                if (i > 0)
                {
                    totalX += interval;
                }
                Rect rect = sprite.rect;
                // Glyphs run left to right. Each centre sits half a width past totalX, moved left
                // by the left border; the cursor then advances by width minus both borders, plus
                // interval between glyphs. For example, two 20-wide glyphs with no borders and
                // interval 2 get centres 10 and 32, leaving totalX at 42.
                rect.center = new Vector2(totalX + rect.width * 0.5f - sprite.border.x, angle * totalX);
                draw.AddDraw(UnityEngine.Sprites.DataUtility.GetInnerUV(sprite), rect);
                totalX += rect.width - sprite.border.x - sprite.border.z;
            }
            // Shifting by half the total advance centres the line on the origin; in the example
            // above the glyphs span -21 to 21. The y shift removes half the tilt.
            draw.MoveDraws(-totalX * 0.5f, -angle * totalX * 0.5f);
            return AddToDrawList(draw, priority, letterCell.motionPath, ref originPosition, entity, ref originOffset, ref originDir, ref poolID);
        }

        /// <summary>
        /// Returns the lowest bucket index, up to maxPriorityLevel clamped to the last bucket, that
        /// still has slots, or -1 if none does. For example, rest counts {0,3,5} give 1 for level 1
        /// and -1 for level 0.
        /// </summary>
        private int GetPoolID(uint maxPriorityLevel)
        {
            int maxID = Mathf.Min((int)maxPriorityLevel, _poolRestCnt.Length - 1);
            for (int i = 0; i <= maxID; ++ i)
            {
                if (_poolRestCnt[i] > 0)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 添加绘制对象到绘制列表
        /// </summary>
        /// <param name="draw">绘制对象</param>
        /// <returns>是否添加成功</returns>
        private bool AddDrawToPool(Draw draw, ref int poolID)
        {
            if (poolID >= 0)
            {
                draw.PoolID = poolID;
                --_poolRestCnt[poolID];
                // The list is chosen by PriorityLayer, independent of which capacity bucket was
                // charged.
                _drawLayerPool[draw.PriorityLayer].Add(draw);
                ++_poolTotalCnt;
                return true;
            }

            ReleaseDraw(draw);
            return false;
        }

        private void RemoveDrawFromPool(Draw draw)
        {
            int poolID = draw.PoolID;
            // Removal through here gives the slot back to the draw's bucket before pooling the
            // object.
            ++_poolRestCnt[poolID];
            --_poolTotalCnt;
            ReleaseDraw(draw);
        }

        /// <summary>
        /// 绘制统一入库
        /// </summary>
        private int AddToDrawList(Draw draw, EPriorityType priority, MotionPath motionPath, ref Vector3 originPosition, MEntity entity, ref Vector3 originOffset, ref Vector3 originDir, ref int poolID)
        {
            draw.Init(priority, motionPath, ref originPosition, entity, ref originOffset, ref originDir);
            AddDrawToPool(draw, ref poolID);
            return draw.QueueID;
        }

        /// <summary>
        /// 标记删除绘制对象
        /// </summary>
        public void RemoveDrawByList(List<int> listQueueID)
        {
            // Ids are only marked here. Unknown ids do nothing and are cleared after the next
            // visible frame.
            if (listQueueID != null && listQueueID.Count > 0)
            {
                foreach(int queueID in listQueueID)
                {
                    _delayRemoveQueueIDHashSet.Add(queueID);
                }
            }
        }

        private static Draw GetDraw()
        {
            Draw draw = Draw.Pool.Get();
            // The counter is static, so it survives Uninit and Init. It wraps within 24 bits:
            // after 0xffffff the next id is 0.
            _queueID = (_queueID + 1) & 0xffffff;
            draw.QueueID = _queueID;
            return draw;
        }

        private static void ReleaseDraw(Draw draw)
        {
            Draw.Pool.Release(draw);
        }
    }
}
