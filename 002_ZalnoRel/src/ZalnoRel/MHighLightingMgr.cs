/*
 * Keeps one camera command buffer that redraws a set of renderers with a highlight material.
 * SetMainCamera has to come first, because InitHighlightingBuffer will not build without a camera.
 * AddHighLightingBufferRenderer filters renderers by shader name, attaches the buffer to the
 * camera after forward alpha rendering the first time, and re-records the buffer.
 * RemoveHighLightingBufferRenderer drops renderers and re-records, or tears everything down when
 * none remain. Each renderer gets its own pooled material keyed by instance ID, given back when
 * the renderer leaves or the buffer is released.
 */
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Rendering;

namespace ZalnoRel
{
    public class MHighLightingMgr : MSingleton<MHighLightingMgr>
    {
        #region Highlighting

        /// <summary>cb名称</summary>
        private const string _CB_NAME = "Highlighting CB";
        /// <summary>mat路径</summary>
        private const string _MAT_PATH = "Materials/Rpl_Highlighting";
        /// <summary>主摄像机</summary>
        private Camera _mainCamera;
        /// <summary>高亮的cb</summary>
        private CommandBuffer _highlightingCB;
        /// <summary>每个实体的高亮材质</summary>
        private Dictionary<int, Material> _highlightingMatDict;
        /// <summary>带有高亮的渲染器</summary>
        private HashSet<Renderer> _highlightingRenderers;
        /// <summary>高亮缓冲是否准备好</summary>
        private bool _isHighlightingBufferReady = false;
        /// <summary>高亮缓冲是否已加入相机</summary>
        private bool _isHighlightingBufferAddToCamera = false;
        /// <summary>可以接受高亮的shader</summary>
        private static readonly string[] _enableHighlightingShaders = new string[] { "Monster", "Scene/AllInOne" };

