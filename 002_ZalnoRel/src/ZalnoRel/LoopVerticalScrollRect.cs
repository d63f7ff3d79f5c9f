/*
 * Specialises the looping scroll rect base for vertical lists by mapping each of its axis hooks to
 * the y component, so the shared recycling logic works on heights and vertical positions. Cell
 * size is measured per item as spacing plus either the GridLayoutGroup cell height or the item's
 * preferred height. _updateCells compares the edges of the view and the content to decide when and
 * how _dealWithCellsWithSpace is called. Awake and _checkLayout validate the content setup: Awake
 * only logs an error for a grid not constrained by column count. _checkLayout repairs the anchors,
 * the ContentSizeFitter and the layout group's height control, and reports each change in the
 * given log.
 */
using UnityEngine;
using System.Collections.Generic;
using ZenteVio;
using MoonCommonLib;
using UnityEngine.UI;

namespace ZalnoRel
{
    /// <summary>
    /// 继承自LoopScrollRect
    /// 实现纵向滚动
    /// 要求：
    /// 1. content的anchorMin.y == anchorMax.y == 1
    /// 2. content上不能存在或自动添加VerticalLayoutGroup。“自动添加”，也指编辑器下的自动添加
    /// </summary>
    [DisallowMultipleComponent]
    [AddComponentMenu("UI/Loop Vertical Scroll Rect", 51)]
    public sealed class LoopVerticalScrollRect : LoopScrollRect
    {
        /// <summary>
        /// 获取item的大小：宽高 + 间距
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        protected override float _getCellSize(RectTransform item)
        {
            // Spacing is added once per cell; e.g. spacing 10 with a grid cell height of 80 gives
            // 90.
            float cellSize = _contentSpacing;
            if (_gridLayoutGroup != null)
            {
                cellSize += _gridLayoutGroup.cellSize.y;
            }
            else
            {
                // Without a grid, the preferred height from layout is used, and a result of 0 or
                // less falls back to sizeDelta.y; e.g. preferred 0, sizeDelta.y 60 and spacing 5
                // give 65.
                float size = LayoutUtility.GetPreferredHeight(item);
                cellSize += size > 0 ? size : item.sizeDelta.y;
            }
            return cellSize;
        }

        protected override float _getDirectionalFloat(Vector2 vector)
        {
            return vector.y;
        }

        protected override Vector2 _getVector(float value)
        {
            return new Vector2(0, value);
        }

        protected override void _setVector(ref Vector2 vector,float value)
        {
            vector.y = value;
        }
        protected override float _getFloat(Vector2 vector)
        {
            return vector.y;
        }

        protected override float _getDirectionalValue(float value)
        {
            return value;
        }

        protected override float _getContentBoundsOffsetAtStart()
        {
            // Positive when the content's upper edge sits above the view's upper edge, i.e. how
            // far the content overhangs at the top.
            float max = _getFloat(_getContentBounds().max);
            float maxView = _getFloat(_getViewBounds().max);
            return max - maxView;
        }

