/*
 * Draws fading afterimages ("ghosts") of tracked objects. Callers hand AddToJobs a list of
 * GhostData per id. The component's Update runs at most one pass per Interval seconds of real
 * time, walks every list and updates each entry, dropping entries whose data is null or whose
 * Transform has been destroyed. A GhostData snapshots its mesh every few passes when its root has
 * moved and wraps the snapshot in a pooled GhostDrawData. It then starts a DOTween that redraws
 * the snapshot with shrinking alpha until the tween completes and returns it to its pool. The
 * component disables itself when no ids remain, and AddToJobs turns it back on.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;
using DG.Tweening;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// Owns the id-to-list table: each list handed in is kept here and goes back to MListPool when
    /// it is replaced or removed.
    /// </summary>
    public class MGhostManager : MonoSingleton<MGhostManager>
    {
        #region Ghost

        /// <summary> 工作间隔 </summary>
        private float _interval = 0.1f;
        /// <summary> 工作间隔 </summary>
        public float Interval
        {
            get { return _interval; }
            set { _interval = value; }
        }
        /// <summary> 上次工作时间 </summary>
        private float _lastPlayTime = 0.0f;
        /// <summary> 当前运行的数据组 </summary>
        private Dictionary<int, List<GhostData>> _ghostDataDict = new Dictionary<int, List<GhostData>>();
        /// <summary> 使用的材料prefab的名称 </summary>
        private const string _GHOSTMAT = "Materials/Rpl_Ghost";

        /// <summary>外挂的颜色修改动画编号</summary>
        private static readonly int _rimColorID = Shader.PropertyToID("_RimColor");
        /// <summary>外挂的颜色修改动画编号</summary>
        private static readonly int _rimPowerID = Shader.PropertyToID("_RimPower");
        /// <summary>外挂的颜色修改动画编号</summary>
        private static readonly int _mainColorID = Shader.PropertyToID("_MainColor");
        /// <summary>外挂的颜色修改动画编号</summary>
        private static readonly int _dstBlendID = Shader.PropertyToID("_DstBlend");

        /// <summary>Ghost绘制数据类</summary>
        public class GhostDrawData : IActionObjectPool
        {
            /// <summary>渲染器图像</summary>
            public Mesh meshToDraw;
            /// <summary>材质</summary>
            public Material material;
            /// <summary>材质从池子中获取</summary>
            public bool isMaterialFromPool;
            /// <summary>渐变效果</summary>
            private static readonly int _fadePropertyID = Shader.PropertyToID("_TintColor");
            /// <summary>渲染器读取自蒙皮渲染器</summary>
            public bool isBakedMeshFromSkin;
            /// <summary>渲染器矩阵</summary>
            public Matrix4x4 matrix;

            /// <summary>
            /// 绘制
            /// </summary>
            /// <param name="v">Value.</param>
            public void Draw(float v)
            {
                // The tween calls this on every update with its current value, going from 0.5 to
                // 0, so the tint alpha fades from 0.5 to 0; Graphics.DrawMesh renders only for the
                // current frame, so the ghost vanishes once these calls stop.
                if(material)
                {
                    // Only pooled materials get the fading tint; a material supplied by the caller
                    // is drawn unchanged and does not fade.
                    if(isMaterialFromPool)
                    {
                        Color col = new Color(0.5f, 0.5f, 0.5f, v);
                        material.SetColor(_fadePropertyID, col);
                    }
                    if(meshToDraw)
                    {
                        // Drawn on layer 1 at the position and rotation recorded when the ghost
                        // was captured.
                        Graphics.DrawMesh(meshToDraw, matrix, material, 1);
                    }
                }
            }

            /// <summary>
            /// 获取
            /// </summary>
            public void Get()
            {
            }

            /// <summary>
            /// 销毁
            /// </summary>
            public void Destory()
            {
            }

            /// <summary>
            /// 释放
            /// </summary>
            public void Release()
            {
                // Only a mesh baked from a SkinnedMeshRenderer belongs to this object; a shared
                // static mesh is left alone and only unreferenced.
                if(isBakedMeshFromSkin && meshToDraw)
                {
                    UnityEngine.Object.Destroy(meshToDraw);
                }
                meshToDraw = null;
                isBakedMeshFromSkin = false;
                if(material)
                {
                    if(isMaterialFromPool)
                    {
                        // Pooled materials go back to MResLoader instead of being destroyed.
                        MResLoader.singleton.DestroyMat(material, true);
                    }
                    else
                    {
                        UnityEngine.Object.Destroy(material);
                    }
                }
                material = null;
                isMaterialFromPool = false;
                // The matrix is reset to all zeros; GhostData.Update overwrites it with SetTRS
                // before the next draw.
                matrix = new Matrix4x4();
            }
        }

        /// <summary>
        /// Ghost数据类
        /// </summary>
        public class GhostData : IActionObjectPool
        {
            /// <summary>源数据物体变换组件</summary>
            private Transform _transform;
            /// <summary>源数据物体变换组件</summary>
            public Transform Transform { get { return _transform; } }
            /// <summary>源网格，若有，会无视蒙皮渲染器获取</summary>
            private SkinnedMeshRenderer _skin;
            /// <summary>源网格，若有，会无视蒙皮渲染器获取</summary>
            private Mesh _mesh;
            /// <summary>材质</summary>
            private Material _material;
            /// <summary>基本颜色</summary>
            private Color _baseCol;
            /// <summary>边缘光颜色</summary>
            private Color _rimCol;
            /// <summary>边缘光明暗比</summary>
            private float _rimPow;
            /// <summary>是否为叠加色</summary>
            private bool _add;
            /// <summary>渐隐颜色</summary>
            private Color _fade;
            /// <summary>生命周期</summary>
            private float _life;
            /// <summary>推送间隔</summary>
            private int _interval;
            /// <summary>推送计时器</summary>
            private int _tick;
            /// <summary>根节点矩阵，用于剔除控制</summary>
            private Matrix4x4 _rootMtx;
            /// <summary>渐变器</summary>
            private List<Tweener> _tweeners;

            /// <summary>
            /// 蒙皮渲染器初始化
            /// </summary>
            /// <param name="tr">变换组件对象，若为空，则会判定此次数据无效</param>
            /// <param name="r">蒙皮渲染器对象</param>
            /// <param name="mat">材质对象，为空则会从池子中获取</param>
            /// <param name="bc">基础色</param>
            /// <param name="rc">边缘光色</param>
            /// <param name="rp">边缘光明暗</param>
            /// <param name="add">是否为叠加色</param>
            /// <param name="lf">渐变周期</param>
            /// <param name="it">推送间隔，以<see cref="Update"/>为单位</param>
            public void Init(Transform tr, SkinnedMeshRenderer r, 
                Material mat, Color bc, Color rc, float rp, bool add,  
                float lf, int it)
            {
                // Sets up a skinned source, from which a fresh mesh is baked on each capture while
                // it is visible. Every field is reassigned because instances come from
                // MActionObjectPool and may still hold values from earlier use.
                _transform = tr;
                _skin = r;
                _mesh = null;
                _material = mat;
                _baseCol = bc;
                _rimCol = rc;
                _rimPow = rp;
                _add = add;
                _fade = UnityEngine.Color.white;
                _life = lf;
                _interval = it;
                _tick = 0;
                // Starting at identity means a root that sits exactly at identity counts as
                // unmoved on the first capture.
                _rootMtx = Matrix4x4.identity;
                // The tween list is pooled and handed back in Release through clearTweeners.
                _tweeners = MListPool<Tweener>.Get();
            }
            /// <summary>
            /// 网格渲染器初始化
            /// </summary>
            /// <param name="tr">变换组件对象，若为空，则会判定此次数据无效</param>
            /// <param name="me">网格对象，若无视蒙皮渲染器获取</param>
            /// <param name="mat">材质对象，为空则会从池子中获取</param>
            /// <param name="bc">基础色</param>
            /// <param name="rc">边缘光色</param>
            /// <param name="rp">边缘光明暗</param>
            /// <param name="add">是否为叠加色</param>
            /// <param name="lf">渐变周期</param>
            /// <param name="it">推送间隔，以<see cref="Update"/>为单位</param>
            public void Init(Transform tr, Mesh me,
                Material mat, Color bc, Color rc, float rp, bool add,
                float lf, int it)
            {
                // Static-mesh variant: me is shared by every ghost and is never baked or destroyed
                // here.
                _transform = tr;
                _skin = null;
                _mesh = me;
                _material = mat;
                _baseCol = bc;
                _rimCol = rc;
                _rimPow = rp;
                _add = add;
                _fade = UnityEngine.Color.white;
                _life = lf;
                _interval = it;
                _tick = 0;
                _rootMtx = Matrix4x4.identity;
                _tweeners = MListPool<Tweener>.Get();
            }
            /// <summary>
            /// 获取渲染网格，某种条件下传递false
            /// </summary>
            /// <param name="shot"></param>
            /// <returns></returns>
            public bool GetMesh(ref Mesh shot)
            {
                // Returns true only when a new snapshot was baked, which tells the draw data that
                // it owns the mesh and must destroy it. A skin that is not visible falls through
                // to _mesh; after the skinned Init that is null, so shot stays as passed in.
                if(_skin && _skin.isVisible)
                {
                    if(shot == null)
                    {
                        // A new mesh is created when shot is null, and GhostDrawData.Release nulls
                        // meshToDraw, so each ghost ends up with its own baked mesh.
                        shot = new Mesh();
                        shot.name = "GhostMesh";
                    }
                    _skin.BakeMesh(shot);
                    return true;
                }
                else if(_mesh)
                {
                    shot = _mesh;
                    return false;
                }
                return false;
            }
            /// <summary>更新并绘制</summary>
            public bool Update()
            {
                // _tick counts manager passes. With _interval 3 a capture happens on the 3rd, 6th
                // and 9th pass; with 0 or 1 it happens on every pass.
                _tick++;
                if(_tick >= _interval)
                {
                    _tick = 0;
                    // No ghost is made when the root's world matrix has not changed since the last
                    // capture, so an object standing still leaves no trail; this path still
                    // returns true.
                    if(_rootMtx == Transform.root.localToWorldMatrix)
                    {
                        return true;
                    }
                    _rootMtx = Transform.root.localToWorldMatrix;
                    GhostDrawData data = MActionObjectPool<GhostDrawData>.Get();
                    data.isBakedMeshFromSkin = GetMesh(ref data.meshToDraw);
                    // Scale is fixed at one; only the world position and rotation of Transform are
                    // recorded.
                    data.matrix.SetTRS(Transform.position, Transform.rotation, UnityEngine.Vector3.one);
                    // With no mesh (skin not visible and no static mesh) the draw data goes
                    // straight back to its pool.
                    if(!data.meshToDraw)
                    {
                        MActionObjectPool<GhostDrawData>.Release(data);
                        return false;
                    }
                    // Without a material of its own, each ghost gets a freshly tinted pooled
                    // material; isMaterialFromPool then makes Draw fade it and Release return it.
                    data.material = _material ?? 
                        MonoSingleton<MGhostManager>.Instance.CreateCustomColorMaterial(_baseCol, _rimCol, _rimPow, _add);
                    data.isMaterialFromPool = !_material;
                    if(!data.material)
                    {
                        MActionObjectPool<GhostDrawData>.Release(data);
                        return false;
                    }
                    // The tween drives Draw from 0.5 to 0 over _life seconds; on completion the
                    // draw data is released, which destroys a baked mesh and gives back its
                    // material.
                    Tweener tween = DOTween.To(data.Draw, 0.5f, 0, _life)
                        .OnComplete(delegate ()
                        {
                        /// 推入对象池
                        MActionObjectPool<GhostDrawData>.Release(data);
                        });
                    // Kept so that Release can end tweens that are still running.
                    _tweeners.Add(tween);
                }
                return true;
            }

            /// <summary>
            /// 杀掉渐变器
            /// </summary>
            private void clearTweeners()
            {
                // Kill(true) completes each tween before killing it, so its OnComplete still
                // releases its draw data before the list is cleared and pooled.
                if(_tweeners != null)
                {
                    for(int i = _tweeners.Count - 1; i >= 0; i--)
                    {
                        if(_tweeners[i] != null)
                        {
                            _tweeners[i].Kill(true);
                        }
                    }
                    _tweeners.Clear();
                    MListPool<Tweener>.Release(_tweeners);
                    _tweeners = null;
                }
            }
            /// <summary>
            /// 获取
            /// </summary>
            public void Get()
            {
            }

            /// <summary>
            /// 销毁
            /// </summary>
            public void Destory()
            {
            }

            /// <summary>
            /// 释放
            /// </summary>
            public void Release()
            {
                // Running tweens are finished before the references are dropped, so their draw
                // data returns to its pool.
                clearTweeners();
                _transform = null;
                _skin = null;
                _mesh = null;
                _material = null;
                _baseCol = Color.white;
                _rimCol = Color.white;
                _rimPow = 0;
                _add = false;
                _fade = Color.white;
                _life = 0;
                _interval = 0;
                _tick = 0;
                _rootMtx = Matrix4x4.identity;
            }
        }

        #region 函数
        /// <summary>
        /// 反初始化
        /// </summary>
        public override void Uninit()
        {
            // Releases all GhostData entries before the base singleton teardown.
            clearAll();
            base.Uninit();
        }

        /// <summary>
        /// 允许更新
        /// </summary>
        private void Update()
        {
            // Throttle example: with _interval 0.1 and the last pass at 5.00, a frame at 5.05
            // gives 4.95 < 5.00 and returns; a frame at 5.10 gives 5.00, which is not less, so the
            // pass runs.
            if(Time.realtimeSinceStartup - _interval < _lastPlayTime)
            {
                return;
            }
            if(_ghostDataDict.Count > 0)
            {
                foreach(KeyValuePair<int, List<GhostData>> dicKV in _ghostDataDict)
                {
                    /// 从列尾移除数据以防越界
                    for(int j = dicKV.Value.Count - 1; j >= 0; j--)
                    {
                        // checkDataAndDraw returns false only for a null entry or a destroyed
                        // Transform; such entries are released to the pool and removed.
                        if(!checkDataAndDraw(dicKV.Value[j]))
                        {
                            /// 预先回收
                            MActionObjectPool<GhostData>.Release(dicKV.Value[j]);
                            dicKV.Value.RemoveAt(j);
                        }
                    }
                }
                // The timestamp is taken only when there was work, so the first pass after the
                // component is re-enabled is not delayed.
                _lastPlayTime = Time.realtimeSinceStartup;
            }
            else
            {
                // With no ids left the component stops getting Update calls until AddToJobs sets
                // enabled again.
                enabled = false;
            }
        }

        /// <summary>
        /// 检查数据并绘制
        /// </summary>
        /// <param name="data">数据</param>
        /// <returns></returns>
        private bool checkDataAndDraw(GhostData data)
        {
            if(data == null)
            {
                MDebug.singleton.AddWarningLog("未知的ghost数据无效问题");
                return false;
            }
            else if(!data.Transform)
            {
                // The Transform check uses Unity's object truth test, so a destroyed source object
                // also counts as lost and its entry is dropped.
                MDebug.singleton.AddWarningLog("推送的物体失效，可以通过重新推送ghost的信息来解决这个问题");
                return false;
            }
            data.Update();
            return true;
        }

        /// <summary>
        /// 清除所有Ghost
        /// </summary>
        private void clearAll()
        {
            // Releases each GhostData to its pool before the table itself is emptied.
            foreach(KeyValuePair<int, List<GhostData>> dicKV in _ghostDataDict)
            {
                for(int j = dicKV.Value.Count - 1; j >= 0; j--)
                {
                    MActionObjectPool<GhostData>.Release(dicKV.Value[j]);
                    dicKV.Value.RemoveAt(j);
                }
            }
            _ghostDataDict.Clear();
        }

        /// <summary>
        /// 创建自定义颜色和rimLight的变换材料
        /// </summary>
        /// <param name="baseColor">基础颜色</param>
        /// <param name="rimColor">rimlight颜色</param>
        /// <param name="rimPower">rimlight亮度</param>
        /// <param name="additive">叠加色</param>
        public Material CreateCustomColorMaterial(Color baseColor, Color rimColor, float rimPower, bool additive)
        {
            // Returns null when the pool gives no material; GhostData.Update then discards that
            // ghost.
            var mat = MResLoader.singleton.CreateMatFromPool(_GHOSTMAT);
            if(mat)
            {
                mat.SetColor(_rimColorID, rimColor);
                mat.SetFloat(_rimPowerID, rimPower);
                mat.SetColor(_mainColorID, baseColor);
                // A DstBlend of One adds the ghost onto the scene; OneMinusSrcAlpha blends it by
                // its alpha.
                mat.SetFloat(_dstBlendID, (float)(additive ? UnityEngine.Rendering.BlendMode.One : UnityEngine.Rendering.BlendMode.OneMinusSrcAlpha));
                return mat;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 使物体进入工作工列
        /// </summary>
        /// <param name="id">玩家id</param>
        /// <param name="datas">数据</param>
        public void AddToJobs(int id,
            List<GhostData> datas)
        {
            // For an id already present, the old GhostData entries and their list go back to the
            // pools before datas replaces them. datas itself is stored, and a later replacement or
            // RemoveFromJobs releases it to MListPool.
            if(_ghostDataDict.ContainsKey(id))
            {
                for(int i = _ghostDataDict[id].Count - 1; i >= 0; i--)
                {
                    MActionObjectPool<GhostData>.Release(_ghostDataDict[id][i]);
                }
                MListPool<GhostData>.Release(_ghostDataDict[id]);
                _ghostDataDict[id] = datas;
            }
            else
            {
                _ghostDataDict.Add(id, datas);
            }
            // Re-enables the component, which Update disables when the table empties.
            if(!enabled)
            {
                enabled = true;
            }
        }
        /// <summary>
        /// 使物体离开工作列表
        /// </summary>
        /// <param name="id">玩家id</param>
        public void RemoveFromJobs(int id)
        {
            // Unknown ids are ignored.
            if(_ghostDataDict.ContainsKey(id))
            {
                for(int i = _ghostDataDict[id].Count - 1; i >= 0; i--)
                {
                    MActionObjectPool<GhostData>.Release(_ghostDataDict[id][i]);
                }
                MListPool<GhostData>.Release(_ghostDataDict[id]);
                _ghostDataDict.Remove(id);
            }
        }
        #endregion


        #endregion

        public static readonly string[] shaderNameMask = new string[]
        {
            "Monster",
            "Player"
        };
    }
}