        /// <summary>
        /// Must come before InitHighlightingBuffer, which fails and logs an error when no camera is
        /// set.
        /// </summary>
        public void SetMainCamera(Camera cam)
        {
            _mainCamera = cam;
        }
        /// <summary>
        /// 初始化高亮缓冲
        /// </summary>
        public bool InitHighlightingBuffer()
        {
            // Once set up, repeated calls return at once; the command buffer object survives
            // ReleaseHighlightingBuffer and is reused later.
            if (_isHighlightingBufferReady)
            {
                return true;
            }
            if (!_mainCamera)
            {
                MDebug.singleton.AddErrorLogF("相机还没有准备好");
                return false;
            }
            if (_highlightingCB == null)
            {
                _highlightingCB = new CommandBuffer
                {
                    name = _CB_NAME
                };
            }
            if (_highlightingRenderers == null)
            {
                // The set and the dictionary come from pools and go back in
                // ReleaseHighlightingBuffer.
                _highlightingRenderers = MHashPool<Renderer>.Get();
            }
            if(_highlightingMatDict == null)
            {
                _highlightingMatDict = MDictionaryPool<int, Material>.Get();
            }
            _isHighlightingBufferReady = _highlightingCB != null;
            return _isHighlightingBufferReady;
        }
        /// <summary>
        /// 释放高亮缓冲
        /// </summary>
        public void ReleaseHighlightingBuffer()
        {
            if (_highlightingRenderers != null)
            {
                MHashPool<Renderer>.Release(_highlightingRenderers);
                _highlightingRenderers = null;
            }
            if (_highlightingMatDict != null)
            {
                foreach (KeyValuePair<int, Material> kv in _highlightingMatDict)
                {
                    // Each material for a renderer is handed back through releaseMat before the
                    // dictionary itself is pooled.
                    releaseMat(kv.Value);
                }
                MDictionaryPool<int, Material>.Release(_highlightingMatDict);
                _highlightingMatDict = null;
            }
            if (_highlightingCB != null)
            {
                if (_isHighlightingBufferAddToCamera)
                {
                    // Detached before clearing so the camera stops replaying it; resetting the
                    // flag lets the next Add attach it again.
                    _mainCamera.RemoveCommandBuffer(CameraEvent.AfterForwardAlpha, _highlightingCB);
                    _isHighlightingBufferAddToCamera = false;
                }
                _highlightingCB.Clear();
            }
            _isHighlightingBufferReady = false;
        }
        /// <summary>
        /// 绘制高亮缓冲
        /// </summary>
        private void drawHighlightingBuffer()
        {
            // The buffer is rebuilt from scratch. The camera replays the recorded commands every
            // frame, so they change only on Add or Remove; with no active camera the buffer stays
            // empty.
            _highlightingCB.Clear();
            if (!_mainCamera || !_mainCamera.isActiveAndEnabled)
            {
                return;
            }
            // Invalid renderers are collected and removed after the loop, because the set cannot
            // change while it is being enumerated.
            List<Renderer> rendererWaitingForRemove = MListPool<Renderer>.Get();
            /// 便利
            foreach (var renderer in _highlightingRenderers)
            {
                if (!MCommonEffectUtil.RenderIsValid(renderer))
                {
                    rendererWaitingForRemove.Add(renderer);
                    continue;
                }
                int instanceID = renderer.GetInstanceID();
                Material mat;
                if (!_highlightingMatDict.TryGetValue(instanceID, out mat))
                {
                    // A null from the pool is still stored, so later rebuilds find that null and
                    // take the fallback branch without asking the pool again.
                    mat = MResLoader.singleton.CreateMatFromPool(_MAT_PATH);
                    _highlightingMatDict.Add(instanceID, mat);
                }
                if (mat)
                {
                    // The highlight material takes the renderer's main texture so the highlight
                    // follows its texture; submesh 0 is drawn with pass 0.
                    mat.SetTexture(MPostUber._MainTexID, renderer.sharedMaterial.GetTexture(MPostUber._MainTexID));
                    _highlightingCB.DrawRenderer(renderer, mat, 0, 0);
                }
                else
                {
                    // Fallback: the renderer is drawn again with its own shared material.
                    _highlightingCB.DrawRenderer(renderer, renderer.sharedMaterial, 0, 0);
                }
            }
            if (rendererWaitingForRemove.Count > 0)
            {
                foreach (var renderer in rendererWaitingForRemove)
                {
                    removeRenderer(renderer);
                }
            }
            MListPool<Renderer>.Release(rendererWaitingForRemove);
        }
        /// <summary>
        /// 添加高亮
        /// </summary>
        public void AddHighLightingBufferRenderer(List<Renderer> renderers)
        {
            if (renderers == null)
            {
                MDebug.singleton.AddWarningLog("推送了空渲染器组！");
                return;
            }
            if (!InitHighlightingBuffer())
            {
                return;
            }
            foreach (var renderer in renderers)
            {
                /// 非法的渲染器
                if (!MCommonEffectUtil.RenderIsValid(renderer))
                {
                    continue;
                }
                /// 己方作用的
                if (_highlightingRenderers.Contains(renderer))
                {
                    continue;
                }
                // A renderer qualifies when its shared material's shader name contains either
                // fragment; the first match adds it and stops the search.
                for (int i = _enableHighlightingShaders.Length - 1; i >= 0; i--)
                {
                    if (renderer.sharedMaterial.shader.name.IndexOf(_enableHighlightingShaders[i]) > -1)
                    {
                        _highlightingRenderers.Add(renderer);
                        break;
                    }
                }
            }
            // Attached once per setup; the flag prevents a second AddCommandBuffer for the same
            // buffer.
            if (!_isHighlightingBufferAddToCamera)
            {
                _mainCamera.AddCommandBuffer(CameraEvent.AfterForwardAlpha, _highlightingCB);
                _isHighlightingBufferAddToCamera = true;
            }
            drawHighlightingBuffer();
        }
        /// <summary>
        /// 移除高亮
        /// </summary>
        public void RemoveHighLightingBufferRenderer(List<Renderer> renderers)
        {
            // Nothing can be removed before InitHighlightingBuffer has succeeded.
            if (!_isHighlightingBufferReady)
            {
                return;
            }
            if (renderers == null || renderers.Count == 0)
            {
                MDebug.singleton.AddWarningLog("推送了空渲染器组！");
                return;
            }
            if (_highlightingRenderers == null)
            {
                MDebug.singleton.AddWarningLog("已经无高亮物体存在！");
                return;
            }
            foreach (var renderer in renderers)
            {
                if(_highlightingRenderers.Contains(renderer))
                {
                    removeRenderer(renderer);
                }
            }
            if (_highlightingRenderers.Count > 0)
            {
                drawHighlightingBuffer();
            }
            else
            {
                // Removing the last renderer releases the pools, the materials and the camera
                // attachment; the next Add sets all of them up again.
                ReleaseHighlightingBuffer();
            }
        }

        /// <summary>
        /// Drops the renderer from the highlight set and gives its highlight material back.
        /// </summary>
        private void removeRenderer(Renderer renderer)
        {
            // Looks up by instance ID, the same key drawHighlightingBuffer uses when it stores the
            // material.
            int instanceID = renderer.GetInstanceID();
            Material mat;
            if (_highlightingMatDict.TryGetValue(instanceID, out mat))
            {
                releaseMat(mat);
                _highlightingMatDict.Remove(instanceID);
            }
            _highlightingRenderers.Remove(renderer);
        }

        private static void releaseMat(Material mat)
        {
            if (mat)
            {
                // The texture reference is cleared so the pooled material does not keep holding
                // the renderer's texture.
                mat.SetTexture(MPostUber._MainTexID, null);
                MResLoader.singleton.DestroyMat(mat, true);
            }
        }
        #endregion
    }
}
