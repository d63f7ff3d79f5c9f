/*
 * Implements a virtualized scroll view for Unity UI. Of totalCount data items, only the cells for
 * data indices from cellStartIndex up to but excluding cellEndIndex exist under the content, and
 * _contentCells lists them in order. Callers first call Initialize with a cell factory, a destroy
 * callback and a binder, then call ShowCells or a Refill method; Uninit or Release ends that
 * contract. Dragging, LateUpdate inertia and elastic return, ScrollToCell and the scrollbar all
 * move the content. They create or delete whole rows at either edge and shift the anchored
 * position so visible cells stay put. Subclasses supply the axis-specific measuring through the
 * abstract members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZenteVio;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace ZalnoRel
{
    /// <summary>
    /// Registers as an ICanvasElement so Rebuild runs after layout, and as a layout controller
    /// whose SetLayoutVertical refreshes the cached bounds. The component's own RectTransform
    /// serves as the viewport, which is why one is required and only one instance is allowed per
    /// object.
    /// </summary>
    [AddComponentMenu("")]
    [DisallowMultipleComponent]
    [RequireComponent(typeof(RectTransform))]
    public abstract class LoopScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler,
        IEndDragHandler, IDragHandler,
        ICanvasElement, ILayoutElement, ILayoutGroup, ILayoutController
    {
        #region 变量

        /// <summary>
        /// Chooses which axis the positioning helpers in this class act on:
        /// SetContentAnchoredPosition, MoveToDown and RefillCellsFromEnd leave the other axis
        /// untouched. Unity does not save this field with the component, so its value comes only
        /// from code at runtime.
        /// </summary>
        [NonSerialized] public bool IsHorizontal;


        /// <summary>
        /// Factory called with a data index for each new cell. A null return makes
        /// _instantiateNextCell report an error and stops the current row from being built.
        /// </summary>
        private Func<int, GameObject> getCellGameObject;
        /// <summary>
        /// Receives every cell GameObject that leaves the window. When it is null,
        /// _destroyContentCellWithCellIndex reports an error and calls GameObject.Destroy itself.
        /// </summary>
        private Action<GameObject> destroyMethod;
        /// <summary>
        /// Binds a cell transform to a data index. It is called when a cell is created and again
        /// whenever a refresh gives an existing cell a different data index.
        /// </summary>
        private Action<Transform, int> onCellShow;

        /// <summary>
        /// When true, the anchored-position compensation after adding or removing rows applies at
        /// the opposite edge. RefillCellsFromEnd then anchors the window at index offset instead of
        /// at totalCount minus offset.
        /// </summary>
        public bool reverseDirection = false; //正向滑动

        /// <summary>
        /// Every index clamp, the window growth limits and the scrollbar estimate read this count.
        /// It is written by ShowCells, AddCell, DeleteCellWithDataIndex, ChangeTotalCount and the
        /// reset paths.
        /// </summary>
        [SerializeField] public int totalCount { get; private set; } = 0; //总数量

        /// <summary>
        /// Scales the rubber-band pull-back in OnDrag. At 0 a drag past the edge is clamped exactly
        /// at the edge; at 1 the full RubberDelta overshoot is allowed.
        /// </summary>
        public float rubberScale = 1;

        /// <summary>
        /// Data index bound to _contentCells[0]. Together with cellEndIndex it is kept so that
        /// cellEndIndex minus cellStartIndex equals the number of existing cells; writing either
        /// public field from outside breaks that relation.
        /// </summary>
        public int cellStartIndex = 0; //当前Cell的开始Index
        /// <summary>
        /// Exclusive end: one past the data index of the last existing cell. GetCellEndIndex
        /// subtracts one, and cellEndIndex equal to totalCount means the window reaches the data
        /// end.
        /// </summary>
        public int cellEndIndex = 0; //当前Cell的结束Index
        /// <summary>
        /// Handle of the running scrollToCellCoroutine, if any. ScrollToCell calls StopScroll
        /// first, so at most one scroll coroutine runs at a time.
        /// </summary>
        private Coroutine _scrollCoroutine;
        public Action<LoopScrollRect, PointerEventData> OnEndDragCallback;
        public Action<LoopScrollRect, PointerEventData> OnBeginDragCallback;
        public Action<LoopScrollRect> OnDragCallback;
        /// <summary>
        /// Tolerance used by CalculateOffsetToFloat. An edge offset within 0.1 of zero is treated
        /// as zero, so the elastic return stops instead of chasing tiny residues.
        /// </summary>
        protected const float _deviation = 0.1f; //稍微差一点

        /// <summary>
        /// This class only raises it: each created row lifts it to 1.5 times that row's size if
        /// larger, and nothing here lowers or resets it.
        /// </summary>
        protected float _threshold = 0;

        /// <summary>
        /// Set by Initialize and cleared by Release. ShowCells, ScrollToCell and the scroll
        /// coroutine check it and report an error when it is false.
        /// </summary>
        private bool _isInit = false; //是否初始化了
        /// <summary>
        /// A value of 0 means not yet computed. After the first read of contentConstraintCount it
        /// holds at least 1 and is never recomputed, so later changes to the grid's constraintCount
        /// are not picked up.
        /// </summary>
        private int m_ContentConstraintCount = 0; //存一下值，不要每次都算一遍


        #region 滚动相关

        /// <summary>
        /// Elastic lets drags and inertia overshoot the data ends and spring back in LateUpdate.
        /// Clamped passes isStopAtEnd to SetContentAnchoredPositionWithOffset, so movement halts at
        /// the last edge.
        /// </summary>
        [SerializeField] private MovementType _movementType = MovementType.Elastic;
        /// <summary>
        /// Used as the SmoothDamp smooth time in LateUpdate while the content is out of bounds;
        /// larger values spring back more slowly. When it is 0, LateUpdate also drops the velocity
        /// once the window touches either data end.
        /// </summary>
        [SerializeField] private float m_Elasticity = 0.1f;
        /// <summary>
        /// When on, LateUpdate samples velocity while dragging and keeps the content coasting after
        /// release. When off, velocity is zeroed as soon as the content is back inside the view.
        /// </summary>
        [SerializeField] private bool m_Inertia = true;
        /// <summary>
        /// Fraction of velocity left after one second of coasting, applied per frame as rate raised
        /// to deltaTime. At 0.135 and 60 fps, each frame multiplies velocity by about 0.967.
        /// </summary>
        [SerializeField] private float m_DecelerationRate = 0.135f;
        [SerializeField] private float m_ScrollSensitivity = 1;
        /// <summary>
        /// Pointer position in viewport-local space at drag start. OnDrag measures the pointer
        /// delta from this point.
        /// </summary>
        private Vector2 m_PointerStartLocalCursor = Vector2.zero;
        /// <summary>
        /// Content anchored position at drag start. Row compensation shifts it together with the
        /// content, so adding or removing rows mid-drag does not make the dragged content jump.
        /// </summary>
        private Vector2 m_ContentStartPosition = Vector2.zero;

        /// <summary>
        /// True from OnBeginDrag until OnEndDrag or StopMovement. While true, LateUpdate samples
        /// velocity instead of applying it, scrollToCellCoroutine aborts, and the row-delete
        /// methods refuse near the data ends.
        /// </summary>
        public bool m_Dragging { get; private set; } = false;
        /// <summary>
        /// Pooled list taken in Initialize and returned in Uninit; it is null outside that span,
        /// which GetShowCount reports. Its order matches the content's sibling order and ascending
        /// data index.
        /// </summary>
        private List<RectTransform> _contentCells; //当前的所有Cell
        /// <summary>
        /// True while scrollToCellCoroutine drives the content. LateUpdate skips all physics and
        /// notifications during that time, and StopScroll clears the flag, which ends the coroutine
        /// loop.
        /// </summary>
        public bool Moveing { get; private set; } = false;

        /// <summary>
        /// Content position at the last UpdatePrevData. LateUpdate derives drag velocity and change
        /// notifications from it, and row compensation shifts it along with the content so
        /// compensation is not read as motion.
        /// </summary>
        private Vector2 m_PrevPosition = Vector2.zero;

        /// <summary>
        /// Set by Rebuild at PostLayout and cleared in OnDisable. While false,
        /// EnsureLayoutHasRebuilt forces a canvas update before bounds are read.
        /// </summary>
        [NonSerialized] private bool m_HasRebuiltLayout = false;

        #endregion

        #endregion

        public enum MovementType
        {
            Elastic,
            Clamped,
        }

        /// <summary>
        /// Sets flexibleWidth to -1 so that, like the other ILayoutElement values here, this
        /// component does not take part in parent layout sizing.
        /// </summary>
        protected LoopScrollRect()
        {
            flexibleWidth = -1;
        }

        #region Caching Items

        /// <summary>
        /// Looked up from the content only when the content exists. Unity's null check makes the
        /// getter fetch it again if the cached component is destroyed.
        /// </summary>
        private UnityEngine.UI.LayoutGroup __laoutGroup;

        private UnityEngine.UI.LayoutGroup _laoutGroup
        {
            get
            {
                if (__laoutGroup == null && content)
                    __laoutGroup = content.GetComponent<UnityEngine.UI.LayoutGroup>();

                return __laoutGroup;
            }
        }

        /// <summary>
        /// GridLayoutGroup and HorizontalOrVerticalLayoutGroup are separate LayoutGroup subclasses,
        /// so at most one of these two casts is non-null.
        /// </summary>
        protected UnityEngine.UI.GridLayoutGroup _gridLayoutGroup => _laoutGroup as UnityEngine.UI.GridLayoutGroup;

        protected UnityEngine.UI.HorizontalOrVerticalLayoutGroup _horizontalOrVerticalLayoutGroup =>
            _laoutGroup as UnityEngine.UI.HorizontalOrVerticalLayoutGroup;

        /// <summary>
        /// Cells per row along the scroll axis. Without a grid it is 1; with a grid it is the
        /// grid's constraintCount, and a non-positive value falls back to 1. For example, a grid
        /// with FixedColumnCount 3 gives 3. The Flexible constraint is reported because its
        /// constraintCount does not describe the real row width.
        /// </summary>
        protected int contentConstraintCount
        {
            get
            {
                if (m_ContentConstraintCount > 0)
                {
                    return m_ContentConstraintCount;
                }
                else
                {
                    m_ContentConstraintCount = 1;
                    if (content != null)
                    {
                        var gridLayoutGroup = content.GetComponent<UnityEngine.UI.GridLayoutGroup>();
                        if (gridLayoutGroup != null)
                        {
                            if (gridLayoutGroup.constraint == UnityEngine.UI.GridLayoutGroup.Constraint.Flexible)
                            {
                                MDebug.singleton.AddErrorLog(
                                    "GridLayoutGroup不准使用Flexible类型，物体路径：" + FindHelper.GetGameObjectPath(transform));
                            }

                            m_ContentConstraintCount = gridLayoutGroup.constraintCount;
                        }
                    }

                    if (!(m_ContentConstraintCount > 0))
                    {
                        m_ContentConstraintCount = 1;
                    }

                    return m_ContentConstraintCount;
                }
            }
        }

        /// <summary>
        /// The viewport is the component's own RectTransform; there is no separate viewport
        /// reference.
        /// </summary>
        public RectTransform viewport
        {
            get { return this.ViewRectTransform; }
        }

        /// <summary>
        /// Cast once from transform and cached. The RequireComponent attribute guarantees that the
        /// cast succeeds.
        /// </summary>
        protected RectTransform ViewRectTransform
        {
            get
            {
                if (m_ViewRect == null)
                    m_ViewRect = (RectTransform) transform;
                return m_ViewRect;
            }
        }

        private RectTransform m_ViewRect;

        #endregion

        #region 缓存Parent

        /// <summary>
        /// Shared by all instances. It is created on first request, placed at y -1000 and kept
        /// across scene loads, and it is recreated only if it has been destroyed.
        /// </summary>
        private static Transform _cacheParent;

        public static Transform GetCacheParent()
        {
            if (_cacheParent == null)
            {
                GameObject go = new GameObject("CacheParent");
                _cacheParent = go.AddComponent<RectTransform>();
                _cacheParent.position = new Vector3(0, -1000, 0);
                UnityEngine.Object.DontDestroyOnLoad(go);
            }

            return _cacheParent;
        }

        #endregion

        #region 对外接口

        /// <summary>
        /// Wires the callbacks, then shows the cells from index 0 with the default position
        /// handling of ShowCells.
        /// </summary>
        public void Initialize(int _totalCount, Func<int, GameObject> _getCellGameObject,
            Action<GameObject> _destroyMethod,
            Action<Transform, int> _onCellShow)
        {
            Initialize(_getCellGameObject, _destroyMethod, _onCellShow);
            ShowCells(_totalCount);
        }

        /// <summary>
        /// Must come before any cell operation, because it provides the factory, binder, destroy
        /// callback and the pooled cell list. Setting enabled triggers OnEnable, which registers
        /// for canvas rebuilds. It should be paired with Uninit, which returns the list.
        /// </summary>
        public void Initialize(Func<int, GameObject> _getCellGameObject, Action<GameObject> _destroyMethod,
            Action<Transform, int> _onCellShow)
        {
            _isInit = true;
            enabled = true;
            destroyMethod = _destroyMethod;
            getCellGameObject = _getCellGameObject;
            onCellShow = _onCellShow;
            _contentCells = MListPool<RectTransform>.Get();
        }

        /// <summary>
        /// Order matters here. Stopping the coroutine first keeps it from creating cells. Cells are
        /// destroyed while destroyMethod is still set, because Release clears it. The list goes
        /// back to the pool before the callbacks are dropped.
        /// </summary>
        public void Uninit()
        {
            StopScroll();
            _destroyAllContentCells();
            totalCount = 0;
            if (_contentCells != null)
            {
                MListPool<RectTransform>.Release(_contentCells);
                _contentCells = null;
            }

            Release();
        }

        /// <summary>
        /// Drops callbacks and disables the component but keeps existing cells and the pooled list.
        /// After this, ShowCells and ScrollToCell report an error and do nothing until Initialize
        /// runs again.
        /// </summary>
        public void Release()
        {
            _isInit = false;
            enabled = false;
            getCellGameObject = null;
            destroyMethod = null;
            onCellShow = null;
            OnEndDragCallback = null;
            OnBeginDragCallback = null;
            OnDragCallback = null;
            _onValueChanged = null;
        }

        /// <summary>
        /// Only releases callbacks. Cells are not destroyed and the list is not returned to the
        /// pool here; that is Uninit's job.
        /// </summary>
        protected override void OnDestroy()
        {
            Release();
            base.OnDestroy();
        }

        public int GetContentConstraintCount()
        {
            return contentConstraintCount;
        }

        #endregion


        #region Cell相关

        /// <summary>
        /// 展示所有的Cell（从startIndex开始）
        /// </summary>
        /// <param name="totalCount"></param>
        /// <param name="startIndex"></param>
        /// <param name="isAdaptionPosition">是否进行位置适配,例如当前在中间，但是返回顶端，滑动组件会返回到中间的位置，如果设置true,会返回到最上面，也就是看上去就像初始位置一样。</param>
        /// <param name="isToStartPosition">是否需要设置滚动到开始位置，也就是看上去应该是从顶端开始的位置</param>
        /// <returns></returns>
        public float ShowCells(int totalCount, int startIndex = 0, bool isAdaptionPosition = true,
            bool isToStartPosition = true)
        {
            // Without Initialize there is no factory or list, so the call reports an error and
            // returns a content size of 0.
            if (!_isInit)
            {
                MDebug.singleton.AddErrorLog("Scroll没有初始化或已经Release，物体路径：" + FindHelper.GetGameObjectPath(transform) + " Lua堆栈：" +
                                             MLuaClientHelper.GetLuaStackTrace());
                return 0;
            }

            // Sets the count first; RefillCells then brings the existing cells into line with it.
            this.totalCount = totalCount;
            // Aligns to the first cell of a row. With 3 per row, index 7 becomes 6; with
            // totalCount 10, index 15 is first clamped to 9, and 9 stays 9.
            startIndex = _getStartDataIndexWithContentConstraintCount(startIndex); //调整一下startIndex,确保在一行中的第一个
            var contentSize = RefillCells(startIndex, isToStartPosition);
            // Index 0 is already at the top after RefillCells, so only a later start needs earlier
            // rows pulled in and the content positioned.
            if (isAdaptionPosition)
            {
                if (startIndex > 0)
                {
                    SetCellWithRightPosition(startIndex);
                }
            }

            return contentSize;
        }

        /// <summary>
        /// 根据现有的Cell开始位置重新填充
        /// 一般情况下用于刷新滚动组件的时候，可以保证是刷新的位置
        /// 例如：滚动到最底部的时候刷新，用这个方法会让数据刷新后滚动组件仍在最底部
        /// 而不会因为个数变多，采用RefillCells方法，就会回到最顶部
        /// </summary>
        /// <param name="isToStartPosition">是否需要设置滚动到开始位置，也就是看上去应该是从顶端开始的位置</param>
        public float RefillCellsWithExistingCellStartIndex(bool isToStartPosition = true)
        {
            // Keeps the current window start, so a refresh while scrolled down rebinds the same
            // region instead of jumping back to index 0.
            return RefillCells(GetCellStartIndex(), isToStartPosition);
        }

        /// <summary>
        /// 刷新所有的Cell（从startIndex开始）
        /// </summary>
        /// <param name="startIndex">开始Index</param>
        /// <param name="isToStartPosition">是否需要设置滚动到开始位置，也就是看上去应该是从顶端开始的位置</param>
        public float RefillCells(int startIndex = 0, bool isToStartPosition = true)
        {
            // Resets the scroll position before rebinding, so the space measured below starts from
            // a known position.
            if (isToStartPosition)
                MoveToShowStart();

            // Reuses and rebinds the existing cells from startIndex and destroys any that have no
            // data left. It does not create cells yet.
            _deleteAndRefreshScrollCellsWithStartIndex(startIndex);
            float contentSize = GetContentSize();
            // No data lies beyond the last existing cell, so no more rows can be added.
            if (GetSurplusCellCount() <= 0)
            {
                return contentSize;
            }

            // In a grid, completes a partial last row before measuring free space.
            _fillEndRowWhenUnderfill();
            // The part of the view not covered by content. For example, a scroll size of 600,
            // content size 400 and position 0 leave 200 to fill.
            var space = GetScrollSize() - (contentSize - GetContentAnchoredPosition());
            if (space <= 0)
            {
                return contentSize;
            }

            // Adds rows until the added sizes reach the free space; with reverseDirection the rows
            // are created through _createARowCellAtStart.
            float addSize = _fillCellWithSpace(space, reverseDirection); //进行填充
            // The added sizes count row sizes only; spacing between rows is not included.
            return contentSize + addSize;
        }

        /// <summary>
        /// 设置Cell到正确的位置（没有空出来的空间）
        /// </summary>
        /// <param name="index"></param>
        public void SetCellWithRightPosition(int index)
        {
            // The layout is rebuilt first so sizeDelta reflects the bound cells. The loop prepends
            // earlier rows until the content is at least as long as the view or index 0 is
            // reached, rebuilding after each row.
            LayoutRebuilder.ForceRebuildLayoutImmediate(m_Content);
            while (true)
            {
                if (IsHorizontal)
                {
                    if (m_Content.sizeDelta.x >= ViewRectTransform.rect.width)
                    {
                        break;
                    }
                }
                else
                {
                    if (m_Content.sizeDelta.y >= ViewRectTransform.rect.height)
                    {
                        break;
                    }
                }

                if (cellStartIndex <= 0)
                {
                    break;
                }

                _createARowCellAtStart();
                LayoutRebuilder.ForceRebuildLayoutImmediate(m_Content);
            }

            // Compares against the row start of the last existing cell. For example, with cells 10
            // to 19 and one per row, any index from 19 on scrolls to the end; otherwise the
            // content goes back to the start.
            if (index >= _getStartDataIndexWithContentConstraintCount(cellEndIndex - 1))
            {
                MoveToDown();
            }
            else
            {
                SetContentAnchoredPosition(Vector2.zero);
            }
        }

        public void MoveToShowStart()
        {
            SetContentAnchoredPosition(Vector2.zero);
        }

        /// <summary>
        /// Content that fits in the view stays at zero. Otherwise the anchored position becomes the
        /// size difference. For example, content height 1000 and view height 600 give 400 on the
        /// scroll axis, and the other axis is kept by SetContentAnchoredPosition.
        /// </summary>
        public void MoveToDown()
        {
            if (IsHorizontal)
            {
                if (m_Content.sizeDelta.x <= ViewRectTransform.rect.width)
                {
                    SetContentAnchoredPosition(Vector2.zero);
                    return;
                }
            }
            else
            {
                if (m_Content.sizeDelta.y <= ViewRectTransform.rect.height)
                {
                    SetContentAnchoredPosition(Vector2.zero);
                    return;
                }
            }

            var size = new Vector2(ViewRectTransform.rect.width, ViewRectTransform.rect.height);
            size = m_Content.sizeDelta - size;
            SetContentAnchoredPosition(size);
        }

        /// <summary>
        /// Rebuilds the window from the data end so the last rows line up with the far edge of the
        /// view. A positive offset is first aligned to a row start, and a negative offset counts as
        /// 0.
        /// </summary>
        public void RefillCellsFromEnd(int offset = 0)
        {
            if (offset < 0) offset = 0;
            if (offset > 0) offset = _getStartDataIndexWithContentConstraintCount(offset);

            // Clears velocity and drag state so LateUpdate does not move content while it is being
            // rebuilt.
            StopMovement();

            //特殊情况，从Index的offset开始填充
            cellEndIndex = reverseDirection ? offset : totalCount - offset;
            // Collapses the window to empty at the anchor index. For example, with totalCount 50
            // and offset 0, both indices become 50 and rows are then prepended going down toward
            // 0.
            cellStartIndex = cellEndIndex;

            // Destroying does not touch the indices, so the empty window set just above stays
            // consistent with the now empty list.
            _destroyAllContentCells();

            float viewSize;
            if (IsHorizontal)
                viewSize = ViewRectTransform.rect.size.x;
            else
                viewSize = ViewRectTransform.rect.size.y;

            // Filling from the data end adds rows the other way.
            var fillSize = _fillCellWithSpace(viewSize, !reverseDirection);

            // Overwrites the compensation shifts applied during row creation with a position
            // computed from the filled size.
            var contentPos = m_Content.anchoredPosition;
            // For example, a view of 600 filled with 720 of rows gives 120, so the surplus 120 is
            // scrolled past and the last row meets the view edge.
            var pos = Mathf.Max(0, fillSize - viewSize);

            if (reverseDirection)
                pos = -pos;

            // A horizontal layout moves the content left with a negative x, while a vertical
            // layout moves it up with a positive y.
            if (IsHorizontal)
                contentPos.x = -pos;
            else
                contentPos.y = pos;

            m_Content.anchoredPosition = contentPos;
        }

        /// <summary>
        /// Only grids have partial rows, and nothing can be added once the window reaches the data
        /// end or when no cells exist.
        /// </summary>
        private void _fillEndRowWhenUnderfill()
        {
            if (GetContentConstraintCount() == 1)
                return;

            if (cellEndIndex == totalCount)
                return;

            if (GetShowCount() == 0)
                return;

            // For example, with 3 per row, cells 0 to 7 and totalCount 20: the last index is 7 and
            // its row starts at 6. That row holds 2 cells, fewer than 3, so a row is created at
            // the end and completes it with cell 8.
            var endIndex = GetCellEndIndex();
            var startIndex = _getStartDataIndexWithContentConstraintCount(endIndex);
            if (endIndex - startIndex + 1 < GetContentConstraintCount())
            {
                _createARowCellAtEnd();
            }
        }

        /// <summary>
        /// Creates rows at the chosen end until their summed sizes reach space or no row can be
        /// made. With space 200 and rows of 80, it makes rows at 80, 160 and 240 and returns 240,
        /// so the result can exceed space.
        /// </summary>
        private float _fillCellWithSpace(float space, bool atStart)
        {
            float fillSize = 0;
            while (space > fillSize)
            {
                var size = atStart ? _createARowCellAtStart() : _createARowCellAtEnd();
                if (size <= 0)
                {
                    break;
                }

                fillSize += size;
            }

            return fillSize;
        }

        /// <summary>
        /// 还需要调整一下StartIndex，是Index是一行中的第一个Index      
        /// </summary>
        /// <param name="startDataIndex"></param>
        private int _getStartDataIndexWithContentConstraintCount(int startDataIndex)
        {
            // Negative indices map to 0, and indices at or beyond totalCount clamp to the last
            // item before alignment.
            if (startDataIndex <= 0)
                return 0;

            if (startDataIndex >= totalCount)
            {
                startDataIndex = totalCount - 1;
            }

            // Integer division drops to the row start; with 4 per row, index 10 becomes 8.
            if (GetContentConstraintCount() == 1)
                return startDataIndex;
            else
                return (startDataIndex / GetContentConstraintCount()) * GetContentConstraintCount();
        }


        /// <summary>
        /// 刷新
        /// </summary>
        public void RefreshCells()
        {
            // Rebinds the existing cells in place after the data changes, keeping the window start
            // when possible.
            var existingMaxCellCount = GetShowCount();
            var surplusDataCount = totalCount - cellStartIndex;

            //当现有的Cell数比可以展示的数据总数多的时候，向前扩展Cell
            if (existingMaxCellCount > surplusDataCount)
            {
                // Pulls the start back when fewer data items remain than cells. For example, 10
                // cells at start 45 with totalCount 50 leave 5 items, so the start moves back by 5
                // to 40.
                cellStartIndex -= existingMaxCellCount - surplusDataCount;
                if (cellStartIndex < 0) cellStartIndex = 0;
            }

            cellEndIndex = cellStartIndex;
            // Binds cell i to data index start plus i and stops at totalCount. A missing cell is
            // reported and does not advance cellEndIndex.
            for (int i = 0, imax = GetShowCount(); i < imax && cellEndIndex < totalCount; i++)
            {
                var itemTransform = _getContentCellWithCellIndex(i);
                if (itemTransform)
                {
                    onCellShow(itemTransform, cellEndIndex);
                    ++cellEndIndex;
                }
                else
                {
                    MDebug.singleton.AddErrorLog("_getContentCellWithCellIndex方法没有取到Cell，index：" + i +
                                                 "  物体路径：" + FindHelper.GetGameObjectPath(transform));
                }
            }

            // Removes cells that received no data, going from the back so the RemoveAt calls do
            // not shift the positions still to be visited.
            for (int i = GetShowCount() - 1; i >= cellEndIndex - cellStartIndex; i--)
            {
                _destroyContentCellWithCellIndex(i);
            }
        }

        /// <summary>
        /// 刷新一个Cell
        /// </summary>
        public void RefreshCell(int dataIndex)
        {
            // Looks the cell up by data index and rebinds it only if it exists in the window.
            var item = GetCellByIdx(dataIndex);

            if (item != null)
                onCellShow(item, dataIndex);
        }

        /// <summary>
        /// 刷新滚动列表现有的Cell
        /// </summary>
        /// <param name="cellIndex"></param>
        public void RefreshScrollCellWithCellIndex(int cellIndex)
        {
            // A cell index outside the list yields the out-of-window value, and nothing is
            // rebound.
            var dataIndex = GetExistingDataIndexWithCellIndex(cellIndex);
            if (dataIndex == -987654321)
                return;

            RefreshCell(dataIndex);
        }

        /// <summary>
        /// 只刷新滚动列表现有的Cell，并且到末尾
        /// </summary>
        /// <param name="cellIndex">cell下标</param>
        private void _onlyRefreshScrollCellsToEndWithCellIndex(int cellIndex)
        {
            // Rebinds every cell from cellIndex to the end with its current data index, so the
            // cells show whatever the data now holds at those positions.
            for (var i = cellIndex; i < GetShowCount(); i++)
            {
                RefreshScrollCellWithCellIndex(i);
            }
        }


        /// <summary>
        /// 清除所有已经激活的Cell
        /// </summary>
        public void ClearActiveCells()
        {
            // Destroys the cells, then zeros the count and both indices. The window is then empty
            // until ShowCells or a Refill method runs.
            _destroyAllContentCells();
            ResetScroll();
        }

        /// <summary>
        /// Rest滚动状态
        /// </summary>
        public void ResetScroll()
        {
            totalCount = 0;

            cellStartIndex = 0;
            cellEndIndex = 0;
            _contentCells?.Clear();
        }

        /// <summary>
        /// 根据数据下标获取Content的子Cell，如果是超出索引的话就返回null
        /// </summary>
        /// <param name="dataIndex"></param>
        public Transform GetCellByIdx(int dataIndex)
        {
            // Maps a data index to a list position relative to cellStartIndex. Positions past the
            // list end come back null from _getContentCellWithCellIndex.
            if (dataIndex >= cellStartIndex && dataIndex <= cellEndIndex)
            {
                int index = dataIndex - cellStartIndex;
                return _getContentCellWithCellIndex(index);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取当前正在被展示的Cell开始下标
        /// </summary>
        public int GetShowCellStartIndex()
        {
            // Walks the cells from the first one, adding their sizes until the sum reaches the
            // scrolled distance. For example, at position 250 with cells of 100 and spacing 10,
            // the sums are 90, 190 and 290, so it returns cellStartIndex plus 2. Only cell sizes
            // are added after the initial minus spacing.
            int no = 0;
            var contentAnchoredPosition = GetContentAnchoredPosition();
            contentAnchoredPosition = Mathf.Abs(contentAnchoredPosition);
            float cellSpace = -_contentSpacing;
            while (true)
            {
                var cell = _getContentCellWithCellIndex(no);
                if (cell == null)
                {
                    break;
                }

                cellSpace += _getCellSize(cell);
                if (contentAnchoredPosition <= cellSpace)
                {
                    break;
                }

                ++no;
            }

            return no + cellStartIndex;
        }

        /// <summary>
        /// 获取当前正在被展示的Cell结束下标
        /// </summary>
        public int GetShowCellEndIndex()
        {
            // Content hidden beyond the far edge is content size minus view size minus position.
            // If nothing is hidden, the last existing cell is visible.
            int no = GetShowCount() - 1;
            float showSize = GetScrollSize();
            float contentSize = GetContentSize();
            float contentAnchoredPosition = GetContentAnchoredPosition();
            contentAnchoredPosition = Mathf.Abs(contentAnchoredPosition);
            float completeSpace = contentSize - showSize - contentAnchoredPosition;
            var cellEndIndex = GetCellEndIndex();
            if (completeSpace <= 0) return cellEndIndex;

            float cellSpace = -_contentSpacing;
            // Walks backward from the last cell. For example, content 1000, view 600 and position
            // 100 hide 300; with cells of 100 and no spacing, the loop stops three cells from the
            // end, so it returns the last index minus 2.
            while (true)
            {
                var cell = _getContentCellWithCellIndex(no);
                if (cell == null)
                {
                    break;
                }

                cellSpace += _getCellSize(cell);
                if (completeSpace <= cellSpace)
                {
                    break;
                }

                --no;
            }


            return cellEndIndex - (GetShowCount() - no - 1);
        }

        /// <summary>
        /// 媒体界面正在展示的子Cell下标转换为总的数据下标。
        /// </summary>
        /// <param name="showIndex">直接，就认为是所给的从0到（可视区域子Cell个数-1）之间的索引值</param>
        public int GetCellIndexWithShowIndex(int showIndex)
        {
            return GetShowCellStartIndex() + showIndex;
        }

        /// <summary>
        /// 是否数据下标为dataIndex的Cell现在处于展示状态
        /// </summary>
        public bool IsCellCanShowWithDataIndex(int dataIndex)
        {
            // Each call walks the cells twice, once for the start and once for the end of the
            // visible range.
            if (dataIndex >= GetShowCellStartIndex() && dataIndex <= GetShowCellEndIndex())
                return true;
            else
                return false;
        }

        public bool IsCellCanShowWithCellIndex(int cellIndex)
        {
            var index = GetExistingDataIndexWithCellIndex(cellIndex);
            if (index == -987654321)
                return false;

            return IsCellCanShowWithDataIndex(index);
        }

        /// <summary>
        /// 获取子Cell的开始下标
        /// </summary>
        public int GetCellStartIndex()
        {
            return cellStartIndex;
        }

        /// <summary>
        /// 获取子Cell的结束下标
        /// </summary>
        public int GetCellEndIndex()
        {
            // An empty window and a window holding only data index 0 both return 0 here.
            if (cellEndIndex > 0)
            {
                return cellEndIndex - 1;
            }

            return 0;
        }

        /// <summary>
        /// 判断是否数据下标为dataIndex的Cell是否已经被创建了
        /// </summary>
        /// <param name="dataIndex"></param>
        public bool IsScrollRectExistingCellWithDataIndex(int dataIndex)
        {
            // Uses the inclusive end from GetCellEndIndex, so with an empty window at 0 the index
            // 0 still counts as existing.
            if (dataIndex < GetCellStartIndex())
                return false;

            if (dataIndex > GetCellEndIndex())
                return false;

            return true;
        }

        /// <summary>
        /// 数据下标转换为Cell下标
        /// </summary>
        /// <param name="dataIndex"></param>
        public int GetExistingCellIndexWithDataIndex(int dataIndex)
        {
            if (IsScrollRectExistingCellWithDataIndex(dataIndex))
            {
                // List position of the data index inside the window. Callers compare the result
                // against -987654321, which is returned when the index is outside the window.
                return dataIndex - GetCellStartIndex();
            }
            else
            {
                return -987654321;
            }
        }

        /// <summary>
        /// cell下标转换为数据下标
        /// </summary>
        /// <param name="cellIndex"></param>
        public int GetExistingDataIndexWithCellIndex(int cellIndex)
        {
            // Cell positions outside the current list give the same -987654321 value that
            // GetExistingCellIndexWithDataIndex uses.
            if (cellIndex < 0) return -987654321;

            if (cellIndex >= GetShowCount()) return -987654321;

            return cellStartIndex + cellIndex;
        }

        public bool IsScrollRectExistingStartCell()
        {
            return cellStartIndex == 0;
        }

        public bool IsScrollRectExistingEndCell()
        {
            // True when the window already holds the last data item, so no row can be added at the
            // end.
            return cellEndIndex == totalCount;
        }

        /// <summary>
        /// true asks about the start edge, false about the end edge. Content movement code uses
        /// this to decide between creating a row and stopping.
        /// </summary>
        public bool IsScrollRectExistingCellWithDirection(bool isStart)
        {
            if (isStart)
                return IsScrollRectExistingStartCell();
            else
                return IsScrollRectExistingEndCell();
        }

        /// <summary>
        /// 子Cell物体个数
        /// </summary>
        public int GetShowCount()
        {
            // Before Initialize or after Uninit the list is null; this reports an error and
            // returns 0, which most loops here treat as no cells.
            if (_contentCells == null)
            {
                MDebug.singleton.AddErrorLog("没有进行初始化，物体路径：" + FindHelper.GetGameObjectPath(transform) + " Lua堆栈：" +
                                             MLuaClientHelper.GetLuaStackTrace());
                return 0;
            }

            return _contentCells.Count;
        }

        /// <summary>
        /// 之前的Cell的个数
        /// </summary>
        /// <returns></returns>
        public int GetPreviousCellCount()
        {
            return cellStartIndex;
        }

        /// <summary>
        /// 增加Cell个数
        /// </summary>
        /// <param name="addCount">增加Cell的个数</param>
        public void AddCell(int addCount = 1)
        {
            //总个数增加
            totalCount = totalCount + addCount;
            // Grows only the count. _updateBounds with cell updates lets the subclass add rows if
            // the view has room, then any partial grid row is completed.
            _adjustCellsToCertainValue();
            _fillEndRowWhenUnderfill();
        }

        /// <summary>
        /// Rebuilds the content layout so sizes are current, then lets the subclass's _updateCells
        /// create or delete rows to fit the view.
        /// </summary>
        private void _adjustCellsToCertainValue()
        {
            LayoutRebuilder.ForceRebuildLayoutImmediate(content);
            _updateBounds(true);
        }

        /// <summary>
        /// 减少Cell个数
        /// </summary>
        /// <param name="deleteCount">减少Cell的个数</param>
        public void DeleteCell(int deleteCount = 1)
        {
            // Removes items one at a time from the current data end.
            if (totalCount == 0)
                return;

            for (int i = 0; i < deleteCount; i++)
            {
                DeleteCellWithDataIndex(totalCount - 1);
            }
        }

        /// <summary>
        /// 减少dataIndex下标的Cell个数
        /// </summary>
        public void DeleteCellWithDataIndex(int dataIndex)
        {
            // Out-of-range indices are rejected. Grids are rejected too, because removing one cell
            // would shift every later row.
            if (dataIndex < 0 || dataIndex >= totalCount)
            {
                MDebug.singleton.AddErrorLog($"传递的DataIndex不对：{dataIndex}, totalCount:{totalCount} ,物体路径：" +
                                             FindHelper.GetGameObjectPath(transform));
                return;
            }

            if (contentConstraintCount > 1)
            {
                MDebug.singleton.AddErrorLog("暂时不支持GridLayoutGroup类型使用删除Cell的功能 ,物体路径：" + FindHelper.GetGameObjectPath(transform) +
                                             " Lua堆栈：" + MLuaClientHelper.GetLuaStackTrace());
                return;
            }

            var itemIndex = GetExistingCellIndexWithDataIndex(dataIndex);

            // The item has no cell, so only the count changes. If it lay before the window, both
            // indices drop by one so the existing cells keep matching their data after the shift.
            if (itemIndex == -987654321)
            {
                totalCount--;

                if (dataIndex <= cellStartIndex)
                {
                    if (cellStartIndex > 0)
                    {
                        cellStartIndex--;
                        cellEndIndex--;
                    }
                }
            }
            else
            {
                // A visible cell at the data end is destroyed and the content is repositioned. A
                // visible cell further from the end is kept, and the cells from it onward are
                // rebound to the shifted data, so the view stays filled.
                if (IsCellCanShowWithCellIndex(itemIndex))
                {
                    if (IsScrollRectExistingEndCell())
                    {
                        _destroyContentCellWithCellIndex(itemIndex);
                        totalCount--;
                        cellEndIndex--;
                        SetCellWithRightPosition(cellStartIndex + itemIndex - 1);
                    }
                    else
                    {
                        _onlyRefreshScrollCellsToEndWithCellIndex(itemIndex);
                        totalCount--;
                        _adjustCellsToCertainValue();
                    }
                }
                else
                {
                    // The cell exists but is off screen. When it is at or before the window start,
                    // the content is first shifted back by its size so the visible cells stay put.
                    // Removing it from the list lowers the index of every later cell by one, which
                    // matches the shifted data.
                    if (dataIndex <= cellStartIndex)
                    {
                        var transform = _getContentCellWithCellIndex(itemIndex);
                        var size = _getCellSize(transform);
                        _setContentAnchoredPositionWithDirectionalOffset(-size);
                    }

                    _destroyContentCellWithCellIndex(itemIndex);
                    totalCount--;
                    cellEndIndex--;
                }
            }

            // Refreshes the scrollbar size and value for the new count.
            _updateScrollbar(0f);
        }

        /// <summary>
        /// 改变 总数，不进行刷新
        /// </summary>
        /// <param name="changeValue"></param>
        public void ChangeTotalCount(int changeValue)
        {
            // Changes only the count; no cells are created, destroyed or rebound until a refresh
            // runs.
            totalCount = changeValue;
        }

        private RectTransform _getContentCellWithCellIndex(int cellIndex)
        {
            // Positions outside the list yield null instead of throwing.
            if (_isContentCellsContainIndex(cellIndex))
                return _contentCells[cellIndex];

            return null;
        }

        /// <summary>
        /// _contentCells列表是否含有index下标的元素
        /// </summary>
        private bool _isContentCellsContainIndex(int index)
        {
            if (index < 0)
                return false;

            int count = GetShowCount();
            if (index >= count)
                return false;

            return true;
        }


        /// <summary>
        /// 销毁当前的所有Content的孩子,以后_contentCells可以不存，因为全部销毁了
        /// </summary>
        private void _destroyAllContentCells()
        {
            // Goes from the back so each RemoveAt leaves the remaining positions unchanged.
            for (int i = GetShowCount() - 1; i >= 0; --i)
                _destroyContentCellWithCellIndex(i);
        }


        /// <summary>
        /// 销毁某个cellIndex下标的Cell
        /// </summary>
        private void _destroyContentCellWithCellIndex(int cellIndex)
        {
            if (_isContentCellsContainIndex(cellIndex) == false)
                return;

            // Removes the cell from the list before handing it to destroyMethod, so the list never
            // holds a cell that has already been passed on.
            Transform transform = _contentCells[cellIndex];
            _contentCells.RemoveAt(cellIndex);
            GameObject go = transform.gameObject;
            if (destroyMethod != null)
                destroyMethod(go);
            else
            {
                MDebug.singleton.AddErrorLog("没有传递销毁方法,物体路径：" + FindHelper.GetGameObjectPath(base.transform) + " Lua堆栈：" +
                                             MLuaClientHelper.GetLuaStackTrace());
                if (!go.IsNull())
                    GameObject.Destroy(go);
            }
        }

        /// <summary>
        /// 停止滚动，会停止正在滚动的协程
        /// </summary>
        public void StopScroll()
        {
            // Stops the coroutine and clears Moveing, which also lets LateUpdate physics run
            // again.
            if (_scrollCoroutine != null)
                StopCoroutine(_scrollCoroutine);
            _scrollCoroutine = null;
            Moveing = false;
        }

        public void ScrollToCell(int index, float speed = 0f, Action callback = null)
        {
            if (!_isInit)
            {
                MDebug.singleton.AddErrorLog("Scroll没有初始化或已经Release，物体路径：" + FindHelper.GetGameObjectPath(transform) + " Lua堆栈：" +
                                             MLuaClientHelper.GetLuaStackTrace());
                return;
            }

            // With no data there is nothing to scroll to. A negative speed is reported and treated
            // as an instant jump.
            if (totalCount <= 0) return;
            if (speed < 0)
            {
                MDebug.singleton.AddErrorLog(
                    "速度输入错误 " + speed + " 物体路径：" + FindHelper.GetGameObjectPath(transform) + " Lua堆栈：" +
                    MLuaClientHelper.GetLuaStackTrace());
                speed = 0;
            }

            // Clamps the target into the data range, for example 120 with totalCount 100 becomes
            // 99.
            if (index >= totalCount)
                index = totalCount - 1;
            else if (index < 0)
                index = 0;

            StopScroll();
            // Speed 0 jumps at once and runs the callback synchronously; any other speed animates
            // over frames.
            if (speed.IsEqual(0))
                _scrollToCell(index, callback);
            else
                _scrollCoroutine = StartCoroutine(scrollToCellCoroutine(index, speed, callback));
        }

        private void _scrollToCell(int index, Action callback = null)
        {
            // Resets to the start and rebinds the window from the target's row, so that row ends
            // up at the leading edge.
            MoveToShowStart();
            RefreshScrollCellsWithStartIndex(index);
            if (callback == null) return;
            callback();
        }

        /// <summary>
        /// 使用当前记录的cellStartIndex，刷新滚动指针
        /// </summary>
        public void RefreshScrollCells()
        {
            RefreshScrollCellsWithStartIndex(cellStartIndex);
        }

        /// <summary>
        /// 刷新滚动组件
        /// </summary>
        /// <param name="startIndex">开始Index</param>
        public void RefreshScrollCellsWithStartIndex(int startIndex)
        {
            // Rebinds the existing cells from startIndex. Rows are then adjusted only when data
            // remains after the last cell; otherwise the window already reaches the end.
            _deleteAndRefreshScrollCellsWithStartIndex(startIndex);

            var surplusCount = GetSurplusCellCount();
            if (surplusCount > 0)
            {
                _adjustCellsToCertainValue();
            }
        }

        private void _deleteAndRefreshScrollCellsWithStartIndex(int startIndex)
        {
            // Clears velocity and drag state so inertia does not carry on across the rebind.
            StopMovement(); //停止当前的滑动

            startIndex = _getStartDataIndexWithContentConstraintCount(startIndex);
            var existingMaxCount = GetShowCount();
            cellStartIndex = startIndex;
            var surplusDataCount = totalCount - cellStartIndex;
            //删除多余的至少够一屏的Cell
            if (surplusDataCount < existingMaxCount)
            {
                // Fewer data items remain than cells, so the surplus is destroyed from the back.
                // For example, 12 cells at start 45 with totalCount 50 leave 5 items, and the last
                // 7 cells go.
                var count = existingMaxCount - surplusDataCount;
                for (int i = 0; i < count; i++)
                    _destroyContentCellWithCellIndex(existingMaxCount - 1 - i);
            }

            cellEndIndex = cellStartIndex;
            existingMaxCount = GetShowCount();
            // Every remaining cell is rebound in order, and cellEndIndex ends at start plus the
            // cell count.
            for (int i = 0; i < existingMaxCount; i++)
            {
                onCellShow(_getContentCellWithCellIndex(i), cellEndIndex);
                cellEndIndex++;
            }

            // Forces layout so sizes match the new bindings before the callers measure content.
            LayoutRebuilder.ForceRebuildLayoutImmediate(content);
        }

        /// <summary>
        /// Number of data items after the window; 0 means the window reaches the data end.
        /// </summary>
        public int GetSurplusCellCount()
        {
            return totalCount - cellEndIndex;
        }

        private IEnumerator scrollToCellCoroutine(int index, float speed, Action callback = null)
        {
            if (!_isInit)
            {
                MDebug.singleton.AddErrorLog("Scroll没有初始化或已经Release，物体路径：" + FindHelper.GetGameObjectPath(transform) + " Lua堆栈：" +
                                             MLuaClientHelper.GetLuaStackTrace());
                yield return null;
            }

            Moveing = true;

            // Budget of movement per frame. Speed 1000 allows 20 units per frame whatever the
            // frame time.
            float maxMove = 0.02f * speed;
            float move = 0;
            while (Moveing)
            {
                // Yields first, so the first movement happens on the next frame. A drag started by
                // the user aborts the scroll.
                yield return null;
                if (m_Dragging)
                {
                    break;
                }

                move = 0;
                // The target lies before the window. Rows are prepended, and each row's creation
                // compensation is cancelled by the opposite shift, so every new row actually
                // scrolls into view.
                if (index < cellStartIndex)
                {
                    float size = 0;
                    float leftMove = maxMove;
                    while (true)
                    {
                        size = _createARowCellAtStart();
                        if (size.IsEqual(0))
                        {
                            break;
                        }

                        // Once the target's row exists, that row's size becomes the final step for
                        // this frame.
                        if (index >= cellStartIndex)
                        {
                            leftMove = size;
                            break;
                        }

                        //如果速度比 创建出来的一份内容小。
                        if (size.IsEqualGreater(leftMove))
                        {
                            break;
                        }

                        leftMove -= size;
                        _setContentAnchoredPositionWithDirectionalOffset(-size);
                    }

                    // Whatever budget remains is applied below as a move toward the start.
                    move = -leftMove;
                }
                else if (index >= cellEndIndex)
                {
                    float size = 0;
                    float leftMove = maxMove;
                    while (true)
                    {
                        size = _createARowCellAtEnd();
                        if (size.IsEqual(0))
                        {
                            break;
                        }

                        if (index < cellEndIndex)
                        {
                            leftMove = size;
                            break;
                        }

                        //如果速度比 创建出来的一份内容小。
                        if (size.IsEqualGreater(leftMove))
                        {
                            break;
                        }

                        leftMove -= size;
                        _setContentAnchoredPositionWithDirectionalOffset(size);
                    }

                    move = leftMove;
                }
                else
                {
                    // The target already exists: the offset that aligns its leading edge with the
                    // view's leading edge is computed. If that would pull past an end of the data,
                    // the first or last item's edge is aligned instead, clamped so no gap opens.
                    _viewBounds = new Bounds(ViewRectTransform.rect.center, ViewRectTransform.rect.size);
                    var itemBounds = GetBounds4Item(index);
                    float offset = 0;
                    if (!IsHorizontal)
                    {
                        if (reverseDirection)
                        {
                            offset = _viewBounds.min.y - itemBounds.min.y;
                            if (offset < 0)
                            {
                                if (cellStartIndex == 0)
                                {
                                    itemBounds = GetBounds4Item(0);
                                    offset = _viewBounds.max.y - itemBounds.max.y;
                                    if (offset > 0)
                                        offset = 0;
                                }
                            }
                        }
                        else
                        {
                            offset = _viewBounds.max.y - itemBounds.max.y;
                            if (offset > 0)
                            {
                                if (cellEndIndex == totalCount)
                                {
                                    itemBounds = GetBounds4Item(totalCount - 1);
                                    offset = _viewBounds.min.y - itemBounds.min.y;
                                    if (offset < 0)
                                        offset = 0;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (reverseDirection)
                        {
                            offset = itemBounds.max.x - _viewBounds.max.x;
                            if (offset < 0)
                            {
                                if (cellStartIndex == 0)
                                {
                                    itemBounds = GetBounds4Item(0);
                                    offset = itemBounds.min.x - _viewBounds.min.x;
                                    if (offset > 0)
                                        offset = 0;
                                }
                            }
                        }
                        else
                        {
                            offset = itemBounds.min.x - _viewBounds.min.x;
                            if (offset > 0)
                            {
                                if (cellEndIndex == totalCount)
                                {
                                    itemBounds = GetBounds4Item(totalCount - 1);
                                    offset = itemBounds.max.x - _viewBounds.max.x;
                                    if (offset < 0)
                                        offset = 0;
                                }
                            }
                        }
                    }


                    // Already aligned, so the loop ends.
                    if (offset.IsEqual(0))
                    {
                        break;
                    }

                    // The remaining distance is below one frame's budget, so the last step is
                    // applied and the loop ends.
                    if (Mathf.Abs(offset) < maxMove)
                    {
                        _setContentAnchoredPositionWithDirectionalOffset(offset);
                        _updateBounds(true);
                        break;
                    }

                    move = Mathf.Sign(offset) * maxMove;
                }

                if (move.IsEqual(0))
                {
                    break;
                }

                // Moves by the frame's step without the clamping logic, then lets the subclass add
                // or drop rows for the new position.
                _setContentAnchoredPositionWithDirectionalOffset(move);
                _updateBounds(true);
            }

            // Records the final position as the previous one so LateUpdate does not read the jump
            // as velocity. The callback runs before Moveing is cleared.
            StopMovement();
            UpdatePrevData();
            _adjustCellsToCertainValue();
            callback?.Invoke();
            Moveing = false;
            _scrollCoroutine = null;
        }

        #endregion

        #region 设置Content

        /// <summary>
        /// Moves the content and both drag reference points by the same vector, so velocity
        /// sampling and an ongoing drag see no jump. Bounds are not refreshed here.
        /// </summary>
        private void _setContentAnchoredPositionWithDirectionalOffset(float offset)
        {
            if (offset.IsEqual(0))
                return;

            var offsetVec = _getVector(offset);
            content.anchoredPosition += offsetVec;
            m_PrevPosition += offsetVec;
            m_ContentStartPosition += offsetVec;
        }

        #region 创建删除Cell方法

        /// <summary>
        /// Creates or deletes rows at one edge until their sizes use up space or no row changes.
        /// For example, space 250 with rows of 100 handles three rows, leaving -50. Returns whether
        /// any row changed.
        /// </summary>
        protected bool _dealWithCellsWithSpace(float space, bool isAtStart, bool isCreate)
        {
            bool needUpdateBounds = false;
            float resultSize = 0;
            while (true)
            {
                if (space.IsEqualLess(0))
                {
                    break;
                }

                if (isAtStart)
                    resultSize = _dealWithARowCellAtStart(isCreate);
                else
                    resultSize = _dealWithARowCellAtEnd(isCreate);

                if (resultSize.IsEqualLess(0))
                {
                    break;
                }

                needUpdateBounds = true;
                space -= resultSize;
            }

            return needUpdateBounds;
        }

        protected float _dealWithARowCellAtStart(bool isCreate)
        {
            if (isCreate)
                return _createARowCellAtStart();
            else
                return _deleteARowCellAtStart();
        }


        /// <summary>
        /// 在滚动列表的开始位置创建一行Cell（反向滑动的时候，是创建在末尾位置），并且把它添加到_contentCells列表的开始位置（反向滑动的时候，是添加在末尾位置）
        /// </summary>
        protected float _createARowCellAtStart()
        {
            //如果总数有问题，那么创建Cell就会有问题
            if (totalCount <= 0)
                return 0;

            //没有可以增加的Cell了
            if (cellStartIndex - contentConstraintCount < 0)
                return 0;

            // Returns 0 when no data exists or when fewer than a full row precede the window. For
            // example, start 2 with 3 per row adds nothing.
            float maxSize = 0;
            //创建一行
            for (int i = 0; i < contentConstraintCount; ++i)
            {
                // Decrements before creating, so with 3 per row and start 6 it creates data
                // indices 5, 4 and 3. Each is inserted at the list front and made first sibling,
                // which keeps the order ascending.
                --cellStartIndex;
                RectTransform go = _instantiateNextCell(cellStartIndex, true);

                // A failed cell returns 0 at once, keeping the cells and index changes already
                // made in this row.
                if (go == null)
                {
                    return 0;
                }

                go.SetAsFirstSibling();
                // The row's size is the largest cell in it.
                maxSize = Mathf.Max(_getCellSize(go), maxSize);
            }

            _threshold = Mathf.Max(_threshold, maxSize * 1.5f);

            // A row added before the content pushes everything along, so the content is shifted by
            // that size to keep existing cells where they were on screen.
            if (!reverseDirection)
                _setContentAnchoredPositionWithDirectionalOffset(maxSize);

            return maxSize;
        }


        /// <summary>
        /// 在滚动列表的开始位置删除一行Cell（反向滑动的时候，是删除在末尾位置）
        /// </summary>
        protected float _deleteARowCellAtStart()
        {
            // While dragging or coasting, refuses to delete when the window already reaches the
            // last or second-to-last item. With no cells there is nothing to delete.
            if (((m_Dragging || !_velocity.IsEqual(0)) && totalCount >= 0 && cellEndIndex >= totalCount - 1) ||
                GetShowCount() == 0)
                return 0;

            float maxSize = 0;
            for (int i = 0; i < contentConstraintCount; i++)
            {
                // Always takes position 0, since each destroy shifts the next cell into that
                // position.
                var item = _getContentCellWithCellIndex(0);
                maxSize = Mathf.Max(_getCellSize(item), maxSize);
                _destroyContentCellWithCellIndex(0);
                ++cellStartIndex;
                if (GetShowCount() == 0)
                {
                    break;
                }
            }

            // Undoes the shift the removed row caused, so the remaining cells stay in place.
            if (!reverseDirection)
                _setContentAnchoredPositionWithDirectionalOffset(-maxSize);

            return maxSize;
        }

        protected float _dealWithARowCellAtEnd(bool isCreate)
        {
            if (isCreate)
                return _createARowCellAtEnd();
            else
                return _deleteARowCellAtEnd();
        }

        /// <summary>
        /// 在滚动列表的末尾位置创建一行Cell（反向滑动的时候，是创建在开始位置），并且把它添加到_contentCells列表的末尾位置（反向滑动的时候，是添加在开始位置）
        /// </summary>
        protected float _createARowCellAtEnd()
        {
            //如果总数有问题，那么创建Cell就会有问题
            if (totalCount <= 0)
                return 0;

            //没有可以增加的Cell了
            if (cellEndIndex >= totalCount)
                return 0;

            // Builds the rest of a partial row or a full row. For example, 3 per row with 7 cells
            // gives 3 minus 1, so 2 cells.
            float maxSize = 0;
            var showCount = GetShowCount();
            var createCount = contentConstraintCount - showCount % contentConstraintCount;
            for (int i = 0; i < createCount; i++)
            {
                RectTransform go = _instantiateNextCell(cellEndIndex, false);

                if (go == null)
                {
                    return 0;
                }

                maxSize = Mathf.Max(_getCellSize(go), maxSize);
                ++cellEndIndex;

                // Stops mid-row at the data end.
                if (totalCount >= 0)
                {
                    if (cellEndIndex >= totalCount)
                    {
                        break;
                    }
                }
            }

            _threshold = Mathf.Max(_threshold, maxSize * 1.5f);

            // With reverseDirection, appending at the end moves the existing cells, so the content
            // is shifted back by the row size.
            if (reverseDirection)
                _setContentAnchoredPositionWithDirectionalOffset(-maxSize);

            return maxSize;
        }

        /// <summary>
        /// 在滚动列表的末尾位置删除一行Cell（反向滑动的时候，是删除在开始位置）
        /// </summary>
        protected float _deleteARowCellAtEnd()
        {
            // While dragging or coasting, refuses to delete when the window starts within the
            // first row.
            if (((m_Dragging || !_velocity.IsEqual(0)) && totalCount >= 0 && cellStartIndex < contentConstraintCount) ||
                GetShowCount() == 0)
                return 0;


            float maxSize = 0;
            //删除一行
            for (int i = 0; i < contentConstraintCount; i++)
            {
                // Removes from the back until cellEndIndex lands on a row boundary. With 3 per
                // row, an end of 8 removes two cells, stopping at 6; an end of 9 removes three.
                var item = _getContentCellWithCellIndex(GetShowCount() - 1);
                maxSize = Mathf.Max(_getCellSize(item), maxSize);
                _destroyContentCellWithCellIndex(GetShowCount() - 1);
                --cellEndIndex;
                if ((cellEndIndex % contentConstraintCount == 0) || GetShowCount() == 0)
                {
                    break;
                }
            }

            if (reverseDirection)
                _setContentAnchoredPositionWithDirectionalOffset(maxSize);

            return maxSize;
        }

        #endregion

        /// <summary>
        /// 实例化索引在cellIndex的item
        /// </summary>
        private RectTransform _instantiateNextCell(int cellIndex, bool isAtStart = false)
        {
            // The cell is added to the list before parenting and binding, so the list and the
            // content children stay in step. Parenting uses worldPositionStays false, which keeps
            // the template's local layout values.
            var go = getCellGameObject(cellIndex);
            if (go == null)
            {
                MDebug.singleton.AddErrorLog("LoopScroll._instantiateNextCell创建Cell时GameObject是空的，可能的原因是Template的Init方法调用出问题 出问题的组件路径：" +
                                             FindHelper.GetGameObjectPath(transform) + " Lua堆栈：" +
                                             MLuaClientHelper.GetLuaStackTrace());
                return null;
            }

            var tsfInstance = go.GetComponent<RectTransform>();
            if (isAtStart)
                _contentCells.Insert(0, tsfInstance);
            else
                _contentCells.Add(tsfInstance);
            tsfInstance.SetParent(content, false);
            onCellShow(tsfInstance, cellIndex);

            go.SetActive(true);

            // A GridLayoutGroup fixes child sizes itself. Other cells get an immediate layout
            // rebuild so _getCellSize reads their final size right away. In the editor, the cell
            // setup is also checked.
            if (_gridLayoutGroup == null)
            {
                if (Application.isEditor)
                    _checkScrollRectCell(go);
                LayoutRebuilder.ForceRebuildLayoutImmediate(tsfInstance);
            }

            return tsfInstance;
        }

        #endregion


        #region 滚动相关

        /// <summary>
        /// Spacing between rows along the scroll axis; a grid's Vector2 spacing is reduced to one
        /// axis by the subclass.
        /// </summary>
        protected float _contentSpacing
        {
            get
            {
                if (_horizontalOrVerticalLayoutGroup)
                    return _horizontalOrVerticalLayoutGroup.spacing;
                else if (_gridLayoutGroup)
                    return _getDirectionalFloat(_gridLayoutGroup.spacing);
                else
                    return 0;
            }
        }

        /// <summary>
        /// 可滚动的内容树替换成新的transform
        /// </summary>
        /// <value>The new content transform.</value>
        public RectTransform content
        {
            get { return m_Content; }
            set { m_Content = value; }
        }

        [SerializeField] private RectTransform m_Content;

        /// <summary>
        /// 弹性系数，取值范围[0,1]。
        /// The elasticity coefficient, the range is [0,1]
        /// </summary>
        /// <value>The elasticity.</value>
        public float elasticity
        {
            get { return m_Elasticity; }
            set { m_Elasticity = value; }
        }

        /// <summary>
        /// 惯性模式开关.
        /// Switch inertial mode.
        /// </summary>
        /// <value><c>true</c> if inertia; otherwise, <c>false</c>.</value>
        public bool inertia
        {
            get { return m_Inertia; }
            set { m_Inertia = value; }
        }

        /// <summary>
        /// 滚动结束后，移动速度衰减率。
        /// After scrolling , the rate of decay of the moving speed 
        /// </summary>
        /// <value>The deceleration rate.</value>
        public float decelerationRate
        {
            get { return m_DecelerationRate; }
            set { m_DecelerationRate = value; }
        }

        /// <summary>
        /// 滚动灵敏度。
        /// scroll sensitivity.
        /// </summary>
        /// <value>The scroll sensitivity.</value>
        public float scrollSensitivity
        {
            get { return m_ScrollSensitivity; }
            set { m_ScrollSensitivity = value; }
        }

        /// <summary>
        /// 当滚动位置发生变化的时候调用回调函数
        /// </summary>
        /// <param name="method">回调函数，参数类型为float类型</param>
        private Action<float> _onValueChanged = null;

        /// <summary>
        /// Holds a single handler and replaces any previous one. LateUpdate calls it with
        /// GetNormalizedPosition whenever the position or bounds changed; Release clears it.
        /// </summary>
        public void SetOnValueChangedMethod(Action<float> method)
        {
            _onValueChanged = method;
        }

        /// <summary>
        /// View and content bounds, expressed in viewport-local space and refreshed by
        /// _updateBounds.
        /// </summary>
        private Bounds _viewBounds;
        private Bounds _contentBounds;

        /// <summary>
        /// Speed along the scroll axis in anchored units per second. A nonzero value also makes the
        /// row-delete methods more cautious near the data ends.
        /// </summary>
        private float _velocity;

        protected Bounds _getViewBounds()
        {
            return _viewBounds;
        }

        private void _setViewBounds(Bounds bounds)
        {
            _viewBounds = bounds;
        }

        protected Bounds _getContentBounds()
        {
            return _contentBounds;
        }

        private void _setContentBounds(Bounds bounds)
        {
            _contentBounds = bounds;
        }

        // Content相对ScrollRect的位置，先存放一下数据，避免反复调用
        private Bounds m_PrevContentBounds;

        // ScrollRect相对自身的位置，先存放一下数据，避免反复调用
        private Bounds m_PrevViewBounds;


        [NonSerialized] private DrivenRectTransformTracker m_Tracker;

        [SerializeField] private Scrollbar _scrollbar;

        /// <summary>
        /// Scrollbar控件
        /// </summary>
        public Scrollbar Scrollbar
        {
            get
            {
                return _scrollbar;
            }
            // Moves the value listener from the old scrollbar to the new one so only the current
            // scrollbar drives scrolling.
            set
            {
                if (_scrollbar)
                {
                    _scrollbar.onValueChanged.RemoveListener(_onScrollbarValueChange);
                }

                _scrollbar = value;
                if (_scrollbar)
                {
                    _scrollbar.onValueChanged.AddListener(_onScrollbarValueChange);
                }

                SetDirtyCaching();
            }
        }

        /// <summary>
        /// Permanent scrollbars are never toggled. AutoHide shows the bar only when the content
        /// exceeds the view.
        /// </summary>
        public enum eScrollbarVisibility
        {
            Permanent,
            AutoHide,
        }

        [SerializeField] private eScrollbarVisibility _scrollbarVisibility;


        /// <summary>
        /// scrollbar和scroll rect之间的可见性有关的设置
        /// </summary>
        public eScrollbarVisibility ScrollbarVisibility
        {
            get
            {
                return _scrollbarVisibility;
            }
            set
            {
                _scrollbarVisibility = value;
                SetDirtyCaching();
            }
        }


        /// <summary>
        /// 更新scrollbar的值和大小
        /// </summary>
        /// <param name="offset">偏移量</param>
        private void _updateScrollbar(float offset)
        {
            if (_scrollbar == null)
            {
                return;
            }

            // The bar size is the visible fraction of the content multiplied by the fraction of
            // data that has cells. For example, view 600, content 1200 for 20 of 100 items and
            // offset 0 give 0.5 times 0.2, so 0.1.
            float contentSize = _getFloat(_getContentBounds().size);
            float viewSize = _getFloat(_getViewBounds().size);

            float sliderSize = 1;
            if (contentSize > 0 && totalCount > 0)
            {
                // The elastic offset shrinks the bar while the content is overstretched.
                sliderSize =
                    Mathf.Clamp01((viewSize - Mathf.Abs(offset)) / contentSize *
                                  (cellEndIndex - cellStartIndex) / totalCount);
            }

            _scrollbar.size = sliderSize;

            // The value is stored before it is assigned, so _onScrollbarValueChange ignores the
            // echo from the scrollbar.
            _lastSetScrollbarValue = GetNormalizedPosition();
            _scrollbar.value = _lastSetScrollbarValue;
        }

        /// <summary>
        /// 获取当前的归一化的滑动值。
        /// This value is the position of the scroll content in the range of 0 to 1. 
        /// </summary>
        public float GetNormalizedPosition()
        {
            // Estimates a position over the whole data set from the cells that exist. Content no
            // longer than the view returns 1.
            _updateBounds();
            float showSize = _getFloat(_getViewBounds().size); //显示的区域大小
            float contentSize = _getFloat(_getContentBounds().size); //Content的实际大小
            float showMin = _getFloat((_getViewBounds().min)); //显示区域的最小值
            float contentMin = _getFloat(_getContentBounds().min); //Content的最小值
            if (contentSize.IsEqualLess(showSize))
            {
                //原始的Content大小比显示区域大小还小，不处理
                return 1;
            }
            else if (totalCount > 0 && cellEndIndex > cellStartIndex)
            {
                // For example, 10 existing rows in content of 1090 with spacing 10 give a mean of
                // 100. With 100 rows of data the total is 10990, and against a view of 600 about
                // 10390 remains to scroll.
                var meanSize = _getCellMeanSize(contentSize);
                var totalSize = _getTotalSize(meanSize);
                var additionalRowCount = _getAdditionalRowCountOnCalculateNormalized(); //额外增加的一行数量
                var additionalOffset = additionalRowCount * (meanSize + _contentSpacing);
                var completeSpace = totalSize - showSize;
                if (completeSpace.IsEqualLess(0))
                {
                    return 1;
                }

                // The distance scrolled inside the current content plus the subclass's extra rows,
                // divided by the estimated scrollable length.
                return (showMin - contentMin + additionalOffset) / completeSpace;
            }
            else
            {
                return 1;
            }
        }

        protected int _getExistingRowCount()
        {
            return _getRowCountWithCellCount(GetShowCount());
        }

        protected int _getPreviousRowCount()
        {
            return _getRowCountWithCellCount(GetPreviousCellCount());
        }

        protected int _getSurplusRowCount()
        {
            return _getRowCountWithCellCount(GetSurplusCellCount());
        }

        /// <summary>
        /// Rounds up: 7 cells with 3 per row make 3 rows.
        /// </summary>
        private int _getRowCountWithCellCount(int cellCount)
        {
            var rowCount = cellCount / GetContentConstraintCount();
            if (cellCount % GetContentConstraintCount() > 0)
            {
                rowCount++;
            }

            return rowCount;
        }

        /// <summary>
        /// 获取平均的一个Cell大小
        /// </summary>
        private float _getCellMeanSize(float contentBoundsSize)
        {
            // Removes the spacing gaps and divides by the row count. A count of 0 becomes 1 to
            // avoid dividing by zero.
            var count = _getExistingRowCount();
            if (count <= 0)
            {
                count = 1;
            }

            var spaceSize = _contentSpacing * (count - 1);
            var size = (contentBoundsSize - spaceSize) / count;
            return size;
        }

        /// <summary>
        /// 获取预估的总的数据个数加起来的总大小
        /// </summary>
        private float _getTotalSize(float meanSize)
        {
            // Row count times mean size, plus one spacing gap between each pair of rows.
            var count = _getRowCountWithCellCount(totalCount);
            var totalSize = meanSize * count + _contentSpacing * (count - 1);
            return totalSize;
        }

        /// <summary>
        /// Handling for when the scrollbar value change.
        /// </summary>
        /// <param name="value"></param>
        private void _onScrollbarValueChange(float value)
        {
            // Ignores the change event caused by _updateScrollbar writing the value itself.
            if (_lastSetScrollbarValue.IsEqual(value))
                return;
            SetNormalizedPosition(value);
        }

        /// <summary>
        /// Sets the normalized position
        /// 更改归一化滚动位置。
        /// </summary>
        public void SetNormalizedPosition(float value)
        {
            // Needs data and at least one existing cell. The layout is rebuilt and bounds
            // refreshed so the current position is measured from fresh values.
            if (totalCount <= 0 || cellEndIndex <= cellStartIndex)
                return;

            // 请求滚动布局。
            EnsureLayoutHasRebuilt();
            // 刷新content和rect的边界。
            _updateBounds();
            var old = GetNormalizedPosition();
            var completeValue = old - value;
            if (completeValue.IsEqualZero())
                return;

            float contentSize = _getFloat(_getContentBounds().size); //Content的实际大小
            var meanSize = _getCellMeanSize(contentSize);
            var totalSize = _getTotalSize(meanSize);
            // Converts the change in normalized value into a distance over the estimated total
            // size.
            var space = Mathf.Abs(completeValue) * totalSize;
            var dir = Mathf.Sign(completeValue);
            //改变的Space超过了一屏了，进行重刷
            if (space > contentSize)
            {
                // A jump larger than the current content rebuilds the window instead of scrolling.
                // For example, with mean 100 and spacing 10 a row takes 110, so 5500 moves 50
                // rows, times the cells per row. The subclass maps the sign to a direction.
                dir = _getDirectionalValue(dir);
                var oneLength = meanSize + _contentSpacing;
                if (oneLength.IsEqualLess(0)) return;
                int completeLength = (int) (space / oneLength);
                var startIndex = cellStartIndex + completeLength * (int) dir * contentConstraintCount;
                ShowCells(totalCount, startIndex);
            }
            else
            {
                // A smaller change moves the content directly, clamped at the data ends.
                SetContentAnchoredPositionWithOffset(space * dir, true);
            }
        }

        /// <summary>
        /// 检查是否需要滚动。
        /// Check if scrolling is needed.
        /// </summary>
        /// <returns></returns>
        private bool _isScrollingNeeded()
        {
            // During play, scrolling is needed only when the content is longer than the view plus
            // 0.01. In edit mode it always counts as needed.
            if (Application.isPlaying)
            {
                float contentSize = _getFloat(_getContentBounds().size); //Content的实际大小
                float showSize = _getFloat(_getViewBounds().size); //显示的区域大小
                return contentSize > ((showSize + 0.01f));
            }

            return true;
        }

        /// <summary>
        /// 更新scrollbar的可见性。
        /// Update the visibility of scrollbars.
        /// </summary>
        private void _updateScrollbarVisibility()
        {
            // Only AutoHide scrollbars are toggled, through SafeSetActive.
            if (_scrollbar && ScrollbarVisibility != eScrollbarVisibility.Permanent)
            {
                ZenteVio.UnityHelper.SafeSetActive(_scrollbar, _isScrollingNeeded());
            }
        }

        /// <summary>
        /// 橡皮筋效果的实现核心，差值越大，实际偏移量越小.
        ///  Rubber band function, used to simulate a rubber band pulling effect. 
        /// </summary>
        /// <param name="overStretching">差值</param>
        /// <param name="viewSize">可见区域的大小</param>
        private static float RubberDelta(float overStretching, float viewSize)
        {
            // Damps overstretch and never exceeds viewSize. For example, an overstretch of 100 on
            // a view of 600 gives 100 times 0.55 divided by 600, about 0.0917; 1 minus 1 over
            // 1.0917 is about 0.084, times 600 is about 50.
            return (1 - (1 / ((Mathf.Abs(overStretching) * 0.55f / viewSize) + 1))) * viewSize * Mathf.Sign(overStretching);
        }

        /// <summary>
        /// A size change marks the layout for rebuild, and SetLayoutVertical and Rebuild then
        /// refresh the bounds.
        /// </summary>
        protected override void OnRectTransformDimensionsChange()
        {
            SetDirty();
        }

        public virtual void CalculateLayoutInputHorizontal()
        {
        }

        public virtual void CalculateLayoutInputVertical()
        {
        }

        /// <summary>
        /// The ILayoutElement members all return -1 so this component does not take part in parent
        /// layout sizing.
        /// </summary>
        public virtual float minWidth
        {
            get { return -1; }
        }

        public virtual float preferredWidth
        {
            get { return -1; }
        }

        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        public virtual float flexibleWidth { get; private set; }

        public virtual float minHeight
        {
            get { return -1; }
        }

        public virtual float preferredHeight
        {
            get { return -1; }
        }

        public virtual float flexibleHeight
        {
            get { return -1; }
        }

        public virtual int layoutPriority
        {
            get { return -1; }
        }

        public virtual void SetLayoutHorizontal()
        {
        }

        /// <summary>
        /// The horizontal pass does nothing, so the view and content bounds are refreshed once per
        /// layout pass, here.
        /// </summary>
        public virtual void SetLayoutVertical()
        {
            _setViewBounds(new Bounds(ViewRectTransform.rect.center, ViewRectTransform.rect.size));
            _setContentBounds(_getBounds());
        }

        /// <summary>
        /// After layout completes, this refreshes bounds and the scrollbar and records the state,
        /// which lets LateUpdate and EnsureLayoutHasRebuilt know that layout data is current.
        /// </summary>
        public virtual void Rebuild(CanvasUpdate executing)
        {
            if (executing == CanvasUpdate.PostLayout)
            {
                _updateBounds();
                _updateScrollbar(0);
                UpdatePrevData();
                m_HasRebuiltLayout = true;
            }
        }


        public virtual void LayoutComplete()
        {
        }

        public virtual void GraphicUpdateComplete()
        {
        }

        /// <summary>
        /// Listener and canvas registration are paired with their removal in OnDisable.
        /// </summary>
        protected override void OnEnable()
        {
            base.OnEnable();

            if (_scrollbar)
            {
                _scrollbar.onValueChanged.AddListener(_onScrollbarValueChange);
            }

            CanvasUpdateRegistry.RegisterCanvasElementForLayoutRebuild(this);
        }

        /// <summary>
        /// Clears the velocity, so coasting does not resume after a disable and re-enable.
        /// </summary>
        protected override void OnDisable()
        {
            CanvasUpdateRegistry.UnRegisterCanvasElementForRebuild(this);
            if (_scrollbar)
            {
                _scrollbar.onValueChanged.RemoveListener(_onScrollbarValueChange);
            }

            m_HasRebuiltLayout = false;
            m_Tracker.Clear();
            _velocity = 0;
            LayoutRebuilder.MarkLayoutForRebuild(ViewRectTransform);
            base.OnDisable();
        }

        /// <summary>
        /// Without content, dragging, LateUpdate and dirty marking all do nothing.
        /// </summary>
        public override bool IsActive()
        {
            return base.IsActive() && m_Content != null;
        }

        /// <summary>
        /// Starts at -1, outside the scrollbar's 0 to 1 range, so the first real value change is
        /// never taken as an echo.
        /// </summary>
        private float _lastSetScrollbarValue = -1f;

        private void EnsureLayoutHasRebuilt()
        {
            // Forces a canvas update only when no PostLayout rebuild has run and none is in
            // progress.
            if (!m_HasRebuiltLayout && !CanvasUpdateRegistry.IsRebuildingLayout())
                Canvas.ForceUpdateCanvases();
        }

        /// <summary>
        /// 停止滑动
        /// Stop the scrolling.
        /// </summary>
        public virtual void StopMovement()
        {
            // Also ends the drag state, so LateUpdate stops sampling velocity until the next
            // OnBeginDrag.
            _velocity = 0;
            m_Dragging = false;
        }

        /// <summary>
        /// 当ScrollRect注册时即将执行拖动的处理程序将被调用。
        /// Handling for when the ScrollRect is registered to be potentially dragged.
        /// </summary>
        public virtual void OnInitializePotentialDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
                return;

            // Pressing stops any coasting before a drag begins.
            _velocity = 0;
        }

        /// <summary>
        /// 当按下ScrollRect时，将调用处理程序。
        /// Handling for when the scroll rect is pressed.
        /// </summary>
        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
                return;

            if (!IsActive())
                return;

            // Bounds are refreshed before the start positions are recorded.
            _updateBounds();

            m_PointerStartLocalCursor = Vector2.zero;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(ViewRectTransform, eventData.position,
                eventData.pressEventCamera, out m_PointerStartLocalCursor);
            // OnDrag positions the content as this start plus the pointer delta.
            m_ContentStartPosition = m_Content.anchoredPosition;
            m_Dragging = true;
            OnBeginDragCallback?.Invoke(this, eventData);
        }

        /// <summary>
        /// 结束拖动
        /// Handling for when the scroll rect is released.
        /// </summary>
        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;

            m_Dragging = false;
            OnEndDragCallback?.Invoke(this, eventData);
        }

        /// <summary>
        /// 拖动逻辑的核心.
        /// Handling for when the scroll rect is being dragged.
        /// </summary>
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
                return;

            if (!IsActive())
            {
                return;
            }

            Vector2 localCursor;
            if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(ViewRectTransform, eventData.position,
                eventData.pressEventCamera, out localCursor))
            {
                return;
            }

            _updateBounds();

            // The pointer delta is measured from the drag start, not from the last frame.
            var pointerDelta = localCursor - m_PointerStartLocalCursor;
            Vector2 position = m_ContentStartPosition + pointerDelta;

            // Offset to get content into place in the view.

            float p = _getFloat(position);
            // Offset that would bring the dragged content back inside the view. For example,
            // content pulled 20 past the start edge of a view of 600 gives -20.
            var offsetToInside = CalculateOffsetToFloat(position - content.anchoredPosition);
            p += offsetToInside;

            // Releases part of the correction. RubberDelta(-20, 600) is about -10.8, so the
            // content shows 10.8 of overstretch instead of 20.
            if (!offsetToInside.IsEqual(0))
                p -= RubberDelta(offsetToInside, _getFloat(_viewBounds.size))*rubberScale;
            float q = _getFloat(content.anchoredPosition);

            bool tClamp = _movementType == MovementType.Clamped;

            // Moves by the difference from the current position;
            // SetContentAnchoredPositionWithOffset creates rows on the way and stops at the end
            // when Clamped.
            SetContentAnchoredPositionWithOffset(p - q, tClamp);
            OnDragCallback?.Invoke(this);
        }

        /// <summary>
        /// 设置Content锚定点位置.
        /// </summary>
        public void SetContentOffset(Vector2 dictance)
        {
            dictance = m_Content.anchoredPosition + dictance;
            SetContentAnchoredPosition(dictance);
        }

        /// <summary>
        /// Keeps the off-axis coordinate and refreshes bounds only on a real change. It does not
        /// create or delete cells.
        /// </summary>
        public virtual void SetContentAnchoredPosition(Vector2 position)
        {
            if (IsHorizontal)
            {
                position.y = m_Content.anchoredPosition.y;
            }
            else
            {
                position.x = m_Content.anchoredPosition.x;
            }

            if (position != m_Content.anchoredPosition)
            {
                m_Content.anchoredPosition = position;
                _updateBounds();
            }
        }

        /// <summary>
        /// Snapshot that LateUpdate compares against to decide whether to notify listeners.
        /// </summary>
        private void UpdatePrevData()
        {
            if (m_Content == null)
                m_PrevPosition = Vector2.zero;
            else
                m_PrevPosition = m_Content.anchoredPosition;

            m_PrevViewBounds = _viewBounds;
            m_PrevContentBounds = _contentBounds;
        }

        protected virtual void LateUpdate()
        {
            if (!content)
                return;

            if (!IsActive())
            {
                return;
            }

            // The scroll coroutine owns the content while it runs.
            if (Moveing) return;
            EnsureLayoutHasRebuilt();
            _updateScrollbarVisibility();
            _updateBounds();
            float deltaTime = Time.unscaledDeltaTime;

            // Overstretch at the current position, with 0 when the content sits inside the view.
            float offset = CalculateOffsetToFloat(Vector2.zero);
            float position = _getFloat(content.anchoredPosition);
            if (m_Dragging)
            {
                if (inertia)
                {
                    // Frame velocity, smoothed with a factor of 10 times deltaTime. At 60 fps each
                    // frame moves about 0.167 of the way toward the new value.
                    float newVelocity = (position - _getFloat(m_PrevPosition)) / deltaTime;
                    _velocity = Mathf.Lerp(_velocity, newVelocity, deltaTime * 10);
                }
            }
            else
            {
                // After release, only an overstretch or leftover velocity needs work.
                if (!offset.IsEqual(0) || !_velocity.IsEqual(0))
                {
                    if (!offset.IsEqual(0))
                    {
                        // Springs back toward the edge. SmoothDamp updates the velocity through v.
                        float v = _velocity;
                        position = Mathf.SmoothDamp(position, position + offset, ref v,
                            elasticity, Mathf.Infinity, deltaTime);
                        _velocity = v;
                    }
                    else if (m_Inertia)
                    {

                        // Decays the velocity, then drops it to 0 once a frame's move would be
                        // under 1 unit.
                        _velocity *= Mathf.Pow(m_DecelerationRate, deltaTime);
                        float move = _velocity * deltaTime;
                        if (Mathf.Abs(move) < 1)
                            _velocity = 0;
                        else
                            position += move;
                    }
                    else
                        _velocity = 0;

                    // The new position is applied as an offset so that rows are created as needed
                    // while coasting.
                    if (!_velocity.IsEqual(0))
                    {
                        bool tIsClamped = _movementType == MovementType.Clamped;
                        var pos = _getFloat(content.anchoredPosition);
                        var newPos = position - pos;
                        SetContentAnchoredPositionWithOffset(newPos, tIsClamped);

                        if (tIsClamped)
                        {
                            // The subclass maps the movement to a direction; true means toward the
                            // start.
                            var tDir = _getDirectionalValue(newPos) < 0;
                            if (IsScrollRectExistingCellWithDirection(tDir))
                            {
                                //x最大的时候
                                var tContentSpace = _getContentBoundsOffsetWithDirection(tDir);
                                // Clamped movement stops coasting once no room remains at that
                                // data end.
                                if (tContentSpace.IsEqual(0)) _velocity = 0;
                            }
                        }
                        else
                        {
                            // With no elasticity, coasting stops once the window touches either
                            // data end.
                            if (elasticity.IsEqual(0) && !offset.IsEqual(0))
                            {
                                if (cellEndIndex == totalCount || cellStartIndex == 0) _velocity = 0;
                            }
                        }
                    }
                }
            }

            // Notifies only on a change in position or bounds, then records the new state.
            if (_viewBounds != m_PrevViewBounds || _contentBounds != m_PrevContentBounds ||
                content.anchoredPosition != m_PrevPosition)
            {
                _updateScrollbar(offset);
                _onValueChanged?.Invoke(GetNormalizedPosition());
                UpdatePrevData();
            }
        }

        /// <summary>
        /// 设置Content锚定点位置.
        /// SetContentAnchoredPosition with offset.
        /// </summary>
        /// <param name="offset">偏移量</param>
        /// <param name="isStopAtEnd">是否保持在最终位置，如果为false ，到达最后，就会开始回弹效果，如果设置true，就会保持在最终位置</param>
        public void SetContentAnchoredPositionWithOffset(float offset, bool isStopAtEnd)
        {
            // Moves the content while keeping rows ahead of it. A move larger than the room before
            // the content edge either creates a row to extend the room or, at the data end, stops
            // there when isStopAtEnd or allows overshoot otherwise.
            if (offset.IsEqual(0))
                return;

            float moveableOffset = Mathf.Abs(offset);
            var dir = Mathf.Sign(offset);
            var dirValue = _getDirectionalValue(offset);
            var newDir = dirValue < 0;
            float maxCheck, addSpace, moveOffset;
            bool isEnd = false;
            while (true)
            {
                if (moveableOffset.IsEqualLess(0))
                    return;

                // Room between the content edge and the view edge in the movement direction.
                maxCheck = _getContentBoundsOffsetWithDirection(newDir);
                if (moveableOffset.IsGreater(maxCheck))
                {
                    if (IsScrollRectExistingCellWithDirection(newDir))
                    {
                        isEnd = true;
                        if (isStopAtEnd)
                            moveableOffset = maxCheck;

                        // At the data end the remaining move goes through in one step; when
                        // isStopAtEnd, that move has already been cut to the remaining room.
                        maxCheck = float.MaxValue;
                        //不找了，不能够移动了
                    }
                    else
                    {
                        isEnd = false;
                        if (newDir)
                            addSpace = _createARowCellAtStart();
                        else
                            addSpace = _createARowCellAtEnd();
                        // A zero-size row would loop forever, so the loop reports an error and
                        // ends.
                        if (addSpace.IsEqual(0))
                        {
                            MDebug.singleton.AddErrorLog("创建的Cell的大小是0，有些逻辑有问题，请查看,物体路径：" +
                                                         FindHelper.GetGameObjectPath(transform));
                            break;
                        }

                        maxCheck += addSpace;
                    }

                    if (moveableOffset.IsGreater(maxCheck))
                        moveOffset = maxCheck;
                    else
                        moveOffset = moveableOffset;
                }
                else
                    moveOffset = moveableOffset;

                moveableOffset -= moveOffset;
                moveOffset = moveOffset * dir;
                // Moves one piece, adjusting cells for the new position except when the data end
                // has been reached.
                _onlySetContentAnchoredPositionWithOffset(moveOffset, !isEnd);
            }
        }

        /// <summary>
        /// Adds the offset on the scroll axis only and passes it on.
        /// </summary>
        private void _onlySetContentAnchoredPositionWithOffset(float offset, bool needUpdateBounds)
        {
            if (offset.IsEqual(0))
                return;

            Vector2 initSetContentAnchoredPosition = content.anchoredPosition;
            float originalAnchoredPosition = _getFloat(initSetContentAnchoredPosition);
            originalAnchoredPosition += offset;
            _onlySetContentAnchoredPosition(originalAnchoredPosition, needUpdateBounds);
        }

        /// <summary>
        /// Writes only the scroll-axis coordinate through the subclass; an unchanged target does
        /// nothing.
        /// </summary>
        private void _onlySetContentAnchoredPosition(float targetAnchoredPosition, bool needUpdateBounds)
        {
            Vector2 initSetContentAnchoredPosition = content.anchoredPosition;
            float originalPositionWithoutOffset = _getFloat(initSetContentAnchoredPosition);
            if (targetAnchoredPosition.IsEqual(originalPositionWithoutOffset))
                return;
            _setVector(ref initSetContentAnchoredPosition, targetAnchoredPosition);
            content.anchoredPosition = initSetContentAnchoredPosition;
            if (needUpdateBounds)
            {
                _adjustCellsToCertainValue();
            }
        }

        /// <summary>
        /// 计算最小差值，以便内容进入到rect可视区域.
        /// Calculate a vector to get the content into place in the view.
        /// </summary>
        /// <param name="delta"></param>
        private float CalculateOffsetToFloat(Vector2 delta)
        {
            // Returns the shift that would put the content back inside the view after moving it by
            // delta. For example, a view from 0 to 600 with content starting at 30 gives -30.
            // Because _updateBounds pads the content bounds to at least the view size, both edges
            // cannot be inside at once.
            float offset = 0;

            float deltaFloat = _getFloat(delta);
            float contentBoundsMin = _getFloat(_contentBounds.min) + deltaFloat;
            float contentBoundsMax = _getFloat(_contentBounds.max) + deltaFloat;
            float viewMin = _getFloat(_viewBounds.min);
            float viewMax = _getFloat(_viewBounds.max);

            if (contentBoundsMin > viewMin)
            {
                offset = viewMin - contentBoundsMin;
            }
            else if (contentBoundsMax < viewMax)
            {
                offset = viewMax - contentBoundsMax;
            }

            if (offset.IsApproximately(0, _deviation))
            {
                offset = 0;
            }

            return offset;
        }

        /// <summary>
        /// 设置滚动指针脏了，界面Rebuild的时候也会刷新信息
        /// Mark the layout for rebuild.
        /// </summary>
        protected void SetDirty()
        {
            // Only marks the layout; the bounds are refreshed on the next layout pass.
            if (!IsActive())
                return;

            LayoutRebuilder.MarkLayoutForRebuild(ViewRectTransform);
        }

        /// <summary>
        /// Unlike SetDirty, this also registers for Rebuild, so the scrollbar is updated after
        /// layout.
        /// </summary>
        protected void SetDirtyCaching()
        {
            if (!IsActive())
                return;

            CanvasUpdateRegistry.RegisterCanvasElementForLayoutRebuild(this);
            LayoutRebuilder.MarkLayoutForRebuild(ViewRectTransform);
        }

        protected override void OnValidate()
        {
            SetDirtyCaching();
        }

        private void OnDrawGizmos()
        {
            ShowBounds(m_Content, _contentBounds);
        }

        #region 调试相关

        /// <summary>
        /// Draws with the parent's local-to-world matrix, so the box lines up when the bounds are
        /// in that parent's space.
        /// </summary>
        public static void ShowBounds(Transform transform, Bounds bounds)
        {
            Transform parent = transform.parent;

            if (parent)
            {
                Gizmos.matrix = parent.localToWorldMatrix;
            }

            Gizmos.color = new Color(1, 0.4f, 0);
            Gizmos.DrawWireCube(new Vector3(bounds.center.x, bounds.center.y, bounds.min.z),
                new Vector3(bounds.size.x, bounds.size.y, 0));
        }

        #endregion

        /// <summary>
        /// 更新定义的边界。
        /// Update the bounds
        /// </summary>
        private bool _updateBounds(bool updateItems = false)
        {
            // Measures the view and content in viewport space. With updateItems, the subclass may
            // add or remove rows, after which canvases are updated and the content measured again.
            // Returns true only when rows changed.
            if (m_Content == null)
                return false;

            bool result = false;
            _viewBounds = new Bounds(ViewRectTransform.rect.center, ViewRectTransform.rect.size);
            _contentBounds = _getBounds();

            if (updateItems)
            {
                if (_updateCells(_viewBounds, _contentBounds))
                {
                    result = true;
                    Canvas.ForceUpdateCanvases();
                    _contentBounds = _getBounds();
                }
            }

            Vector3 tContentSize = _contentBounds.size;
            Vector3 tContentPos = _contentBounds.center;
            // Content shorter than the view is treated as filling it, anchored at its pivot. For
            // example, a view height of 600, content of 400 and pivot y 1 move the center down by
            // 100 and set the height to 600, so short content does not spring back.
            var difference = _viewBounds.size - tContentSize;
            if (difference.x > 0)
            {
                tContentPos.x -= difference.x * (m_Content.pivot.x - 0.5f);
                tContentSize.x = _viewBounds.size.x;
            }

            if (difference.y > 0)
            {
                tContentPos.y -= difference.y * (m_Content.pivot.y - 0.5f);
                tContentSize.y = _viewBounds.size.y;
            }

            _contentBounds.size = tContentSize;
            _contentBounds.center = tContentPos;

            return result;
        }

        /// <summary>
        /// Reused buffer for corner queries, so bounds measurement does not allocate.
        /// </summary>
        private readonly Vector3[] m_Corners = new Vector3[4];

        /// <summary>
        /// Transforms the four world corners into viewport space and takes their min and max, so
        /// the content's scale and rotation are included.
        /// </summary>
        private Bounds _getBounds()
        {
            if (m_Content == null)
                return new Bounds();

            var vMin = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
            var vMax = new Vector3(float.MinValue, float.MinValue, float.MinValue);

            Matrix4x4 tWorldToLocalMatrix = ViewRectTransform.worldToLocalMatrix;
            m_Content.GetWorldCorners(m_Corners);
            for (int j = 0; j < 4; j++)
            {
                Vector3 v = tWorldToLocalMatrix.MultiplyPoint3x4(m_Corners[j]);
                vMin = Vector3.Min(v, vMin);
                vMax = Vector3.Max(v, vMax);
            }

            var bounds = new Bounds(vMin, Vector3.zero);
            bounds.Encapsulate(vMax);

            return bounds;
        }


        /// <summary>
        /// Returns an empty Bounds when the data index has no cell in the window.
        /// </summary>
        private Bounds GetBounds4Item(int index)
        {
            if (m_Content == null)
                return new Bounds();

            var vMin = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
            var vMax = new Vector3(float.MinValue, float.MinValue, float.MinValue);

            Matrix4x4 tWorldToLocalMatrix = ViewRectTransform.worldToLocalMatrix;

            var itemIndex = index - cellStartIndex;
            if (itemIndex < 0 || itemIndex >= GetShowCount())
                return new Bounds();

            var tagObj = _getContentCellWithCellIndex(itemIndex);

            if (tagObj == null)
                return new Bounds();

            tagObj.GetWorldCorners(m_Corners);
            for (int j = 0; j < 4; j++)
            {
                Vector3 v = tWorldToLocalMatrix.MultiplyPoint3x4(m_Corners[j]);
                vMin = Vector3.Min(v, vMin);
                vMax = Vector3.Max(v, vMax);
            }

            var bounds = new Bounds(vMin, Vector3.zero);
            bounds.Encapsulate(vMax);

            return bounds;
        }

        #endregion

        /// <summary>
        /// Validates the setup and fixes what it can: it adds a missing ContentSizeFitter and
        /// clears force-expand on the LayoutGroup. It then lets the subclass add its own findings
        /// and logs them all.
        /// </summary>
        public void CheckLayout()
        {
            List<string> results = new List<string>();
            if (content == null)
            {
                results.Add("Content是空的，请设置Content");
            }
            else
            {
                UnityEngine.UI.ContentSizeFitter fitter = content.GetComponent<UnityEngine.UI.ContentSizeFitter>();
                if (fitter == null)
                {
                    content.gameObject.AddComponent<UnityEngine.UI.ContentSizeFitter>();
                    results.Add("Content上必须有ContentSizeFitter组件,已自动添加");
                }

                if (_laoutGroup == null)
                {
                    results.Add("Content上必须有GridLayoutGroup、HorizontalLayoutGroup、VerticalLayoutGroup中的一个");
                }

                if (_horizontalOrVerticalLayoutGroup)
                {
                    if (_horizontalOrVerticalLayoutGroup.childForceExpandWidth ||
                        _horizontalOrVerticalLayoutGroup.childForceExpandHeight)
                    {
                        _horizontalOrVerticalLayoutGroup.childForceExpandWidth = false;
                        _horizontalOrVerticalLayoutGroup.childForceExpandHeight = false;
                        results.Add("LayoutGroup中的ChildForceExpand都不要勾选，已自动设置");
                    }
                }

                _checkLayout(results);
            }

            if (results.Count > 0)
            {
                MDebug.singleton.AddRedLog("滑动组件Prefab配置有问题，路径：" +
                                           FindHelper.GetGameObjectPath(content));

                for (var i = 0; i < results.Count; i++)
                {
                    MDebug.singleton.AddRedLog(results[i]);
                }
            }
        }

        protected abstract void _checkLayout(List<string> log);

        /// <summary>
        /// Only reports problems on a cell; unlike CheckLayout it changes nothing. It is called
        /// from _instantiateNextCell in the editor.
        /// </summary>
        private void _checkScrollRectCell(GameObject gameObject)
        {
            List<string> results = new List<string>();
            var _horizontalOrVerticalLayoutGroup = gameObject.GetComponent<UnityEngine.UI.HorizontalOrVerticalLayoutGroup>();
            if (_horizontalOrVerticalLayoutGroup)
            {
                if (_horizontalOrVerticalLayoutGroup.childForceExpandWidth ||
                    _horizontalOrVerticalLayoutGroup.childForceExpandHeight)
                {
                    results.Add("滑动组件中的Cell上的LayoutGroup中的ChildForceExpand都不要勾选");
                }
            }

            _checkCell(gameObject, results);
            if (results.Count > 0)
            {
                MDebug.singleton.AddRedLog("滑动组件中的Cell配置有问题，路径：" +
                                           FindHelper.GetGameObjectPath(gameObject.transform));

                for (var i = 0; i < results.Count; i++)
                {
                    MDebug.singleton.AddRedLog(results[i]);
                }
            }
        }

        protected abstract void _checkCell(GameObject gameObject, List<string> log);

        /// <summary>
        /// View length along the scroll axis, as used by RefillCells and GetShowCellEndIndex.
        /// </summary>
        abstract public float GetScrollSize();
        abstract public float GetContentSize();
        /// <summary>
        /// 获取现有的Content占用大小
        /// </summary>
        /// <returns></returns>
        abstract public float GetContentAnchoredPosition();

        /// <summary>
        /// Size of a cell along the scroll axis; it drives row compensation and the visible-range
        /// walks.
        /// </summary>
        abstract protected float _getCellSize(RectTransform item);
        /// <summary>
        /// Picks the scroll-axis component, used for grid spacing.
        /// </summary>
        abstract protected float _getDirectionalFloat(Vector2 vector);

        /// <summary>
        /// Builds an offset vector on the scroll axis from a single value.
        /// </summary>
        abstract protected Vector2 _getVector(float value);
        /// <summary>
        /// 刷新content和rect的边界。
        /// </summary>
        abstract protected bool _updateCells(Bounds viewBounds, Bounds contentBounds);

        /// <summary>
        /// Reads the scroll-axis component of a vector.
        /// </summary>
        abstract protected float _getFloat(Vector2 vector);
        /// <summary>
        /// Maps a movement value so that a negative result means toward the start, as
        /// SetContentAnchoredPositionWithOffset and LateUpdate read it.
        /// </summary>
        abstract protected float _getDirectionalValue(float value);
        abstract protected float _getContentBoundsOffsetAtStart();
        abstract protected float _getContentBoundsOffsetAtEnd();


        /// <summary>
        /// Room left before the content edge toward the start when isStart, otherwise toward the
        /// end.
        /// </summary>
        private float _getContentBoundsOffsetWithDirection(bool isStart)
        {
            if (isStart)
            {
                return _getContentBoundsOffsetAtStart();
            }
            else
                return _getContentBoundsOffsetAtEnd();
        }

        /// <summary>
        /// Writes a value into the scroll-axis component of a vector and leaves the other axis as
        /// it is.
        /// </summary>
        abstract protected void _setVector(ref Vector2 vector, float value);

        /// <summary>
        /// 额外要计算的一行的数量，主要为了计算滚动指针防止末尾的时候小问题，一行也就是上下左右算一个
        /// </summary>
        abstract protected int _getAdditionalRowCountOnCalculateNormalized();
    }
}
