/*
 * Extends ScrollRect so that, after the base begin-drag, drag and end-drag handling, a matching
 * callback receives this scroll rect. Events from any button other than the left one are dropped
 * before both the base handling and the callback, so only left-button drags scroll or notify.
 */
using System;
using UnityEngine.EventSystems;

namespace ZalnoRel
{
    public class ScrollRectWithCallback : UnityEngine.UI.ScrollRect
    {
        public Action<ScrollRectWithCallback> OnEndDragCallback;
        public Action<ScrollRectWithCallback> OnBeginDragCallback;
        public Action<ScrollRectWithCallback> OnDragCallback;


        public override void OnEndDrag(PointerEventData eventData)
        {
            // ScrollRect's own handlers also ignore non-left buttons, so this check keeps
            // callbacks in step with actual scrolling.
            if (eventData.button != PointerEventData.InputButton.Left)
                return;
            base.OnEndDrag(eventData);
            if (OnEndDragCallback != null)
                OnEndDragCallback(this);
        }


        public override void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
                return;
            base.OnBeginDrag(eventData);
            if (OnBeginDragCallback != null)
                OnBeginDragCallback(this);
        }


        public override void OnDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
                return;
            base.OnDrag(eventData);
            if (OnDragCallback != null)
                OnDragCallback(this);
        }
    }
}
