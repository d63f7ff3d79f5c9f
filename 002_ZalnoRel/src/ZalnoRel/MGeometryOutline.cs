/*
 * Draws renderers with a solid replacement material per outline color slot into the camera command
 * buffer that the base class attaches after opaque geometry. Each slot has one pooled renderer
 * list and one material. Callers fill a slot with AddRenderer. On the camera's OnPreRender the
 * base class calls drawRendererList, which records every slot's renderers with that slot's
 * material and empties the lists, so renderers must be added again for each frame. Slot lists
 * exist only between enable and disable, and materials only between Awake and OnDestroy;
 * SetMatProperty overrides one slot's color and width at run time.
 */
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Rendering;
namespace ZalnoRel
{
    public class MGeometryOutline : MOutlineBase
    {
        private List<Renderer>[] _rendererListArray = null;
        /// <summary>
        /// Default color per slot, indexed by the same value as the renderer lists and materials.
        /// initMat and drawRendererList read colorArr[i] and widthArr[i] for every i below
        /// Color_Type_Max_Value, so both arrays need at least that many entries. Slot 1, for
        /// example, draws with color (0.8, 0, 0, 0.5) and width 0.066.
        /// </summary>
        private static readonly Color[] colorArr = new[]
        {
            new Color(0.35f, 0.32f, 0.30f, 0.2f),
            new Color(0.8f, 0f, 0f, 0.5f),
            new Color(0.9f, 0.9f, 0.9f, 0.5f),
        };

        private static readonly float[] widthArr = new[]
        {
            0.033f,
            0.066f,
            0.066f,
        };

        /// <summary>
        /// One material per color slot, taken from the resource pool or built from a shader in
        /// initMat. _resIsFromPool records which, so releaseMat frees them the matching way.
        /// </summary>
        private Material[] _arrMat = null;
        
        public EOutlineColorType colorTypeByEditor = EOutlineColorType.Black;
        public Color outlineColorByEditor = Color.black;
        public float outlineWidthByEditor = 0.03f;

        protected override string getCBName()
        {
            return "GeometryOutlineCB";
        }

        protected override void initDataWhenAwake()
        {
            //初始化保存容器
            _rendererListArray = new List<Renderer>[Color_Type_Max_Value];
            //初始化材质
            initMat();
        }

        protected override void releaseDataWhenDestory()
        {
            releaseMat();
            _rendererListArray = null;
        }

        protected override void initDataWhenEnable()
        {
            for (int i = 0; i < _rendererListArray.Length; i++)
            {
                // Each enable takes fresh lists from the pool, and releaseDataWhenDisable returns
                // them.
                _rendererListArray[i] = MListPool<Renderer>.Get();
            }
        }

        /// <summary>
        /// Lists go back to the pool and slots stay null until the next enable.
        /// </summary>
        protected override void releaseDataWhenDisable()
        {
            for (int i = 0; i < _rendererListArray.Length; i++)
            {
                MListPool<Renderer>.Release(_rendererListArray[i]);
                _rendererListArray[i] = null;
            }
        }

        public override void AddRenderer(Renderer renderer, int colorTypePosID = 0, string keyWord = "")
        {
            var curRendererList = _rendererListArray[colorTypePosID];
            // While the component is inactive, the renderer is dropped and any leftovers in that
            // slot are cleared. The index is used unchecked here; AddRendererToOutlineBuffer
            // rejects values outside 0 to Color_Type_Max_Value - 1 before calling in.
            if (!isActiveAndEnabled)
            {
                curRendererList?.Clear();
            }
            else if(curRendererList != null)
            {
                curRendererList.Add(renderer);
            }
            else
            {
                MDebug.singleton.AddErrorLogF("_rendererListArray is null by colorTypePosID:{0}", colorTypePosID);
            }
        }

        /// <summary>
        /// Unity calls this before the attached camera renders. pixelChanged is false on this path,
        /// and the geometry draw does not read it.
        /// </summary>
        private void OnPreRender()
        {
            //渲染
            onPreRenderFunc(false);
        }

