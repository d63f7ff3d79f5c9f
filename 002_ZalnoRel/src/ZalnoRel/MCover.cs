/*
 * Draws a highlight pass over selected child renderers of this object by recording them into a
 * CommandBuffer that the main camera runs after forward opaque geometry. CreateCover finds the
 * camera if needed, then builds or clears the buffer. It takes a cover material from the resource
 * pool, or from a shader found by name, pushes param and color into it, and records each child
 * renderer whose shader name contains a mask string. ReleaseCover, also run from OnDestroy,
 * detaches and disposes the buffer and returns or destroys the material, after which CreateCover
 * can build everything again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCover : MonoBehaviour
    {


        [TooltipAttribute("X=宽度, Y=过渡, Z=闪烁, W=闪频")]
        public Vector4 param = new Vector4(0.05f, 3f, 0.3f, 20);
        public Color color = new Color(0.85f, 0.66f, 0, 1);

        /// <summary>
        /// Shared by every MCover. It is filled from Camera.main the first time an instance
        /// initializes and reused afterwards, so covers attach to that same camera.
        /// </summary>
        private static Camera _mainCamera;
        private static Shader _coverShader;
        private CommandBuffer _commandBuffer = null;
        private Material _material = null;
        /// <summary>
        /// Records where _material came from, so ReleaseCover hands it back to the pool instead of
        /// calling Destroy on it.
        /// </summary>
        private bool _isMaterialFromPool = false;

        private bool _isInit = false;
        private bool _isAddBuffer = false;

        private const string _MATPATH = "Materials/Rpl_Cover";
        private static readonly int _paramID = Shader.PropertyToID("_CoverParams");
        private static readonly int _colorID = Shader.PropertyToID("_CoverColor");

        private static readonly string[] _shaderNameMask = new string[2] { "Monster", "Player" };

        public static MCover AttachComponent(GameObject obj)
        {
            MCover cover = obj.GetComponent<MCover>();
            if (!cover)
                cover = obj.AddComponent<MCover>();
            return cover;
        }

        private void Awake()
        {
            if (!_isInit)
            {
                Init();
            }
        }

        private void Init()
        {
            if (!_mainCamera)
            {
                _mainCamera = Camera.main;
            }

            // Stays false while no main camera exists, so each later CreateCover retries Init and
            // returns early until Camera.main finds one.
            _isInit = _mainCamera;
        }

        public void CreateCover()
        {
            CreateCover(true, _shaderNameMask);
        }

        public void CreateCover(Vector4 param, Color color, params string[] shaderNameMask)
        {
            this.param = param;
            this.color = color;
            CreateCover(true, shaderNameMask);
        }

        public void CreateCover(bool customParam, params string[] shaderNameMask)
        {
            if (!_isInit)
            {
                Init();
            }
            if (!_isInit)
            {
                return;
            }

            MSingleton<MDebug>.singleton.AddYellowLogF("######## CreateCover");

            // The buffer is registered with the camera only once. Later calls clear and re-record
            // it, so calling CreateCover again replaces the set of covered renderers instead of
            // adding a second pass.
            if (null == _commandBuffer)
            {
                _commandBuffer = new CommandBuffer();
                _mainCamera.AddCommandBuffer(CameraEvent.AfterForwardOpaque, _commandBuffer);
                _isAddBuffer = true;
            }
            else
            {
                _commandBuffer.Clear();
            }

            if (null == _material)
            {
                _material = MSingleton<MResLoader>.singleton.CreateMatFromPool(_MATPATH);
                _isMaterialFromPool = _material;
            }

            // Fallback when the pool yields nothing: a material built from the named shader is not
            // pooled, so _isMaterialFromPool stays false and ReleaseCover destroys it. If the
            // shader is missing too, the method returns with the buffer attached but empty.
            if (null == _material)
            {
                if (null == _coverShader)
                {
                    _coverShader = Shader.Find("RO/Replace/Cover");
                }
                if (null == _coverShader)
                {
                    return;
                }
                _material = new Material(_coverShader);
            }

            // With customParam false, the material keeps whatever values it already had, for
            // example from an earlier call.
            if (customParam)
            {
                _material.SetVector(_paramID, param);
                _material.SetColor(_colorID, color);
            }

            List<Renderer> renderers = MListPool<Renderer>.Get();
            GetComponentsInChildren(renderers);
            foreach (var item in renderers)
            {
                bool found = false;
                if (!item.sharedMaterial)
                {
                    continue;
                }
                // An empty mask covers every child renderer that has a shared material. Otherwise
                // a substring match on the shader name is enough, so with the default mask any
                // shader whose name contains Player is drawn.
                if (shaderNameMask.Length == 0)
                {
                    found = true;
                }
                else
                {
                    foreach (var shaderName in shaderNameMask)
                    {
                        if (item.sharedMaterial.shader.name.IndexOf(shaderName) > -1)
                        {
                            found = true;
                            break;
                        }
                    }
                }

                if (found)
                {
                    _commandBuffer.DrawRenderer(item, _material);
                }
            }

            MListPool<Renderer>.Release(renderers);
        }

        private void OnDestroy()
        {
            ReleaseCover();
        }

        public void ReleaseCover()
        {
            // Does nothing before a successful Init or when no buffer exists, so a second call, or
            // a call before CreateCover, leaves state unchanged.
            if (_isInit && null != _commandBuffer)
            {
                if (_isAddBuffer)
                {
                    _mainCamera.RemoveCommandBuffer(CameraEvent.AfterForwardOpaque, _commandBuffer);
                    _isAddBuffer = false;
                }

                MSingleton<MDebug>.singleton.AddYellowLogF("######## ReleaseCover");

                _commandBuffer.Dispose();
                _commandBuffer = null;
                if (null != _material)
                {
                    if (_isMaterialFromPool)
                    {
                        MSingleton<MResLoader>.singleton.DestroyMat(_material, true);
                    }
                    else
                    {
                        Destroy(_material);
                    }
                    _material = null;
                }
            }
        }
    }
}
