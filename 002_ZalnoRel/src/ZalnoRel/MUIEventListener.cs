/*
 * Forwards each EventSystem pointer, selection, drag, drop, scroll and move callback to a matching
 * public delegate, passing this GameObject and the event data. Because the component implements
 * these interfaces, the EventSystem treats the object it sits on as the handler for those events.
 * Callers usually reach it through Get, which reuses the component already on a GameObject or adds
 * one, and then assign the delegates. Any delegate left null causes its event to be ignored.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace ZalnoRel
{
    public class MUIEventListener : MonoBehaviour,
                            IPointerClickHandler,
                            IPointerDownHandler,
                            IPointerEnterHandler,
                            IPointerExitHandler,
                            IPointerUpHandler,
                            ISelectHandler
                            , IUpdateSelectedHandler
                            , IDeselectHandler
                            , IDragHandler
                            , IEndDragHandler
                            , IDropHandler
                            , IScrollHandler
                            , IMoveHandler
    {
        /// <summary>
        /// The GameObject argument lets one handler serve several listeners and still tell which
        /// object fired.
        /// </summary>
        public delegate void listenerDelegate(GameObject go, BaseEventData data);

        #region 所有的回调
        /// <summary>
        /// Plain public delegate fields: assigning with = replaces earlier handlers, while +=
        /// chains them.
        /// </summary>
        public listenerDelegate onClick;
        public listenerDelegate onDown;
        public listenerDelegate onEnter;
        public listenerDelegate onExit;
        public listenerDelegate onUp;
        public listenerDelegate onSelect;
        public listenerDelegate onUpdateSelect;
        public listenerDelegate onDeSelect;
        public listenerDelegate onDrag;
        public listenerDelegate onDragEnd;
        public listenerDelegate onDrop;
        public listenerDelegate onScroll;
        public listenerDelegate onMove;
        #endregion

        #region 系统事件

        public void OnPointerClick(PointerEventData eventData)
        {
            if (onClick != null) onClick(gameObject, eventData);
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            if (onDown != null) onDown(gameObject, eventData);
        }

        public void OnPointerEnter(PointerEventData eventData)
        {
            if (onEnter != null) onEnter(gameObject, eventData);
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            if (onExit != null) onExit(gameObject, eventData);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            if (onUp != null) onUp(gameObject, eventData);
        }

        public void OnSelect(BaseEventData eventData)
        {
            if (onSelect != null) onSelect(gameObject, eventData);
        }

        /// <summary>
        /// The EventSystem sends this every frame while the object is selected, so a handler here
        /// runs per frame.
        /// </summary>
        public void OnUpdateSelected(BaseEventData eventData)
        {
            if (onUpdateSelect != null) onUpdateSelect(gameObject, eventData);
        }

        public void OnDeselect(BaseEventData eventData)
        {
            if (onDeSelect != null) onDeSelect(gameObject, eventData);
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (onDrag != null) onDrag(gameObject, eventData);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            if (onDragEnd != null) onDragEnd(gameObject, eventData);
        }

        public void OnDrop(PointerEventData eventData)
        {
            if (onDrop != null) onDrop(gameObject, eventData);
        }

        /// <summary>
        /// Scroll data arrives as PointerEventData; handlers can read its scrollDelta.
        /// </summary>
        public void OnScroll(PointerEventData eventData)
        {
            if (onScroll != null)onScroll(gameObject, eventData);
        }

        /// <summary>
        /// Carries navigation input, such as arrow keys or a gamepad stick, as AxisEventData rather
        /// than pointer data.
        /// </summary>
        public void OnMove(AxisEventData eventData)
        {
            if (onMove != null) onMove(gameObject, eventData);
        }

        #endregion

        /// <summary>
        /// 获取监听器
        /// </summary>
        /// <returns></returns>
        public static MUIEventListener Get(GameObject go)
        {
            // Reusing an existing component keeps repeated Get calls on one GameObject pointed at
            // the same delegate set.
            MUIEventListener listener = go.GetComponent<MUIEventListener>();
            if (listener == null) listener = go.AddComponent<MUIEventListener>();
            return listener;
        }
    }
}
