/*
 * Lets a UI element be dragged by the pointer while keeping it inside the UI root's size. The
 * first drag event records the offset between the element and the grabbed point. Later drag events
 * place the element at the pointer plus that offset and clamp its anchoredPosition.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace ZalnoRel
{
    public class DragableItem : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        private Vector3 _offset = Vector3.zero;
        public bool IsDraging { get; private set; } = false;

        public void OnBeginDrag(PointerEventData eventData)
        {
            if (!IsDraging)
            {
                IsDraging = true;
                SetDraggedPosition(eventData, true);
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

        private void SetDraggedPosition(PointerEventData eventData, bool firstTime = false)
        {
            RectTransform rt = gameObject.GetComponent<RectTransform>();
            //父级canvas的宽高
            var uiRootSize = MUIManager.singleton.RectTransformuiRoot.sizeDelta;
            //自身的宽高
            var rtSize = rt.sizeDelta;

            Vector3 worldPoint;
            if (RectTransformUtility.ScreenPointToWorldPointInRectangle(rt, eventData.position, eventData.pressEventCamera, out worldPoint))
            {
                if (firstTime)
                {
                    // This only records the offset, so the element does not jump to put its pivot
                    // under the pointer.
                    _offset = rt.position - worldPoint;

                }
                else
                {
                    // Moves the element to the pointer plus the stored offset, then clamps it so
                    // half its size stays inside each edge; e.g. a 200-wide element in a 1920-wide
                    // root is limited to x between -860 and 860.
                    rt.position = worldPoint + _offset;
                    //限制拖动范围在屏幕范围内
                    rt.anchoredPosition = new Vector2(
                    Mathf.Clamp(rt.anchoredPosition.x, -uiRootSize.x / 2 + rtSize.x / 2, uiRootSize.x / 2 - rtSize.x / 2),
                      Mathf.Clamp(rt.anchoredPosition.y, -uiRootSize.y / 2 + rtSize.y / 2, uiRootSize.y / 2 - rtSize.y / 2)
                    );
                }
            }
        }
    }
}
