/*
 * Turns free scrolling in a ScrollRect into fixed steps. Once the content moves more than
 * activeLength from its last resting position curValue, scrolling is switched off and the content
 * is tweened by dragLength in the direction it moved. When the tween finishes, curValue advances
 * by that step and scrolling is switched back on. OnEnable resets the content to the origin and
 * subscribes to onValueChanged, and OnDisable unsubscribes.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
namespace ZalnoRel
{
    public class UIDragToTargetPos : MonoBehaviour
    {
        /// <summary>
        /// Compared with the distance between the content's position and curValue, in local units.
        /// </summary>
        [SerializeField]
        /// <summary>
        /// 触发响应距离
        /// </summary>
        [Range(1, 10)]
        private int activeLength = 5;
        [SerializeField]
        /// <summary>
        /// 拖动方向
        /// </summary>
        private DragDirection direction = DragDirection.Horizontal;
        [SerializeField]
        /// <summary>
        /// 拖动区域
        /// </summary>
        private UnityEngine.UI.ScrollRect scrollRect;
        [SerializeField]
        /// <summary>
        /// 拖动区域
        /// </summary>
        private RectTransform contentTrans;
        /// <summary>
        /// Sets the size of one step; the sign comes from the drag direction.
        /// </summary>
        [SerializeField]
        /// <summary>
        /// 拖动距离
        /// </summary>
        private int dragLength;

        public enum DragDirection
        {
            Horizontal,
            Vertical
        }
        private int tweenId = 0;
       
        private float curValue;
        /// <summary>
        /// Holds the viewport size along the scroll direction, which keeps steps from running past
        /// the end of the content.
        /// </summary>
        private float scrollWidth = 0;
        private void OnEnable()
        {
            contentTrans.localScale = Vector3.one;
            contentTrans.localPosition = Vector3.zero;
            var rectTrans = scrollRect.GetComponent<RectTransform>();
            if (rectTrans)
                scrollWidth = direction == DragDirection.Horizontal ? rectTrans.sizeDelta.x : rectTrans.sizeDelta.y;
            curValue = 0;
            scrollRect.enabled = true;
            scrollRect.onValueChanged.AddListener(ListenerMethod);
        }

        private void OnDisable()
        {
            scrollRect.enabled = false;
            scrollRect.onValueChanged.RemoveListener(ListenerMethod); 
        }

        private void ListenerMethod(Vector2 value)
        {
            if (direction == DragDirection.Horizontal)
            {
                float posx = contentTrans.localPosition.x;
                // A horizontal step starts only while posx is below 0 and there is still content
                // beyond the viewport. Example: with viewport 300, content 900, curValue 0 and
                // activeLength 5, dragging to posx -8 gives a distance of 8, and 8 + 300 < 900, so
                // a step of -dragLength follows.
                if (Math.Abs(posx - curValue) > activeLength && Math.Abs(posx) + scrollWidth < contentTrans.sizeDelta.x && posx < 0)
                {
                    // Disabling the ScrollRect stops further drag input and inertia from competing
                    // with the tween.
                    scrollRect.enabled = false;
                    if (posx - curValue < 0)
                    {
                        StartDrag(-dragLength, DragDirection.Horizontal);
                    }
                    else
                    {
                        StartDrag(dragLength, DragDirection.Horizontal);
                    }
                }
            }
            if (direction == DragDirection.Vertical)
            {
                float posy = contentTrans.localPosition.y;
                // Mirrors the horizontal check, except that vertical content must have posy above
                // 0.
                if (Math.Abs(posy - curValue) > activeLength && Math.Abs(posy) + scrollWidth < contentTrans.sizeDelta.y && posy > 0)
                {
                    scrollRect.enabled = false;
                    if (posy - curValue < 0)
                    {
                        StartDrag(-dragLength, DragDirection.Vertical);
                    }
                    else
                    {
                        StartDrag(dragLength, DragDirection.Vertical);
                    }
                }
            }
        }

        private void StartDrag(int value, DragDirection direction)
        {
            MUITweenHelper.KillTween(tweenId, true);
            if(direction == DragDirection.Horizontal)
            {
                // The tween starts from curValue rather than the current drag position, so the
                // content returns to its last resting position and then moves one full step.
                MUITweenHelper.TweenPos(contentTrans.gameObject, new Vector3(curValue, 0, 0), new Vector3(curValue + value, 0, 0), 0.3f, () =>
                {
                    curValue += value;
                    scrollRect.enabled = true;
                });
            }
            if (direction == DragDirection.Vertical)
            {
                MUITweenHelper.TweenPos(contentTrans.gameObject, new Vector3(0, curValue, 0), new Vector3(0, curValue+ value, 0), 0.3f,() =>
                {
                    curValue += value;
                    scrollRect.enabled = true;
                });
            }
        }
    }
}
