/*
 * Gives the required Image a radial-gradient material and, each frame, feeds it the gradient
 * color, the scale, the image center in canvas space and the fill amount. The material comes from
 * the MResLoader pool when possible, or otherwise from a new Material built from the shader path.
 * _isMatFromPool records which source was used, so OnDestroy releases the material the matching
 * way. ExecuteInEditMode makes the same updates run in the editor.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    [RequireComponent(typeof(Image))]
    [ExecuteInEditMode]
    [AddComponentMenu("UI/Extensions/MUIRadialGradient")]
    public class MUIRadialGradient : MonoBehaviour
    {
        const string SHADER_PATH = "RO/UI/RadialGradient";
        const string MAT_PATH = "Materials/UIRadialGradient";
        private Image      _image;
        private Material   _mat;
        private bool       _isMatFromPool;

        private Material Mat
        {
            get
            {
                // Unity's boolean test on an object also treats a destroyed material as missing,
                // so a new one is created.
                if( !_mat )
                {
                    _mat = MSingleton<MResLoader>.singleton.CreateMatFromPool(MAT_PATH);
                    if (_mat)
                    {
                        _isMatFromPool = true;
                    }
                    else
                    {
                        // Fallback when the pool yields nothing; this instance is owned here and
                        // destroyed directly.
                        _mat = new Material(Shader.Find(SHADER_PATH));
                    }
                }
                return _mat;
            }
        }
        
        [Tooltip("渐变色")]
        public Color gradientColor = Color.white;

        [Tooltip("渐变缩放")]
        [Range(0.0f, 1.0f)]
        public float gradientScale = 0.1f;

        private void OnEnable()
        {
            _image    = GetComponent<Image>();
            // Each enable reassigns the cached material; only the first access creates one.
            _image.material = Mat;
        }

        private void OnDestroy()
        {
            if (_mat)
            {
                if (_isMatFromPool)
                {
                    MSingleton<MResLoader>.singleton.DestroyMat(_mat, true);
                    _isMatFromPool = false;
                }
                else
                {
                    UnityEngine.Object.Destroy(_mat);
                }
                // Clearing the field means a later Mat access would build a fresh material.
                _mat = null;
            }
        }

        private void Update()
        {
            if (_image == null || _image.canvas == null)
                return;

            // The update is skipped only when both tests hold, that is, the image is not Filled
            // and its fill method is not Radial360.
            if (_image.type != Image.Type.Filled && _image.fillMethod != Image.FillMethod.Radial360)
                return;

            // The bounds are relative to the canvas root, so the center sent to the shader is in
            // canvas-local coordinates.
            var bounds = RectTransformUtility.CalculateRelativeRectTransformBounds(_image.canvas.transform, _image.transform);
            _image.material.SetColor("_GradientColor", gradientColor);
            _image.material.SetFloat("_GradientScale", gradientScale);
            _image.material.SetFloat("_CenterX", bounds.center.x);
            _image.material.SetFloat("_CenterY", bounds.center.y);
            // fillAmount, from 0 to 1, drives how far the gradient extends.
            _image.material.SetFloat("_GradientValue", _image.fillAmount);
        }


    }
}
