/*
 * Gives the fill Image of the required Slider a gradient material and, each frame, pushes the
 * gradient color, the width and the fill image's rect in canvas space. The material comes from the
 * MResLoader pool or from the shader path, and _isMatFromPool picks the matching release call in
 * OnDestroy. Update returns early until an Image attached to a canvas is present.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MoonCommonLib;


namespace ZalnoRel
{

    [AddComponentMenu("UI/Extensions/MUISliderGradient")]
    [ExecuteInEditMode]
    [RequireComponent(typeof(Slider))]
    public class MUISliderGradient : MonoBehaviour
    {
        const string SHADER_PATH = "RO/UI/Gradient";
        const string MAT_PATH = "Materials/UIGradient";

        private Slider _slider;
        private Image _image;
        private Material _mat;
        /// <summary>
        /// Records whether _mat came from the pool, so OnDestroy releases it through the same path.
        /// </summary>
        private bool     _isMatFromPool;

        private Material Mat
        {
            get
            {
                // A destroyed material also counts as missing here, so it is rebuilt on the next
                // access.
                if( !_mat )
                {
                    _mat = MSingleton<MResLoader>.singleton.CreateMatFromPool(MAT_PATH);
                    if (_mat)
                    {
                        _isMatFromPool = true;
                    }
                    else
                    {
                        _mat = new Material(Shader.Find(SHADER_PATH));
                    }
                }
                return _mat;
            }
        }

        [Tooltip("渐变色")]
        public Color gradientColor = Color.white;

        [Tooltip("渐变宽度")]
        public float gradientWidth = 20;

        private void OnEnable()
        {
            _slider   = GetComponent<Slider>();
            // Needs fillRect to be assigned; GetComponentInChildren checks fillRect itself before
            // its children.
            _image    = _slider.fillRect.GetComponentInChildren<Image>();
            _image.material = Mat;
        }

        private void OnDestroy()
        {
            if( _mat )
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
                _mat = null;
            }
        }

        private void Update()
        {
            if( _image == null || _image.canvas == null )
                return;

            var bounds = RectTransformUtility.CalculateRelativeRectTransformBounds(_image.canvas.transform, _image.transform);
            _image.material.SetColor("_GradientColor",  gradientColor);
            _image.material.SetFloat("_GradientWidth", gradientWidth);
            // Packs the minimum corner and the size into one vector, in canvas-local coordinates.
            _image.material.SetVector("_Rect", new Vector4(bounds.min.x, bounds.min.y, bounds.size.x, bounds.size.y));
        }
    }
}
