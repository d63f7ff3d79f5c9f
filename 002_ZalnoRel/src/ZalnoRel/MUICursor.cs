/*
 * Draws a blinking caret as a single quad on a child CanvasRenderer created under the target Text,
 * placed after the last character of the Text's first line. Awake must run first, because it
 * builds the vertex helper, mesh, caret object and material that every later call uses.
 * ShowCursor(true) only queues a graphic rebuild, and the canvas then calls Rebuild at
 * LatePreRender, which starts the blink. From then on, Update flips visibility once per interval
 * and regenerates the mesh. ShowCursor(false) stops the blink and pushes an empty mesh.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace ZalnoRel
{
    public class MUICursor : UIBehaviour, ICanvasElement
    {
        #region PUBLIC_VAR

        /// <summary>
        /// Used as the caret's parent and as the source of glyph positions; if left unassigned,
        /// initialize takes the Text on the same GameObject.
        /// </summary>
        public Text Text;

        /// <summary>
        ///     光标的宽
        /// </summary>
        public int CursorWidth = 1;

        /// <summary>
        ///     光标闪烁的间隔时间
        /// </summary>
        public float ShowCursorInterval = 0.85f;
        #endregion


        #region PRIVATE_VAR
        /// <summary>
        /// The four corners of the one caret quad, reused on every rebuild; showCursor() overwrites
        /// only their positions.
        /// </summary>
        private UIVertex[] _cursorVerts;
        /// <summary>
        /// Set to null in OnDestroy, and UpdateCursor checks for that before touching the mesh.
        /// </summary>
        private VertexHelper _helper = null;
        /// <summary>
        /// Seconds accumulated since the last visibility flip; showCursor(bool) and each flip reset
        /// it to zero.
        /// </summary>
        private float _timer;
        private bool _isShow;

        private Mesh _mesh;
        private CanvasRenderer m_CursorRender;

        /// <summary>
        /// Gates blinking in Update and is written only by showCursor(bool).
        /// </summary>
        private bool _isPlay = false;
        #endregion

        protected override void Awake()
        {
            initialize();
        }

        void initialize()
        {
            _helper = new VertexHelper();
            if (!Text)
            {
                Text = gameObject.GetComponent<Text>();
            }

            // UV zero on the white texture leaves the vertex color as the visible color, so the
            // caret is solid black.
            _cursorVerts = new UIVertex[4];
            for (int i = 0; i < _cursorVerts.Length; i++)
            {
                _cursorVerts[i] = UIVertex.simpleVert;
                _cursorVerts[i].uv0 = Vector2.zero;
                _cursorVerts[i].color = Color.black;
            }
            _mesh = new Mesh();
            _mesh.name = "MUICursorMesh";
            // DontSave keeps the generated caret out of saved scenes. Being the first sibling
            // under the Text makes it render before, and so beneath, the glyphs.
            var go = new GameObject(transform.name + " Input Caret", typeof(RectTransform), typeof(CanvasRenderer));
            go.hideFlags = HideFlags.DontSave;
            go.transform.SetParent(Text.transform, false);
            go.transform.SetAsFirstSibling();
            go.layer = gameObject.layer;

            m_CursorRender = go.GetComponent<CanvasRenderer>();
            // Starting from the Text's modified material lets the caret follow the same masking
            // and stencil state as the text.
            m_CursorRender.SetMaterial(Text.GetModifiedMaterial(Graphic.defaultGraphicMaterial), Texture2D.whiteTexture);
        }


        #region UPDATE

        void Update()
        {
            ///可以在update中修改光标的宽度等等
            if (_isPlay)
            {
                _timer += Time.deltaTime;
                // With the default 0.85, visibility flips after each 0.85 s, so one full on-off
                // cycle takes about 1.7 s.
                if (_timer > ShowCursorInterval)
                {
                    _timer = 0.0f;
                    if (_isShow)
                    {
                        _isShow = false;
                    }
                    else
                    {
                        _isShow = true;
                    }
                    UpdateCursor();
                }
            }
        }
        #endregion

        #region PUBLIC_METHOD

        /// <summary>
        ///     设置光标
        /// </summary>
        /// <param name="isPlay"></param>
        public void ShowCursor(bool isPlay)
        {
            // LatePreRender runs after the canvas's graphic rebuild pass, so the caret is placed
            // from the Text's regenerated character data. The registration is consumed by that
            // rebuild, so each call restarts the blink once.
            if (isPlay)
            {
                CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
            }
            else
            {
                // With _isShow false, fillMesh adds no quad, and the renderer receives an empty
                // mesh, which hides the caret.
                showCursor(false);
            }
        }

        #endregion

        #region PRIVATE_METHOD
        /// <summary>
        ///     播放光标闪烁效果
        /// </summary>
        /// <param name="isPlay"></param>
        void showCursor(bool _isPlay)
        {
            // The parameter shadows the field, hence the this qualifier; visibility starts in the
            // same state as playback.
            this._isPlay = _isPlay;
            _isShow = _isPlay;
            _timer = 0;
            UpdateCursor();
        }

        ///刷新显示光标
        void UpdateCursor()
        {
            if (_helper != null)
            {
                fillMesh();
                m_CursorRender.SetMesh(_mesh);
            }
        }

        void fillMesh()
        {
            // Clearing first keeps at most one quad in the mesh.
            _helper.Clear();
            showCursor();
            _helper.FillMesh(_mesh);
        }

        /// <summary>
        ///     显示光标
        /// </summary>
        void showCursor()
        {
            // In the hidden phase the helper stays empty, and the caller still uploads that empty
            // mesh.
            if (!_isShow)
            {
                return;
            }

            var orignText = Text.cachedTextGenerator;

            Vector2 startPosition = Vector2.zero;
            // Indexing Count - 1 needs the generator to hold at least one character entry.
            UICharInfo characterInfo = orignText.characters[orignText.characters.Count - 1];//此处是最后一个字符位置，你也可以选择中间位置currentCharPositionIndex

            startPosition.x = characterInfo.cursorPos.x;

            // cursorPos is in generator pixels; dividing by pixelsPerUnit converts it to the
            // RectTransform's local units.
            startPosition.x /= Text.pixelsPerUnit;
            // Keeps the caret from drawing past the right edge of the Text rect.
            if (startPosition.x > Text.rectTransform.rect.xMax)
            {
                startPosition.x = Text.rectTransform.rect.xMax;
            }
            int currentLine = 0;//换行你可以自己处理
            startPosition.y = orignText.lines[currentLine].topY / Text.pixelsPerUnit;
            float height = orignText.lines[currentLine].height / Text.pixelsPerUnit;

            // Corners run bottom-left, bottom-right, top-right, top-left. For example, cursorPos.x
            // 40, topY 10 and height 20 with pixelsPerUnit 2 give a quad from (20,-5) to (21,5) at
            // width 1.
            _cursorVerts[0].position = new Vector3(startPosition.x, startPosition.y - height, 0f);
            _cursorVerts[1].position = new Vector3(startPosition.x + CursorWidth, startPosition.y - height, 0f);
            _cursorVerts[2].position = new Vector3(startPosition.x + CursorWidth, startPosition.y, 0f);
            _cursorVerts[3].position = new Vector3(startPosition.x, startPosition.y, 0f);
            _helper.AddUIVertexQuad(_cursorVerts);
        }
        #endregion

        #region ICanvasElement
        public virtual void Rebuild(CanvasUpdate update)
        {
            switch (update)
            {
                // Every other update stage is ignored, so visible playback starts only here.
                case CanvasUpdate.LatePreRender:
                    showCursor(true);
                    break;
            }
        }

        public virtual void LayoutComplete()
        { }

        public virtual void GraphicUpdateComplete()
        { }
        #endregion

        #region destroy
        protected override void OnDestroy()
        {
            if (_helper != null)
            {
                // Once _helper is null, UpdateCursor does nothing, so a late Update or Rebuild
                // cannot use the disposed helper.
                _helper.Dispose();
                _helper = null;
            }
            Text = null;
            _cursorVerts = null;
        }

        protected override void OnDisable()
        {
            // Drops a pending ShowCursor(true) request, so Rebuild is not called on a disabled
            // caret.
            CanvasUpdateRegistry.UnRegisterCanvasElementForRebuild(this);
        }

        Transform ICanvasElement.transform
        {
            get { return transform; }
        }
        #endregion
    }
}
