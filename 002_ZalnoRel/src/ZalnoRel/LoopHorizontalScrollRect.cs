/*
 * Adapts the looping scroll rect to the horizontal axis. Each axis hook reads or writes the x
 * component of vectors and bounds, and negates values where the base class works with a
 * directional sign. Awake marks the instance horizontal and checks the constraint of any
 * GridLayoutGroup on the content. _updateCells compares view and content bounds along x to choose
 * which side's cells to handle. The inspector checks fix content anchors, the ContentSizeFitter
 * and layout-group width control, and add a log entry for each issue found.
 */
using System.Collections.Generic;
using ZenteVio;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    [DisallowMultipleComponent]
    [AddComponentMenu("UI/Loop Horizontal Scroll Rect", 50)]
    public sealed class LoopHorizontalScrollRect : LoopScrollRect
    {
        /// <summary>
        /// Returns a cell's extent along x, spacing included. With a GridLayoutGroup this is the
        /// grid cell width; otherwise it is the preferred width, or sizeDelta.x when that width is
        /// zero or less. For example, spacing 4 and preferred width 100 give 104.
        /// </summary>
        protected override float _getCellSize(RectTransform item)
        {
            float size = _contentSpacing;
            if (_gridLayoutGroup != null)
            {
                size += _gridLayoutGroup.cellSize.x;
            }
            else
            {
                var preferSize = LayoutUtility.GetPreferredWidth(item);
                size += preferSize > 0 ? preferSize : item.sizeDelta.x;
            }
            return size;
        }

        protected override float _getDirectionalFloat(Vector2 vector)
        {
            // The x value is negated here, and _getVector and _getDirectionalValue use the same
            // sign.
            return -vector.x;
        }

        /// <summary>
        /// source -> vector( VerticalScrollRect -> (0,value) )
        /// </summary>
        protected override Vector2 _getVector(float value)
        {
            return new Vector2(-value, 0);
        }

        protected override void _setVector(ref Vector2 vector, float value)
        {
            vector.x = value;
        }

        protected override float _getFloat(Vector2 vector)
        {
            return vector.x;
        }

        protected override float _getDirectionalValue(float value)
        {
            return -value;
        }

        protected override float _getContentBoundsOffsetAtStart()
        {
            float contentStart = _getFloat(_getContentBounds().min);
            float viewStart = _getFloat(_getViewBounds().min);
            // Positive when the content starts left of the view. For example, content min 0 and
            // view min 30 give 30.
            return viewStart - contentStart;
        }

        protected override float _getContentBoundsOffsetAtEnd()
        {
            float contentEnd = _getFloat(_getContentBounds().max);
            float viewEnd = _getFloat(_getViewBounds().max);
            // Positive when the content ends right of the view's right edge.
            return contentEnd - viewEnd;
        }

        protected override void Awake()
        {
            base.Awake();
            IsHorizontal = true;
            var gridLayoutGroup = content.GetComponent<GridLayoutGroup>();
            // A misconfigured grid is only logged. The constraint is left unchanged.
            if (gridLayoutGroup != null
                && gridLayoutGroup.constraint != GridLayoutGroup.Constraint.FixedRowCount)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(FindHelper.GetGameObjectPath(transform, null, true) + "賜醱爵腔GridLayoutGroup腔Constraint扽俶扢离腔祥岆FixedRowCount濬倰");
            }
        }
      
        protected override bool _updateCells(Bounds viewBounds, Bounds contentBounds)
        {
            var changed = false;
            // A positive value is a gap between the content's right edge and the view's right
            // edge, beyond _deviation. For example, view max 500, content max 450 and deviation 0
            // give 50.
            var end = viewBounds.max.x - contentBounds.max.x - _deviation;
            if (end > 0)
            {
                if (_dealWithCellsWithSpace(end, false, true))
                    changed = true;
            }
            else
            {
                // Reached only when there is no gap. It is positive when the content overhangs the
                // view's right edge by more than _threshold plus _deviation.
                end = contentBounds.max.x - _threshold - viewBounds.max.x - _deviation;
                if (end > 0)
                {
                    if (_dealWithCellsWithSpace(end, false, false))
                        changed = true;
                }
            }
            // Mirrors the end-side checks for the left edge and passes true as the first flag.
            var start = contentBounds.min.x - viewBounds.min.x - _deviation;
            if (start > 0)
            {
                if (_dealWithCellsWithSpace(start, true, true))
                    changed = true;
            }
            else
            {
                start = viewBounds.min.x - (contentBounds.min.x + _threshold) - _deviation;
                if (start > 0)
                {
                    if (_dealWithCellsWithSpace(start, true, false))
                        changed = true;
                }
            }
            // True if either side's call reported a change.
            return changed;
        }


        public override float GetScrollSize()
        {
            return ViewRectTransform.rect.width;
        }

        public override float GetContentSize()
        {
            // Equals the content width because _checkLayout sets both x anchors to 0.
            return content.sizeDelta.x;
        }
        public override float GetContentAnchoredPosition()
        {
            return content.anchoredPosition.x;
        }

        protected override int _getAdditionalRowCountOnCalculateNormalized()
        {
            return _getPreviousRowCount();
        }

        #region InspectorPanel

        protected override void _checkLayout(List<string> log)
        {
            // Both x anchors are forced to 0, which pins the content to the left edge.
            if (content.anchorMin.x != 0 || content.anchorMax.x != 0)
            {
                content.anchorMin = new Vector2(0, content.anchorMin.y);
                content.anchorMax = new Vector2(0, content.anchorMax.y);
                log.Add("Content腔anchorMin.x睿anchorMax.x斛剕飲岆0,眒冪赻雄扢离");
            }
            // Vertical anchors are only reported, never changed.
            if (content.anchorMin.y != 0.5f || content.anchorMax.y != 0.5f)
            {
                log.Add("Content腔anchorMin.y睿anchorMax.y羶杻忷剒\uF7A0郔疑扢离峈0.5,\uF831彆衄杻忷剒\uF7A0褫眕綺謹");
            }
            // A ContentSizeFitter is added if the content has none.
            var sizeFitter = content.gameObject.GetOrAddComponent<ContentSizeFitter>();
            if (sizeFitter.horizontalFit != ContentSizeFitter.FitMode.PreferredSize)
            {
                sizeFitter.horizontalFit = ContentSizeFitter.FitMode.PreferredSize;
                log.Add("ContentSizeFitter腔horizontalFit猁扢离峈PreferredSize,眒冪赻雄扢离");
            }

            if (_horizontalOrVerticalLayoutGroup)
            {
                if (_horizontalOrVerticalLayoutGroup.childControlWidth == false)
                {
                    _horizontalOrVerticalLayoutGroup.childControlWidth = true;
                    log.Add("LayoutGroup笢腔childControlWidth斛剕僑恁ㄛ眒赻雄扢离");
                }
            }
        }
        protected override void _checkCell(GameObject gameObject, List<string> log)
        {
            // This check only logs a message and does not modify the cell.
            var layoutGroup = gameObject.GetComponent<HorizontalOrVerticalLayoutGroup>();

            if (layoutGroup)
            {
                if (layoutGroup.childControlWidth == false)
                {
                    log.Add("賑雄郪璃笢腔Cell奻腔LayoutGroup笢腔childControlWidth斛剕僑恁");
                }
            }
        }

        #endregion
    }
}