        protected override void drawRendererList(bool pixelChanged)
        {
            _curCB.Clear();
            if(_rendererListArray != null && _arrMat != null)
            {
                for (int i = 0; i < _rendererListArray.Length; i++)
                {
                    var curRendererList = _rendererListArray[i];
                    var curMat = _arrMat[i];
                    // On editor or PC, each slot's material is reset to its colorArr and widthArr
                    // default every frame before drawing. For that frame this replaces any values
                    // set through SetMatProperty.
                    if (MGameContext.singleton.IsUnityEditorOrPC)
                    {
                        setMat(curMat, colorArr[i], widthArr[i]);
                    }
                    // drawRenderersToCB empties the list after recording it.
                    drawRenderersToCB(curRendererList, curMat);
                }
            }
            else
            {
                MDebug.singleton.AddErrorLogF("drawRendererList is null by _rendererListArray:{0} | _arrMat:{1}", _rendererListArray, _arrMat);
            }
        }

        private void setMat(Material curMat, Color color, float width)
        {
            if (curMat)
            {
                curMat.SetColor(MPostUber._OutlineColorID, color);
                curMat.SetFloat(MPostUber._OutlineWidthID, width);
            }
        }

        private void initMat()
        {
            //创建材质
            _arrMat = new Material[Color_Type_Max_Value];
            for (int i = 0; i < _arrMat.Length; i++)
            {
                _arrMat[i] = MResLoader.singleton.CreateMatFromPool("Materials/Rpl_OutlineGeometry");
                setMat(_arrMat[i], colorArr[i], widthArr[i]);
            }
            // Only slot 0 is checked. A null there is taken to mean the pool could not supply the
            // material, so every slot is rebuilt from the shader and _resIsFromPool is set false.
            if (null == _arrMat[0])
            {
                _resIsFromPool = false;
                var curShader = Shader.Find("RO/Replace/OutlineGeometry");
                if (curShader)
                {
                    for (int i = 0; i < _arrMat.Length; i++)
                    {
                        _arrMat[i] = new Material(curShader);
                        setMat(_arrMat[i], colorArr[i], widthArr[i]);
                    }
                }
                else
                {
                    MDebug.singleton.AddErrorLog("几何描边Shader加载失败！");
                }
            }
            else
            {
                _resIsFromPool = true;
            }
            // A null that remains after the fallback means the shader was not found either.
            if (null == _arrMat[0])
            {
                MDebug.singleton.AddErrorLogF("几何材质加载失败！{0}", _resIsFromPool);
            }
        }

        private void releaseMat()
        {
            for (int i = 0; i < _arrMat.Length; i++)
            {
                var curMat = _arrMat[i];
                if (curMat)
                {
                    // Pooled materials go back through MResLoader; materials made with new
                    // Material are destroyed directly.
                    if (_resIsFromPool)
                    {
                        MResLoader.singleton.DestroyMat(curMat, false);
                    }
                    else
                    {
                        GameObject.Destroy(curMat);
                    }
                    _arrMat[i] = null;
                }
            }
            _arrMat = null;
        }

        /// <summary>
        /// Only types strictly between None and Max are accepted; the editor fields are stored
        /// even when the material array is missing.
        /// </summary>
        public void SetMatProperty(EOutlineColorType colorType, Color color, float width = 0.03f)
        {
            if (colorType > EOutlineColorType.None && colorType < EOutlineColorType.Max)
            {
                colorTypeByEditor = colorType;
                outlineColorByEditor = color;
                outlineWidthByEditor = width;
                if (_arrMat != null)
                {
                    // The enum's int value picks the same slot that AddRenderer uses for that
                    // colorTypePosID.
                    var curMat = _arrMat[MEnum2Int<EOutlineColorType>.ToInt(colorTypeByEditor)];
                    curMat.SetColor(MPostUber._OutlineColorID, outlineColorByEditor);
                    curMat.SetFloat(MPostUber._OutlineWidthID, outlineWidthByEditor);
                }
                else
                {
                    MDebug.singleton.AddErrorLog("geometry _arrMat is null");
                }
            }
            else
            {
                MDebug.singleton.AddErrorLogF("colorType is:{0}", colorType);
            }
        }
    }
}
