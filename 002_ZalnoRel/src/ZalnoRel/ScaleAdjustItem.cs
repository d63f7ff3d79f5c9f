/*
 * Acts as a drag handle that uniformly scales and rotates Parent around Parent's position while
 * the pointer moves. On each drag event, the pointer's distance from Parent, divided by the
 * handle's current distance, scales Parent's localScale, clamped to minScale and maxScale. The
 * shortest rotation from the handle's direction to the pointer's direction is then applied.
 * onChange fires after every applied update. When Parent is the handle's own parent, which Reset
 * sets up, the handle moves with Parent.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class ScaleAdjustItem : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public bool IsDraging { get; private set; } //是否已被拖拽

        public GameObject Parent;

        public float maxScale = 1.5f;

        public float minScale = 0.5f;

        public Action onChange;

        public void OnBeginDrag(PointerEventData eventData)
        {
            if (!IsDraging)
            {
                IsDraging = true;
                // The first drag update is applied at begin, so the pointer position at drag start
                // already counts.
                SetDraggedPosition(eventData);
            }
        }

        public void OnDrag(PointerEventData eventData)
        {
            SetDraggedPosition(eventData);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            if (IsDraging)
            {
                IsDraging = false;
            }
        }

        /// <summary>
        /// 设置每次的移动位置
        /// </summary>
        /// <param name="eventData"></param>
        private void SetDraggedPosition(PointerEventData eventData)
        {
            RectTransform _rect = gameObject.GetComponent<RectTransform>();
            var screenPos = eventData.position;//屏幕坐标
            Vector3 _pos;
            // Projects the screen point onto the handle's plane; if the projection fails, nothing
            // changes and onChange is not called.
            if (RectTransformUtility.ScreenPointToWorldPointInRectangle(_rect, screenPos, eventData.pressEventCamera, out _pos))
            {
                var originalDist = Vector3.Distance(Parent.transform.position, _rect.position);
                var dist = Vector3.Distance(Parent.transform.position, _pos);
                // Only the x component is used, so any non-uniform scale becomes uniform. For
                // example, scale 1, handle 100 units out and pointer 120 out give 1.2, clamped to
                // [0.5, 1.5].
                Parent.transform.localScale = Vector3.one * Mathf.Clamp((Parent.transform.localScale * (dist / originalDist)).x, minScale, maxScale);
                Quaternion rotation = Quaternion.FromToRotation(_rect.position - Parent.transform.position, _pos - Parent.transform.position);
                // Multiplying on the left applies the turn in world space on top of the current
                // rotation.
                Parent.transform.rotation = rotation * Parent.transform.rotation;
                if (onChange != null)
                {
                    onChange();
                }
            }
        }

        void Reset()
        {
            // Unity calls Reset when the component is added or reset in the editor.
            Parent = transform.parent.gameObject;
        }
    }
}