        protected override float _getContentBoundsOffsetAtEnd()
        {
            // Positive when the content's lower edge sits below the view's lower edge.
            float min = _getFloat(_getContentBounds().min);
            float minView = _getFloat(_getViewBounds().min);
            return minView - min;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        protected override void Awake()
        {
            base.Awake();
            // Set after base.Awake, so the axis flag ends up false whatever the base
            // initialisation left in it.
            IsHorizontal = false;

            GridLayoutGroup layout = content.GetComponent<GridLayoutGroup>();
            // The check only logs; the grid's constraint is left as it is.
            if (layout != null && layout.constraint != GridLayoutGroup.Constraint.FixedColumnCount)
            {
                MSingleton<MDebug>.singleton.AddErrorLog($"{FindHelper.GetGameObjectPath(transform, null, true)}上的GridLayoutGroup的Constraint请设置为FixedColumnCount");    
            }
        }

        /// <summary>
        /// 检查是否需要刷新item
        /// </summary>
        /// <param name="viewBounds"></param>
        /// <param name="contentBounds"></param>
        /// <returns></returns>
        protected override bool _updateCells(Bounds viewBounds, Bounds contentBounds)
        {
            // Each edge is checked on its own and gets at most one _dealWithCellsWithSpace call;
            // the result is true if any of those calls reported a change.
            bool changed = false;

            // 往下拉超出content的上边缘
            var topDiff = (contentBounds.min.y - viewBounds.min.y) - _deviation;
            // This pair compares the lower (min.y) edges. A positive value means the content's
            // bottom is above the view's bottom by more than _deviation, and true is passed as the
            // third argument.
            if (topDiff > 0)
            {
                if (_dealWithCellsWithSpace(topDiff, false, true))
                {
                    changed = true;
                }
            }
            // 往上拉, 超出content的上边缘
            else
            {
                // Otherwise the content reaches below the view, and only the part beyond
                // _threshold counts. E.g. content min.y -500, view min.y -400, threshold 50,
                // deviation 0: -400 - (-450) = 50, so 50 is passed with false as the third
                // argument.
                topDiff = viewBounds.min.y - (contentBounds.min.y + _threshold) - _deviation;
                if (topDiff > 0)
                {
                    if (_dealWithCellsWithSpace(topDiff, false, false))
                    {
                        changed = true;
                    }
                }
            }

            // 往上拉超出content的下边缘
            var bottomDiff = (viewBounds.max.y - contentBounds.max.y) - _deviation;
            // The upper (max.y) edges are handled the same way, with true as the second argument
            // to mark this edge.
            if (bottomDiff > 0)
            {
                if (_dealWithCellsWithSpace(bottomDiff, true, true))
                {
                    changed = true;
                }
            }
            // 往下拉超出content的下边缘
            else
            {
                // Content reaching above the view's top by more than _threshold plus _deviation is
                // the overhang case for the upper edge.
                bottomDiff = contentBounds.max.y - _threshold - viewBounds.max.y - _deviation;
                if (bottomDiff > 0)
                {
                    if (_dealWithCellsWithSpace(bottomDiff, true, false))
                    {
                        changed = true;
                    }
                }
            }

            return changed;
        }

        public override float GetScrollSize()
        {
            return ViewRectTransform.rect.height;
        }

        public override float GetContentSize()
        {
            // With both y anchors at 1, as _checkLayout enforces, sizeDelta.y equals the content's
            // height.
            return content.sizeDelta.y;
        }

        public override float GetContentAnchoredPosition()
        {
            return content.anchoredPosition.y;
        }

        // this is for LoopScrollRect.GetNormalizedPosition() only, when scroll for loop, we dont want the normalized position jump from 1.0 to 0.0.
        protected override int _getAdditionalRowCountOnCalculateNormalized()
        {
            return _getSurplusRowCount();
        }

        /// <summary>
        /// 检查一些组件参数设置
        /// </summary>
        /// <param name="log"></param>
        protected override void _checkLayout(List<string> log)
        {
            // Anchoring the content to the top is repaired automatically and recorded in the log.
            if (content.anchorMin.y != 1 || content.anchorMax.y != 1)
            {
                content.anchorMin = new Vector2(content.anchorMin.x, 1);
                content.anchorMax = new Vector2(content.anchorMax.x, 1);

                log.Add($"Content的anchorMin.y、anchorMax.y已设为1,上边已设");
            }
            
            // A horizontal anchor other than 0.5 is only reported, not changed.
            if (content.anchorMin.x != 0.5f || content.anchorMax.x != 0.5f)
            {
                log.Add($"Content的anchorMin.x、anchorMax.x建议设为0.5,避免填充内容产生意外");
            }

            // Content须有ContentSizeFitter，否则回弹表现异常
            var sizeFitter = UnityHelper.GetOrAddComponent<ContentSizeFitter>(content.gameObject);
            // GetOrAddComponent adds a ContentSizeFitter when the content has none, so after this
            // check one is present with a PreferredSize vertical fit.
            if (sizeFitter.verticalFit != ContentSizeFitter.FitMode.PreferredSize)
            {
                sizeFitter.verticalFit = ContentSizeFitter.FitMode.PreferredSize;
                log.Add("ContentSizeFitter的verticalFit需要设为PreferredSize,已经自动设置");
            }
            
            // 强制同步高度到layout,否则跳转可能异常
            if (_horizontalOrVerticalLayoutGroup)
            {
                // Only the content's own layout group is corrected here; cells are checked
                // separately by _checkCell.
                if (!_horizontalOrVerticalLayoutGroup.childControlHeight)
                {
                    _horizontalOrVerticalLayoutGroup.childControlHeight = true;
                    log.Add("LayoutGroup中的childControlHeight需要设为true,已经自动设置"); 
                }
            }
        }

        /// <summary>
        /// 检查item上的组件是否合理
        /// </summary>
        /// <param name="log"></param>
        protected override void _checkCell(GameObject gameObject, List<string> log)
        {
            // Cells are only reported on, unlike the content in _checkLayout, which is corrected.
            HorizontalOrVerticalLayoutGroup comp = gameObject.GetComponent<HorizontalOrVerticalLayoutGroup>();
            if (comp)
            {
                if (!comp.childControlHeight)
                {
                    log.Add("LayoutGroup中的childControlHeight需要设为true");
                }
            }
        }
    }
}
