/*
 * Draws UI text that can embed inline images, clickable links and tag-aware truncation with a
 * trailing ellipsis. Setting text marks vertices dirty, which first shortens the raw text to the
 * rect width if needed. It then rebuilds a processed output string from the link and color markup,
 * places one pooled image object per quad tag, and counts pending image loads. When every load has
 * finished, any adjusted quad widths are written back into the text. The mesh is generated from
 * the output string. Vertex positions from that mesh place the images and define the link hit
 * boxes that the pointer handlers test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace ZalnoRel
{
    /// <summary>
    /// A Text subclass that also receives pointer click, down and up events. Each handler tests the
    /// link boxes first, then the truncated-text state, then raises the plain GameObject callback.
    /// </summary>
    public class UIRichText : UnityEngine.UI.Text, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler
    {
        #region vars

        #region private
        /// <summary>
        /// Shared scratch buffer. getOutputText builds the output string in it. UpdateQuadImage
        /// then refills it with the raw text, so image callbacks can patch quad widths before it is
        /// written back.
        /// </summary>
        StringBuilder _TextBuilder = new StringBuilder();
        /// <summary>
        /// Per-sprite size overrides keyed by sprite name. It is created lazily from a dictionary
        /// pool, and its values are pooled objects released on Release and OnDestroy.
        /// </summary>
        Dictionary<string, CustomImgSet> _customImgDic = null;
        /// <summary>
        /// Kept in step with _imagesVertexIndex: entry i of each list belongs to the i-th quad tag.
        /// The pool can hold more images than there are indices, because _createNewImg only grows
        /// it.
        /// </summary>
        List<SpriteFrameAnimationImage> _imagePool = null;

        ///顶点数对应图片index索引
        List<int> _imagesVertexIndex = null;

        //超链接信息列表
        List<HrefInfo> _hrefInfos = null;

        //文本超链接点击事件
        private HrefClickEvent _onHrefClick = null;
        private HrefClickEvent _onHrefDown = null;

        private HrefClickEvent _onHrefUp = null;

        private HidingTextClickEvent _onHidingTextClick = null;
        private HidingTextClickEvent _onHidingTextDown = null;
        private HidingTextClickEvent _onHidingTextUp = null;

        string markList = null;
        [UnityEngine.HideInInspector]
        public bool isUseDefaultHrefColor = true;

        /// <summary>
        /// Processed string the mesh and preferred sizes are built from. It stays null until
        /// UpdateQuadImage runs while the component is active on an enabled canvas.
        /// </summary>
        private string _outputText;
        private StringBuilder textStr;
        private MatchEvaluator _matchFunc;
        #endregion
        /// <summary>
        /// 图片点击字典
        /// </summary>
        Dictionary<string, ImgClickEvent> _imgClickDic = null;

        /// <summary>
        /// One value shared by every quad. Each image callback overwrites it, and OnPopulateMesh
        /// reads whatever was written last.
        /// </summary>
        Vector2 interval = Vector2.one;

        /// <summary>
        /// Set by cutString when the width budget reached zero. Every pointer handler checks it
        /// before raising the hidden-text events.
        /// </summary>
        bool _hidingTextWithEllipsis = false;

        [HideInInspector]
        [SerializeField]
        bool _useEllipsis = false;

        /// <summary>
        /// Cached pixel width of the ellipsis suffix. Zero means it has not been measured yet.
        /// </summary>
        int _suffixLen = 0;

        /// <summary>
        /// Plain callbacks raised with this GameObject after any link or hidden-text handling.
        /// Release sets them to null.
        /// </summary>
        public MUIListenerBase.UIEventDelegate onClick;
        public MUIListenerBase.UIEventDelegate onDown;
        public MUIListenerBase.UIEventDelegate onUp;
        #endregion

        #region properties
        /// <summary>
        /// The event is taken from the action object pool on first read, so reading the property
        /// never returns null. OnDestroy hands the event back to the pool.
        /// </summary>
        public HrefClickEvent onHrefClick
        {
            get { return _onHrefClick ?? (this._onHrefClick = MActionObjectPool<HrefClickEvent>.Get()); }
        }
        public HrefClickEvent onHrefDown
        {
            get { return _onHrefDown ?? (this._onHrefDown = MActionObjectPool<HrefClickEvent>.Get()); }
        }

        public HrefClickEvent onHrefUp
        {
            get { return _onHrefUp ?? (this._onHrefUp = MActionObjectPool<HrefClickEvent>.Get()); }
        }

        /// <summary>
        /// Same lazy pooled creation as the link events. These fire only while
        /// hidingTextWithEllipsis is true.
        /// </summary>
        public HidingTextClickEvent onHidingTextClick
        {
            get
            {
                if (_onHidingTextClick == null)
                {
                    _onHidingTextClick = MActionObjectPool<HidingTextClickEvent>.Get();
                }
                return _onHidingTextClick;
            }
        }
        public HidingTextClickEvent onHidingTextDown
        {
            get
            {
                if (_onHidingTextDown == null)
                {
                    _onHidingTextDown = MActionObjectPool<HidingTextClickEvent>.Get();
                }
                return _onHidingTextDown;
            }
        }
        public HidingTextClickEvent onHidingTextUp
        {
            get
            {
                if (_onHidingTextUp == null)
                {
                    _onHidingTextUp = MActionObjectPool<HidingTextClickEvent>.Get();
                }
                return _onHidingTextUp;
            }
        }

        /// <summary>
        /// Bottom-left corner of the first quad with non-zero height, shifted by this rect's
        /// anchoredPosition. It is updated on every mesh rebuild that finds such a quad.
        /// </summary>
        public Vector2 FirstChatPos { get; private set; }

        /// <summary>
        /// Top-right corner of the same quad, with the same anchoredPosition offset.
        /// </summary>
        public Vector2 FirstChatRightTopPos { get; private set; }

        /// <summary>
        /// Delegate wrapping _doCutString, created once and reused by every cutString call.
        /// </summary>
        public MatchEvaluator MatchFunc
        {
            get
            {
                if (_matchFunc == null)
                {
                    _matchFunc = new MatchEvaluator(_doCutString);
                }
                return _matchFunc;
            }
        }

        /// <summary>
        /// The setter marks vertices dirty, so turning the option on or off re-runs truncation and
        /// image placement.
        /// </summary>
        [HideInInspector]
        public bool useEllipsis
        {
            get { return _useEllipsis; }
            set
            {
                _useEllipsis = value;
                SetVerticesDirty();
            }
        }

        /// <summary>
        /// Runs truncation only when useEllipsis is on and horizontal wrapping is not Overflow. The
        /// text is reassigned only when cutString actually changed it.
        /// </summary>
        private void delCuttingText()
        {
            if (!useEllipsis)
            {
                return ;
            }

            var mode =this.horizontalOverflow;
            if (mode == HorizontalWrapMode.Overflow)
            {
                return ;
            }

            var curText = text;
            var newText = cutString(text);
            if (! string.Equals(curText,newText))
            {
                //避免死循环.
                text = newText;
            }
        }
        #endregion

        #region override

        /// <summary>
        /// Runs after the base dirty marking. Truncation goes first, so UpdateQuadImage parses the
        /// already shortened text.
        /// </summary>
        public override void SetVerticesDirty()
        {
            base.SetVerticesDirty();
            delCuttingText();
            UpdateQuadImage();
        }

        /// <summary>
        /// A single pool adapter id shared by all instances. It stays -1 in editor mode, where
        /// images are created directly instead.
        /// </summary>
        static int _GoPoolAdapterId = -1;

        //когда вызывается RichText 
        protected override void Awake()
        {
            base.Awake();
            // Registers the create and release hooks once per process. The lists taken from pools
            // here are returned in OnDestroy.
            if (_GoPoolAdapterId < 0 && !MGameContext.singleton.IsGameEditorMode)
            {
                _GoPoolAdapterId = MResGoPool.singleton.Register(onCreateImg, onReleaseImg);
            }
            _imagesVertexIndex = MListPool<int>.Get();
            _imagePool = MListPool<SpriteFrameAnimationImage>.Get();
            _hrefInfos = MListPool<HrefInfo>.Get();
        }
        /// <summary>
        /// Pool creation hook. It adds the animated image component and the listener component that
        /// _createNewImg and SetImageClickFunc rely on.
        /// </summary>
        private void onCreateImg(GameObject go)
        {
            go.name = "RichTextImg";
            go.AddComponent<SpriteFrameAnimationImage>();
            MCsUIListener.Get(go);
            // The image sits inside a layout-driven parent, so it is excluded from layout to keep
            // it from shifting neighbouring elements.
            var le = go.AddComponent<UnityEngine.UI.LayoutElement>();
            le.ignoreLayout = true;
        }
        /// <summary>
        /// Pool release hook. It stops any running animation and drops the click handler, so a
        /// reused image carries nothing over.
        /// </summary>
        private void onReleaseImg(GameObject go)
        {
            var sp = go.GetComponent<SpriteFrameAnimationImage>();
            sp.StopAnimation();
            MCsUIListener.Get(go).onClick = null;
        }
        /// <summary>
        /// Removes every placed image. In editor mode the object is destroyed outright; otherwise
        /// it goes back to the object pool. Both lists end up empty.
        /// </summary>
        private void clearImagePool()
        {
            if (_imagesVertexIndex != null)
            {
                _imagesVertexIndex.Clear();
            }
            if (_imagePool != null)
            {
                for (int i = 0, max = _imagePool.Count; i < max; i++)
                {
                    if (MGameContext.singleton.IsGameEditorMode)
                    {
                        UnityEngine.Object.Destroy(_imagePool[i].gameObject);
                    }
                    else
                    {
                        MResGoPool.singleton.DestroyGo(_imagePool[i].gameObject);
                    }
                }
                _imagePool.Clear();
            }
        }

        /// <summary>
        /// The raw markup text. Assigning a different value throws away the current images first,
        /// and the base setter then marks the graphic dirty, which starts the whole rebuild again.
        /// </summary>
        public override string text
        {
            get
            {
                return base.text;
            }
            set
            {
                if (base.text != value)
                {
                    clearImagePool();
                    base.text = value;
                }
            }
        }
        /// <summary>
        /// If the new parent leaves the component inactive or off an enabled canvas, images are
        /// cleared, because UpdateQuadImage would not place them.
        /// </summary>
        protected override void OnTransformParentChanged()
        {
            base.OnTransformParentChanged();
            if (!(IsActive() && canvas != null && canvas.enabled))
            {
                clearImagePool();
                // When this object has gone back into the object pool, its text is emptied so a
                // reused instance starts blank.
                if (MResGoPool.singleton.IsInObjPool(transform))
                {
                    text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Returns the pooled link events, lists and dictionaries, and the image objects, then
        /// clears the fields. This keeps a later access from touching released instances.
        /// </summary>
        protected override void OnDestroy()
        {
            if (_onHrefClick != null)
            {
                MActionObjectPool<HrefClickEvent>.Release(_onHrefClick);
                _onHrefClick = null;
            }
            if (_onHrefDown != null)
            {
                MActionObjectPool<HrefClickEvent>.Release(_onHrefDown);
                _onHrefDown = null;
            }
            if (_onHrefUp != null)
            {
                MActionObjectPool<HrefClickEvent>.Release(_onHrefUp);
                _onHrefUp = null;
            }
            if (_imagePool != null)
            {
                for (int i = 0, max = _imagePool.Count; i < max; i++)
                {
                    MResGoPool.singleton.DestroyGo(_imagePool[i].gameObject);
                }
                MListPool<SpriteFrameAnimationImage>.Release(_imagePool);
                _imagePool = null;
            }
            if (_imagesVertexIndex != null)
            {
                MListPool<int>.Release(_imagesVertexIndex);
                _imagesVertexIndex = null;
            }
            if (_hrefInfos != null)
            {
                MListPool<HrefInfo>.Release(_hrefInfos);
                _hrefInfos = null;
            }

            if (_customImgDic != null)
            {
                foreach( var pair in _customImgDic)
                {
                    MActionObjectPool<CustomImgSet>.Release(pair.Value);
                }
                MDictionaryPool<string, CustomImgSet>.Release(_customImgDic);
                _customImgDic = null;
            }

            ClearImgClickInfo();
            base.OnDestroy();
        }

        /// <summary>
        /// Resets the component for reuse. It clears listeners, callbacks, image objects and custom
        /// size entries but keeps the pooled containers themselves. Reading the link event
        /// properties here creates them if they did not exist.
        /// </summary>
        public void Release()
        {
            onHrefClick?.RemoveAllListeners();
            onHrefDown?.RemoveAllListeners();
            onHrefUp?.RemoveAllListeners();
            onClick = null;
            onDown = null;
            onUp = null;

            if( _imagesVertexIndex != null )
            {
                _imagesVertexIndex.Clear();
            }

            if (_hrefInfos != null)
            {
                _hrefInfos.Clear();
            }

            if( _imagePool != null )
            {
                for (int i = 0, max = _imagePool.Count; i < max; i++)
                {
                    MResGoPool.singleton.DestroyGo(_imagePool[i].gameObject);
                }
                _imagePool.Clear();
            }

            if (_customImgDic != null )
            {
                foreach (var pair in _customImgDic)
                {
                    MActionObjectPool<CustomImgSet>.Release(pair.Value);
                }
                _customImgDic.Clear();
            }
        }
        #endregion

        #region UpdateQuadImage

        /// <summary>
        /// Matches an inline image tag with five fields in fixed order: sprite name, atlas name,
        /// size, width and anim. Size and width accept an optional decimal part and a trailing
        /// percent sign.
        /// </summary>
        private static readonly Regex _Regex = new Regex("<quad spname=(.+?) atname=(.+?) size=(\\d*\\.?\\d+%?) width=(\\d*\\.?\\d+%?) anim=(.+?)/>", RegexOptions.Singleline);
        /// <summary>
        /// Captures the link name (everything up to the first whitespace or closing bracket) in
        /// group 1 and the shown text in group 2. The lazy match stops at the nearest closing tag.
        /// </summary>
        private static readonly Regex _HrefRegex = new Regex(@"<a href=([^>\n\s]+)>(.*?)(</a>)", RegexOptions.Singleline);

        /// <summary>
        /// Matches a color tag whose value is a letters-only name wrapped in double dollar signs,
        /// for example "&lt;color=$$Blue$$&gt;"; the name goes into group 1.
        /// </summary>
        private static readonly Regex _ColorRegex = new Regex(@"<color\s*?=\s*?\$\$([a-zA-Z]*?)\$\$>", RegexOptions.Singleline);

        private static readonly string _suffix = "...";
        /// <summary>
        /// Matches runs of markup tags other than quad tags.
        /// </summary>
        private static readonly Regex _ReplaceRegex = new Regex("((?!<quad)<[^<>]+>)+", RegexOptions.Singleline);
        /// <summary>
        /// Each alternative is one unit for truncation: plain text just before a tag, plain text
        /// just after a tag, a whole quad tag, or a whole tag-free string. Newlines never belong to
        /// a plain-text run.
        /// </summary>
        private static readonly Regex _CutRegex = new Regex(@"[^\n<>]+(?=<)|(?<=>)[^\n<>]+|<quad[^\n<>]+>|^[^\n<>]+$", RegexOptions.Singleline);
        /// <summary>
        /// Does nothing unless the component is active on an enabled canvas. For each quad tag
        /// found in the output text, it records the tag's vertex index, takes or creates an image,
        /// and starts an animation or an async sprite load.
        /// </summary>
        protected void UpdateQuadImage()
        {
            if (!(IsActive() && canvas != null && canvas.enabled)) return;
            // Must run before _TextBuilder is refilled below, because getOutputText uses the same
            // builder as scratch space.
            _outputText = getOutputText();
            //拆成方法:变量作用溢出.
            _imagesVertexIndex.Clear();
            // The builder is reset to the raw text, so the load callbacks patch quad widths in the
            // raw markup rather than in the output string.
            _TextBuilder.Clear();
            _TextBuilder.Append(text);
            var matches = _Regex.Matches(_outputText);
            // One pending completion per quad. Every branch below, including the error paths,
            // later calls _try_update_text exactly once.
            _counter = matches.Count;
            foreach (Match match in matches)
            {
                int strIdx = match.Index;
                // Vertex indices come from the output string, which is the same string
                // OnPopulateMesh renders.
                var vIdx = _calc_vertex_idx(strIdx);
                _imagesVertexIndex.Add(vIdx);
                // Grows the pool only when there are more indices than images, so the image at
                // position Count-1 lines up with the index just added.
                _createNewImg();
                var img = _imagePool[_imagesVertexIndex.Count - 1];
                img.StopAnimation();
                img.enabled = true;
                RichTextRegexData data = new RichTextRegexData(match);
                interval = Vector2.one;
                // A tag without a sprite or atlas name still uses up its pending count, so the
                // final text write can still happen.
                if (string.IsNullOrEmpty(data._sp_name) || string.IsNullOrEmpty(data._at_name))
                {
                    MDebug.singleton.AddErrorLogF("[RichText] str matched, but no img info, str: {0}", match.Value);
                    _try_update_text();
                    continue;
                }

                //播放动画
                if (data._anim)
                    _set_anim(img, data);
                //设置图片
                else
                {
                    // Loads the sprite asynchronously. The parsed data is passed along so
                    // _on_sp_loaded can size the image and patch the tag.
                    img.SetImageAsync(data._at_name, data._sp_name, false, _on_sp_loaded, data);
                    SetImageClickFunc(img, data._sp_name);
                }
            }
        }
        /// <summary>
        /// Runs when a sprite load finishes. A custom size entry for the sprite name takes priority
        /// over sizing from the sprite itself. Every path ends in _try_update_text.
        /// </summary>
        private void _on_sp_loaded(SpriteFrameAnimationImage img, object param_data)
        {
            RichTextRegexData data = (RichTextRegexData)param_data;
            CustomImgSet imgSet;
            // Custom sizes apply only when useCustomSize is set. Otherwise the image keeps its
            // current sizeDelta, which still feeds into interval.
            if (_customImgDic != null && _customImgDic.TryGetValue(data._sp_name, out imgSet))
            {
                if (imgSet.useCustomSize)
                    img.rectTransform.sizeDelta = new Vector2(imgSet.width, imgSet.height);
                // For example, a 40×40 image with a tag size of 20 gives interval (2, 2).
                interval = img.rectTransform.sizeDelta / data._size;
                _try_update_text();
                return;
            }
            // A failed load is logged and still counted as finished.
            if (null == img.sprite)
            {
                MDebug.singleton.AddErrorLogF("[UI Rich Text] img sprite load failed, info: {0}", data._value);
                _try_update_text();
                return;
            }

            RectTransform imgTransform = img.rectTransform;
            Vector2 nativeSize = new Vector2(img.sprite.rect.width, img.sprite.rect.height);
            var setFontSize = fontSize;
            Vector2 displaySize = Vector2.zero;

            // Sizes the image so its longer side equals 1.5 times the font size.
            displaySize = _calcDisplaySize(nativeSize, setFontSize * 1.5f);

            imgTransform.sizeDelta = displaySize;
            // Sprites whose name does not start with the emoji prefix get extra horizontal room of
            // 0.33 font sizes. For example, at font size 20 a 30-wide image is measured as 36.6.
            if (!img.sprite.name.StartsWith(C_STR_EMOJI_SPRITE_TITLE))
                displaySize.x += C_FLOAT_SPACE_RATE * setFontSize;
            interval = displaySize / data._size;
            // When the derived width differs from the width already in the tag, that tag is
            // rewritten in the buffer. The next layout pass then reserves the new width.
            if (!Equals(interval.x, data._width))
            {
                //由于要生成gif图片,图片尺寸必须放在规定的区域内
                //表情buff缩小自动替换文字
                string oldStr = SharedStringBuilder.Get().Append("width=").Append(data._width).ToString();
                string newStr = SharedStringBuilder.Get().Append("width=").Append(interval.x).ToString();
                string newData = SharedStringBuilder.Get().Append(data._value).Replace(oldStr, newStr).ToString();
                // Replaces every occurrence of this exact tag text, so identical quad tags are all
                // rewritten together.
                _TextBuilder = _TextBuilder.Replace(data._value, newData);
            }
            _try_update_text();
        }
        /// <summary>
        /// Counts down one pending quad. Only the call that brings the count to zero writes the
        /// buffered text back. The write is skipped when the text is unchanged, which prevents an
        /// endless reassign-and-rebuild cycle.
        /// </summary>
        private void _try_update_text()
        {
            _counter--;
            if (0 < _counter) return;
            if (0 > _counter) { MDebug.singleton.AddErrorLogF("[UI Rich Text] invalid counter value: {0}", _counter); return; }
            var newText = _TextBuilder.ToString();
            if (string.Equals(text, newText)) return;
            text = newText;
        }
        /// <summary>
        /// Starts a frame animation and takes the tag size from the image width that SetAnimation
        /// produces, so that call has to come first.
        /// </summary>
        private void _set_anim(SpriteFrameAnimationImage img, RichTextRegexData data)
        {
            if (null == img)
            {
                MDebug.singleton.AddErrorLogF("[UI Rich Text] img is null");
                _try_update_text();
                return;
            }
            img.Size = fontSize * 0.02777f;
            img.AddIndex = -1;
            img.TailShort = true;
            img.SetAnimation(data._at_name, data._sp_name, 9, 0.111f);
            // Overwrites the parsed size with the animated image's actual width.
            data._size = img.rectTransform.sizeDelta.x;
            interval = img.rectTransform.sizeDelta * 0.033f;
            _try_update_text();
        }
        private int _counter;
        /// <summary>
        /// Lays out the output text up to the end of this quad tag with the current generation
        /// settings. The last generated vertex is returned, so it belongs to the quad's glyph and
        /// OnPopulateMesh can find its corners at idx, idx-2 and idx-3.
        /// </summary>
        private int _calc_vertex_idx(int str_idx)
        {
            var endIdx = _Regex.Match(_outputText.Substring(str_idx)).Length + str_idx;
            string str = _outputText.Substring(0, endIdx);
            Rect rect = this.rectTransform.rect;
            var s = GetGenerationSettings(rect.size);
            var g = new TextGenerator(str.Length);
            g.Populate(str, s);
            return g.verts.Count - 1;
        }
        /// <summary>
        /// Adds at most one image per call, and only when _imagesVertexIndex has outgrown the pool.
        /// New images are parented to this rect with a reset local transform and inherit its layer.
        /// </summary>
        private void _createNewImg()
        {
            // Existing pooled images are reused without being re-parented or reset.
            if (_imagesVertexIndex.Count <= _imagePool.Count) return;
            GameObject go = null;
            if (MGameContext.singleton.IsGameEditorMode)
            {
                go = new GameObject("RichTextImg");
                go.AddComponent<SpriteFrameAnimationImage>();
                MCsUIListener.Get(go);
            }
            else
            {
                go = MResGoPool.singleton.CreateGo(_GoPoolAdapterId);
            }
            var img = go.GetComponent<SpriteFrameAnimationImage>();
            go.layer = gameObject.layer;
            var imgTransform = go.transform as RectTransform;
            if (imgTransform)
            {
                imgTransform.SetParent(rectTransform);
                imgTransform.localPosition = Vector3.zero;
                imgTransform.localRotation = Quaternion.identity;
                imgTransform.localScale = Vector3.one;
            }
            // Raycasting starts off. SetImageClickFunc turns it on only for sprites with a
            // registered click handler.
            img.raycastTarget = false;
            _imagePool.Add(img);
        }

        /// <summary>
        /// Scales both sides by fontSize / 82. For example, font size 41 halves a 64×64 sprite to
        /// 32×32. A font size of zero or less returns the native size.
        /// </summary>
        private Vector2 _calcDisplaySizeFullScale(Vector2 imgNativeSize, float fontSize)
        {
            if (0f >= fontSize)
            {
                MDebug.singleton.AddErrorLogF("[UI Rich Text] font size invalid");
                return imgNativeSize;
            }
            float scale = fontSize / C_FLOAT_ORIGIN_FONT_SIZE;
            return new Vector2(imgNativeSize.x * scale, imgNativeSize.y * scale);
        }

        /// <summary>
        /// Fixes the height to the scaled font size and scales the width in proportion. For
        /// example, a 64×32 sprite at 30 becomes 60×30.
        /// </summary>
        private Vector2 _calcDisplaySizeByHeight(Vector2 imgNativeSize, float scaledFontSize)
        {
            if (0f >= scaledFontSize)
            {
                MDebug.singleton.AddErrorLogF("[UI Rich Text] font size invalid");
                return imgNativeSize;
            }
            var adapterX = _calcScaledValue(imgNativeSize.y, imgNativeSize.x, scaledFontSize);
            return new Vector2(adapterX, scaledFontSize);
        }

        /// <summary>
        /// Fits the longer side to scaledFontSize and keeps the aspect ratio. For example, 64×32 at
        /// 30 gives (30, 15) and 32×64 gives (15, 30). Square sprites take the first branch.
        /// </summary>
        public Vector2 _calcDisplaySize(Vector2 imgNativeSize, float scaledFontSize)
        {
            if (0f >= scaledFontSize)
            {
                MDebug.singleton.AddErrorLogF("[UI Rich Text] font size invalid");
                return imgNativeSize;
            }
            if( imgNativeSize.x <= imgNativeSize.y)
            {
                var adapterX = _calcScaledValue(imgNativeSize.y, imgNativeSize.x, scaledFontSize);
                return new Vector2(adapterX, scaledFontSize);
            }
            else
            {
                var adapterY = _calcScaledValue(imgNativeSize.x, imgNativeSize.y, scaledFontSize);
                return new Vector2(scaledFontSize, adapterY);
            }
        }

        /// <summary>
        /// Returns targetValue scaled by templateValue / scrValue. A scrValue of zero gives
        /// infinity or NaN.
        /// </summary>
        public float _calcScaledValue(float scrValue,float targetValue,float templateValue)
        {
            return (templateValue / scrValue) * targetValue;
        }

        const float C_FLOAT_SPACE_RATE = 0.33f;
        const float C_FLOAT_ORIGIN_FONT_SIZE = 82.0f;
        #endregion

        #region try remove image/href
        public void DelImageById()
        {
            text = _outputText.Substring(9, 80);
        }
        public void DelHrefById()
        {
            text = _outputText.Substring(9, 80);
        }
        #endregion
        /// <summary>
        /// Sets the width budget to the rect width in whole pixels, then rewrites each run matched
        /// by _CutRegex through _doCutString. Runs are handled left to right and share that single
        /// budget.
        /// </summary>
        private string cutString(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return string.Empty;
            }
            _hidingTextWithEllipsis = false;
            var matchStr = _ReplaceRegex.Replace(str, "");
            // A budget of zero makes every plain-text run come back empty, while quad tags are
            // kept.
            _CharacterWidthVisible = Mathf.FloorToInt(rectTransform.rect.size.x);
            str = _CutRegex.Replace(str, MatchFunc);
            // The budget reaches exactly zero only after a run overflowed or filled it completely.
            // In both cases the text is flagged as hidden.
            if (_CharacterWidthVisible == 0)
            {
                _hidingTextWithEllipsis = true;
            }
            return str;
        }

        public bool hidingTextWithEllipsis
        {
            get
            {
                return _hidingTextWithEllipsis;
            }
        }

        int _CharacterWidthVisible = 0;
        /// <summary>
        /// Measured once from the font's character advances and cached. A measured width of zero is
        /// measured again on the next read.
        /// </summary>
        public int SuffixLen
        {
            get
            {
                if (_suffixLen == 0)
                {
                    _suffixLen = calculateWidthOfText(_suffix);
                }
                return _suffixLen;
            }
        }

        /// <summary>
        /// Sums glyph advances at the current font size and style. The characters are requested in
        /// the font texture first, so their info is filled in.
        /// </summary>
        int calculateWidthOfText(string str)
        {
            var sumWidth = 0;

            font.RequestCharactersInTexture(str, fontSize, fontStyle);
            var chars = str.ToCharArray();
            foreach (var character in chars)
            {
                CharacterInfo info;
                font.GetCharacterInfo(character, out info, fontSize);
                sumWidth += info.advance;
            }

            return sumWidth;
        }

        /// <summary>
        /// Keeps quad tags whole and never charges them against the budget. For plain text it
        /// charges each glyph's advance; on overflow it cuts at the last position that still leaves
        /// room for the suffix and appends "...".
        /// </summary>
        string _doCutString(Match m)
        {
            if (!(_CharacterWidthVisible > 0))
            {
                return "";
            }
            var replaces = m.ToString();
            // Any run containing a quad tag is returned unchanged.
            if (replaces.Contains("<quad"))
            {
                return  replaces;
            }

            font.RequestCharactersInTexture(replaces,fontSize,fontStyle);
            int charCount = 0;
            int lastShowIndex = 0;
            bool willOutOfCharLimit = false;
            char[] tempCharArray = replaces.ToCharArray();
            foreach (char c in tempCharArray)
            {
                CharacterInfo info;
                font.GetCharacterInfo(c, out info, fontSize);
                // Records the first character whose advance no longer fits alongside the ellipsis.
                // For example, with a budget of 100, a suffix of 12 and 10-pixel glyphs, this
                // happens at index 8, when 20 pixels remain.
                if (info.advance > _CharacterWidthVisible-SuffixLen && lastShowIndex == 0)  //这一段的末尾
                {
                    lastShowIndex = charCount;//这一段可能显示的最后一个字符
                }

                if (info.advance > _CharacterWidthVisible)  //代表显示的字符已经多了
                {
                    willOutOfCharLimit = true;
                    break;
                }
                _CharacterWidthVisible -= info.advance;
                charCount++;
            }
            // Continuing that example, index 10 finds the budget at 0, so the first 8 characters
            // plus the suffix come back and later runs become empty.
            if (willOutOfCharLimit) //理论上是将多出来的截掉
            {
                _CharacterWidthVisible = 0;
                //需要截取3个点
                return replaces.Substring(0, lastShowIndex) + _suffix;
            }

            // A run that fits, even one that fills the budget exactly, is returned whole without
            // an ellipsis.
            return replaces.Substring(0, charCount);
        }

        /// <summary>
        /// Walks the mesh four vertices at a time and reads vertex 1 as the top-right corner and
        /// vertex 3 as the bottom-left corner. It returns the first quad whose corners differ in
        /// height, so zero-height quads are skipped.
        /// </summary>
        private bool tryGetFirstValidPos(VertexHelper toFill, ref UIVertex leftBottomVertex, ref UIVertex rightTopVertex)
        {
            if (toFill == null || toFill.currentVertCount < 3)
            {
                return false;
            }

            var vertCount = toFill.currentVertCount;
            bool found = false;
            int offset = 0;
            // Stops before a quad whose fourth vertex would be out of range.
            while (!found && offset + 3 < vertCount)
            {
                toFill.PopulateUIVertex(ref rightTopVertex, offset + 1);
                toFill.PopulateUIVertex(ref leftBottomVertex, offset + 3);
                if (Mathf.Abs(rightTopVertex.position.y - leftBottomVertex.position.y) > 1e-05f)
                {
                    found = true;
                    break;
                }
                offset += 4;
            }
            return found;
        }

        /// <summary>
        /// Builds the base mesh from the output string instead of the raw markup, then uses the
        /// mesh to place images and compute link boxes. Nothing is drawn while the component is
        /// inactive or its canvas is off.
        /// </summary>
        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            if (!(IsActive() && canvas != null && canvas.enabled))
                return;
            // m_Text is swapped only for the base call and restored right away, so the text
            // property still returns the raw markup.
            var oldText = m_Text;
            m_Text = _outputText;
            base.OnPopulateMesh(toFill);
            m_Text = oldText;

            UIVertex lb = new UIVertex();
            UIVertex rt = new UIVertex();

            var count = toFill.currentVertCount;
            if (count > 3)
            {
                toFill.PopulateUIVertex(ref lb, 3);
                if (tryGetFirstValidPos(toFill, ref lb, ref rt))
                {
                    // Mesh positions are local to this rect, so anchoredPosition is added to move
                    // them into the parent's space.
                    FirstChatPos = (Vector2)lb.position + rectTransform.anchoredPosition;
                    FirstChatRightTopPos = (Vector2)rt.position + rectTransform.anchoredPosition;
                }

                // Raised only when the mesh holds more than three vertices.
                if( null != PopulateMeshAct )
                {
                    PopulateMeshAct();
                }
            }

            //更新图文混排
            for (int i = 0, max = _imagesVertexIndex.Count; i < max; i++)//替换文字位置
            {
                int idx = _imagesVertexIndex[i];
                var rt2 = _imagePool[i].rectTransform;
                var size = rt2.sizeDelta;

                // A quad whose glyph is missing from the mesh, for example because it was cut off,
                // has its image hidden by scaling it to zero.
                if (idx < count)
                {
                    rt2.localScale = Vector3.one;

                    toFill.PopulateUIVertex(ref lb, idx);
                    toFill.PopulateUIVertex(ref rt, idx-2);
                    // The offset comes from the shared interval value. The image's horizontal
                    // centre is taken from the glyph's two corner vertices.
                    var scaleY = fontSize * interval.x /rt2.sizeDelta.y;
                    rt2.anchoredPosition = new Vector2((lb.position.x + rt.position.x+scaleY)/2, lb.position.y + fontSize /2.0f - scaleY / 2);
                    //替换空白文字（不替换会有黑块）x
                    toFill.PopulateUIVertex(ref lb, idx-3);
                    var pos = lb.position;
                    for (int j = idx; j > idx - 3; j--)
                    {
                        toFill.PopulateUIVertex(ref lb, idx);
                        lb.position = pos;
                        lb.uv0 = Vector2.zero;          //换一个统一uv
                        toFill.SetUIVertex(lb, j);
                    }
                }
                else
                {
                    // The image stays in the pool with zero scale rather than being removed.
                    rt2.localScale = Vector3.zero;
                }
            }

            if (_hrefInfos != null)
            {
                for (int i = 0, max = _hrefInfos.Count; i < max; i++)
                {
                    var hrefInfo = _hrefInfos[i];
                    hrefInfo.boxes.Clear();

                    // Links that start past the generated vertices get no boxes.
                    if (hrefInfo.startIndex >= toFill.currentVertCount)
                    {
                        continue;
                    }

                    toFill.PopulateUIVertex(ref lb, hrefInfo.startIndex);
                    var pos = lb.position;

                    var bounds = new Bounds(pos, Vector3.zero);
                    for (int j = hrefInfo.startIndex, m = hrefInfo.endIndex; j < m; j++)
                    {
                        if (j >= toFill.currentVertCount)
                        {
                            break;
                        }
                        toFill.PopulateUIVertex(ref lb, j);
                        pos = lb.position;
                        // Vertices are visited in order, so a jump to the left means the link text
                        // wrapped. The current box is then closed and a new one started on the
                        // next line.
                        if (pos.x < bounds.min.x) // 换行重新添加包围框
                        {
                            hrefInfo.boxes.Add(new Rect(bounds.min, bounds.size));
                            bounds = new Bounds(pos, Vector3.zero);
                        }
                        else
                        {
                            bounds.Encapsulate(pos); // 扩展包围框
                        }
                    }

                    // Closes the last box. A link therefore always has at least one box once its
                    // start vertex exists.
                    hrefInfo.boxes.Add(new Rect(bounds.min, bounds.size));
                }
                // An external step rebuilds the link boxes from this component and the finished
                // mesh.
                MIBELIX.RichTextLinks20260918.RebuildBoxes(this, toFill);
            }
        }

        /// <summary>
        /// Measures the output string when the text contains links, so the link markup does not
        /// count toward the width. The same swap-and-restore of m_Text is used as in
        /// OnPopulateMesh.
        /// </summary>
        public override float preferredWidth
        {
            get
            {
                if (ContainHref)
                {
                    var oldText = m_Text;
                    m_Text = _outputText;
                    var result = base.preferredWidth;
                    m_Text = oldText;
                    return result;
                }
                else
                {
                    return base.preferredWidth;
                }
            }
        }

        /// <summary>
        /// Runs the link regex on the raw text each time it is read.
        /// </summary>
        public bool ContainHref
        {
            get
            {
                var matches = _HrefRegex.Matches(text);
                return matches.Count > 0;
            }
        }

        /// <summary>
        /// Same swap as preferredWidth, applied to the height.
        /// </summary>
        public override float preferredHeight
        {
            get
            {
                if (ContainHref)
                {
                    var oldText = m_Text;
                    m_Text = _outputText;
                    var result = base.preferredHeight;
                    m_Text = oldText;
                    return result;
                }
                else
                {
                    return base.preferredHeight;
                }
            }
        }

        /// <summary>
        /// Converts the pointer to local coordinates with the UI camera. It returns the first link,
        /// in list order, that has a box containing the point.
        /// </summary>
        bool isClickHref(PointerEventData eventData, out string hrefName)
        {
            hrefName = null;
            bool result = false;
            Vector2 lp;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, eventData.position, MUIManager.singleton.UICamera, out lp);
            for (int i = 0, max = _hrefInfos.Count; i < max; i++)
            {
                var boxes = _hrefInfos[i].boxes;
                var hrefname = _hrefInfos[i].hrefname;
                for (int j = 0; j < boxes.Count; j++)
                {
                    if (boxes[j].Contains(lp))
                    {
                        hrefName = hrefname;
                        return true;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the shown text of the first link with this name, or an empty string if there is
        /// none.
        /// </summary>
        public string GetHrefValue(string hrefName)
        {
            for (int i = 0, max = _hrefInfos.Count; i < max; i++)
            {
                if (_hrefInfos[i].hrefname == hrefName)
                {
                    return _hrefInfos[i].hrefValue;
                }
            }
            return "";
        }
        /// <summary>
        /// Handles a click in the order link, hidden text, then generic. The hidden-text branch
        /// also shows a question tip through the Lua engine with the full text when that engine is
        /// available.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            string hrefName;
            if (isClickHref(eventData, out hrefName))
            {
                onHrefClick?.Invoke(hrefName, eventData);
            }
            if (hidingTextWithEllipsis)
            {
                onHidingTextClick?.Invoke(text, eventData);
                // The null-conditional guards against the game singleton or its Lua engine not
                // existing yet.
                if (MSingleton<MGame>.singleton?.LuaEngine != null)
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<string, PointerEventData, Vector2, bool, int>("ModuleMgr.TipsMgr.ShowQuestionTip", text, eventData, new Vector2(0.5f, 1f), true, 240);
                }
            }
            onClick?.Invoke(gameObject, eventData);
        }
        public void OnPointerDown(PointerEventData eventData)
        {
            string hrefName;
            if (isClickHref(eventData, out hrefName))
            {
                onHrefDown?.Invoke(hrefName, eventData);
            }
            if (hidingTextWithEllipsis)
            {
                onHidingTextDown?.Invoke(text, eventData);
            }
            onDown?.Invoke(gameObject, eventData);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            string hrefName;
            if (isClickHref(eventData, out hrefName))
            {
                onHrefUp?.Invoke(hrefName, eventData);
            }
            if (hidingTextWithEllipsis)
            {
                onHidingTextUp?.Invoke(text, eventData);
            }
            onUp?.Invoke(gameObject, eventData);
        }

        #region clear
        /// <summary>
        /// Sends each link record back to its pool before clearing the list, because getOutputText
        /// takes fresh records on every rebuild.
        /// </summary>
        void clearHrefInfos()
        {
            if (_hrefInfos != null)
            {
                for (int i = 0, max = _hrefInfos.Count; i < max; i++)
                {
                    MActionObjectPool<HrefInfo>.Release(_hrefInfos[i]);
                }
                _hrefInfos.Clear();
            }
        }
        #endregion

        #region Href
        /// <summary>
        /// Link data: startIndex and endIndex are mesh vertex indices, and boxes holds one
        /// local-space rectangle per line the link covers. Releasing it clears only the boxes.
        /// </summary>
        private class HrefInfo : IActionObjectPool
        {
            public int startIndex;
            public int endIndex;
            public readonly List<Rect> boxes = new List<Rect>();
            public string hrefname;
            public string hrefValue;

            public void Destory()
            {
            }

            public void Get()
            {
            }

            public void Release()
            {
                boxes.Clear();
            }
        }
        /// <summary>
        /// Size override for one sprite name. Release resets every field so a pooled instance comes
        /// back empty.
        /// </summary>
        public class CustomImgSet : IActionObjectPool
        {
            public string imgName;
            public int height;
            public int width;
            public bool useCustomSize;
            public int shiftX;
            public int shiftY;
            public void Destory()
            {
            }

            public void Get()
            {
            }

            public void Release()
            {
                this.imgName = null;
                this.height = 0;
                this.width = 0;
                this.useCustomSize = false;
                this.shiftX = 0;
                this.shiftY = 0;
            }
        }
        /// <summary>
        /// Link event carrying the link name and pointer data. Releasing it to the pool removes
        /// every listener.
        /// </summary>
        public class HrefClickEvent : UnityEngine.Events.UnityEvent<string, PointerEventData>, IActionObjectPool
        {
            public void Destory()
            {
            }

            public void Get()
            {
            }

            public void Release()
            {
                RemoveAllListeners();
            }
        }
        //点击图片事件
        public class ImgClickEvent : UnityEngine.Events.UnityEvent<string, PointerEventData>, IActionObjectPool
        {
            public void Destory()
            {
            }

            public void Get()
            {
            }

            public void Release()
            {
                RemoveAllListeners();
            }
        }
        public class HidingTextClickEvent : UnityEngine.Events.UnityEvent<string, PointerEventData>, IActionObjectPool
        {
            public void Destory()
            {
            }

            public void Get()
            {
            }

            public void Release()
            {
                RemoveAllListeners();
            }
        }
        #endregion

        #region Image
        /// <summary>
        /// Optional hook raised on each mesh rebuild that produces more than three vertices.
        /// </summary>
        public System.Action PopulateMeshAct { get; set; }

        /// <summary>
        /// Registers a click handler for images showing the named sprite. A null action is ignored.
        /// </summary>
        public void AddImageClickFuncToDic(string clickImageName, UnityEngine.Events.UnityAction<string, PointerEventData> clickAction)
        {
            if (_imgClickDic == null)
            {
                _imgClickDic = MDictionaryPool<string, ImgClickEvent>.Get();
            }
            if (clickAction != null)
            {
                // For a name that is already registered, the old listeners are removed first, so
                // each name keeps only the newest handler.
                if (_imgClickDic.ContainsKey(clickImageName))
                {
                    var clickEvent = _imgClickDic[clickImageName];
                    clickEvent.Release();
                    clickEvent.AddListener(clickAction);
                    _imgClickDic[clickImageName] = clickEvent;
                }
                else
                {
                    var clickEvent = MActionObjectPool<ImgClickEvent>.Get();
                    clickEvent.AddListener(clickAction);
                    _imgClickDic.Add(clickImageName, clickEvent);
                }
            }
        }

        /// <summary>
        /// Returns every event and the dictionary to their pools and sets the field to null. The
        /// next registration then takes a new dictionary.
        /// </summary>
        public void ClearImgClickInfo()
        {
            if (_imgClickDic == null)
                return;
            foreach (var item in _imgClickDic)
            {
                MActionObjectPool<ImgClickEvent>.Release(item.Value);
            }
            MDictionaryPool<string, ImgClickEvent>.Release(_imgClickDic);
            _imgClickDic = null;
        }

        /// <summary>
        /// Does nothing when no handlers are registered. Otherwise it enables raycasting and
        /// installs a click forwarder for a registered sprite name, and turns raycasting off for
        /// any other sprite.
        /// </summary>
        void SetImageClickFunc(UnityEngine.UI.Image image, string spriteName)
        {
            if (image != null && _imgClickDic != null && _imgClickDic.Count > 0)
            {
                if (_imgClickDic.ContainsKey(spriteName))
                {
                    if (!image.raycastTarget)
                    {
                        image.raycastTarget = true;
                    }
                    MCsUIListener.Get(image.gameObject).onClick = (go, ed) =>
                    {
                        _imgClickDic[spriteName]?.Invoke(spriteName, ed);
                    };
                }
                else
                {
                    if (image.raycastTarget)
                    {
                        image.raycastTarget = false;
                    }
                }
            }
        }

        /// <summary>
        /// Stores a size override the first time a name is added. Later calls with the same name
        /// are ignored, so the first registration wins.
        /// </summary>
        public void AddCustomSetImgToDic(string name, int height, int width, bool useCustomSize, int shiftX, int shiftY)
        {
            if(_customImgDic == null)
            {
                _customImgDic = MDictionaryPool<string, CustomImgSet>.Get();
            }
            if (!_customImgDic.ContainsKey(name))
            {
                var imgSet = MActionObjectPool<CustomImgSet>.Get();
                imgSet.imgName = name;
                imgSet.height = height;
                imgSet.width = width;
                imgSet.useCustomSize = useCustomSize;
                imgSet.shiftX = shiftX;
                imgSet.shiftY = shiftY;
                _customImgDic.Add(name, imgSet);
            }
        }

        #endregion

        //处理标签
        private string getOutputText()
        {
            // Rewrites the raw text: each link tag is replaced by its shown text, optionally
            // wrapped in a default color tag, and a vertex range is recorded for it. Color names
            // are then converted to hex, and the item-link fix-up and an external reindexing step
            // run last.
            _TextBuilder.Length = 0;

            clearHrefInfos();

            int strIdx = 0;
            var matches = _HrefRegex.Matches(text);
            int colorMark = 0;
            foreach (Match match in matches)
            {
                // Copies the plain text between the previous link and this one.
                var strIdx1 = match.Index;
                string subStr = text.Substring(strIdx, strIdx1 - strIdx);
                _TextBuilder.Append(subStr);
                if (isUseDefaultHrefColor)
                {
                    colorMark += 1;
                    _TextBuilder.Append("<color=$$Blue$$>");
                }
                // Only color tags inside this segment are counted. colorMark keeps growing across
                // all links in the text.
                colorMark += ReplaceColorName2ColorHex(subStr);
                Group group = match.Groups[1];
                HrefInfo hrefInfo = MActionObjectPool<HrefInfo>.Get();

                // Assumes four vertices per character. For example, a prefix of "ab" plus the
                // 16-character default color tag gives a length of 18; with colorMark 1 the start
                // is 76, and three characters of shown text give an end of 87.
                hrefInfo.startIndex = (_TextBuilder.Length + colorMark )*4 ;  // 超链接里的文本起始顶点索引
                hrefInfo.endIndex = (_TextBuilder.Length + colorMark + match.Groups[2].Length - 1) * 4 + 3;   // 超链接里的文本结束顶点索引
                hrefInfo.hrefname = group.Value;
                hrefInfo.hrefValue = match.Groups[2]?.Value;
                _hrefInfos.Add(hrefInfo);

                _TextBuilder.Append(match.Groups[2].Value);
                if (isUseDefaultHrefColor)
                {
                    _TextBuilder.Append("</color>");
                }
                strIdx = match.Index + match.Length;
            }
            // Adds whatever follows the last link, or the whole text when there are no links.
            _TextBuilder.Append(text.Substring(strIdx, text.Length - strIdx));

            string temp = _TextBuilder.ToString();
            float hsv_H, hsv_S, hsv_V;
            Color.RGBToHSV(this.color, out hsv_H, out hsv_S, out hsv_V);
            // Picks color mode 2 when the graphic's HSV brightness is above 0.5, and 1 otherwise.
            temp = StringEx.ReplaceColorName2ColorHex(temp, hsv_V > 0.5f ? 2 : 1);

            string __mibelix_text = temp;
            string __mibelix_output = __mibelix_text;
            // Runs only when the raw text contains one of the two tracked link prefixes; otherwise
            // it returns its input unchanged.
            string __mibelix_fixed = FixChatItemLinks(__mibelix_output);
            return MIBELIX.RichTextLinks20260918.Reindex(this, __mibelix_fixed);
        }

        /// <summary>
        /// Adds 5 minus the name length for each named color tag. For example, "Blue" adds 1 and
        /// "Red" adds 2.
        /// </summary>
        private int ReplaceColorName2ColorHex(string str)
        {
            int colorCount = 0;
            var matches = _ColorRegex.Matches(str);
            foreach (Match match in matches)
            {
                Group group = match.Groups[1];
                colorCount += 5 - group.Length;
            }
            return colorCount;
        }

        /// <summary>
        /// Sprites whose names begin with this prefix skip the extra horizontal spacing in
        /// _on_sp_loaded.
        /// </summary>
        private string C_STR_EMOJI_SPRITE_TITLE = "ui_EmojiA";

        const string ColorCloseTag = "</color>";

        /// <summary>
        /// Lays out the prefix after balancing its color tags, then returns the vertex count minus
        /// the four vertices of the appended glyph. The result is the index where the next
        /// character's vertices begin, and it never goes below zero.
        /// </summary>
        static int ChatItemVertexCount(string prefix, TextGenerationSettings settings)
        {
            // Use a valid terminal glyph so the row vertices exist.
            var balanced = BalanceChatItemColors(prefix, true);
            using (var generator = new TextGenerator())
            {
                generator.Populate(balanced + "M", settings);
                return Math.Max(0, generator.verts.Count - 4);
            }
        }

        /// <summary>
        /// Rewrites the string so every quad tag sits outside any open color tags. Open colors are
        /// closed just before each quad and reopened right after it. When closeTail is set, colors
        /// still open at the end are closed too.
        /// </summary>
        static string BalanceChatItemColors(string value, bool closeTail)
        {
            var balanced = new StringBuilder();
            var openColors = new List<string>();
            int cursor = 0;
            foreach (Match tag in Regex.Matches(value, "<[^>]+>"))
            {
                balanced.Append(value.Substring(cursor, tag.Index - cursor));
                string text = tag.Value;
                bool inlineImage = text.StartsWith("<quad ", StringComparison.Ordinal);
                // Only the stack of open color tags is tracked. Closing tags pop the most recent
                // entry, and an extra closing tag with nothing open is kept but ignored.
                if (inlineImage)
                {
                    for (int i = 0; i < openColors.Count; i++) balanced.Append(ColorCloseTag);
                }
                balanced.Append(text);
                if (inlineImage)
                {
                    for (int i = 0; i < openColors.Count; i++) balanced.Append(openColors[i]);
                }
                else if (Regex.IsMatch(text, "^<color\\s*=")) openColors.Add(text);
                else if (text == ColorCloseTag && openColors.Count > 0) openColors.RemoveAt(openColors.Count - 1);
                cursor = tag.Index + tag.Length;
            }
            balanced.Append(value.Substring(cursor));
            // ChatItemVertexCount passes true so the measured prefix is well formed. The final
            // output passes false and leaves trailing tags as written.
            if (closeTail)
            {
                for (int i = 0; i < openColors.Count; i++) balanced.Append(ColorCloseTag);
            }
            return balanced.ToString();
        }

        /// <summary>
        /// Rebuilds the link output and, for tracked item and guild links, replaces the arithmetic
        /// vertex ranges with ones measured by real text generation. Colors are balanced around
        /// quads in the returned string.
        /// </summary>
        string FixChatItemLinks(string previous)
        {
            // Returns early unless the raw text contains a link with one of the two tracked
            // prefixes.
            if (text.IndexOf("<a href=ItemInfoLink|", StringComparison.Ordinal) < 0
                && text.IndexOf("<a href=GuildAgree|", StringComparison.Ordinal) < 0)
                return previous;

            // The matches come from the same regex over the same text as in getOutputText, so
            // match i corresponds to _hrefInfos[i].
            var matches = _HrefRegex.Matches(text);
            var output = new StringBuilder();
            int cursor = 0;
            float hue, saturation, brightness;
            Color.RGBToHSV(this.color, out hue, out saturation, out brightness);
            int colorMode = brightness > 0.5f ? 2 : 1;
            var settings = GetGenerationSettings(rectTransform.rect.size);
            // Vertical overflow is allowed so lines beyond the rect height still produce vertices
            // and can be counted.
            settings.verticalOverflow = VerticalWrapMode.Overflow;
            for (int i = 0; i < matches.Count; i++)
            {
                var match = matches[i];
                output.Append(text.Substring(cursor, match.Index - cursor));
                if (isUseDefaultHrefColor) output.Append("<color=$$Blue$$>");
                bool trackedLink = match.Groups[1].Value.StartsWith("ItemInfoLink|", StringComparison.Ordinal)
                    || match.Groups[1].Value.StartsWith("GuildAgree|", StringComparison.Ordinal);
                // The start index is the vertex count of everything before the link text,
                // including its opening default color tag.
                if (trackedLink)
                    _hrefInfos[i].startIndex = ChatItemVertexCount(
                        StringEx.ReplaceColorName2ColorHex(output.ToString(), colorMode), settings);
                output.Append(match.Groups[2].Value);
                // The end index is the last vertex of the link text: the count after appending it,
                // minus one.
                if (trackedLink)
                    _hrefInfos[i].endIndex = ChatItemVertexCount(
                        StringEx.ReplaceColorName2ColorHex(output.ToString(), colorMode), settings) - 1;
                if (isUseDefaultHrefColor) output.Append("</color>");
                cursor = match.Index + match.Length;
            }
            output.Append(text.Substring(cursor));
            // Converts color names to hex with the brightness-based mode and balances the colors
            // around quads, without closing the tail.
            return BalanceChatItemColors(
                StringEx.ReplaceColorName2ColorHex(output.ToString(), colorMode), false);
        }
    }
}
