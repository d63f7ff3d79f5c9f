/*
 * Plays audio id onClickId (default 4) through MAudioMgr when the object is clicked; an id of 0
 * plays nothing.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace ZalnoRel
{
    public class MLuaUISound : MonoBehaviour, IPointerClickHandler
    {
        public void OnPointerClick(PointerEventData eventData)
        {
            if (onClickId != 0) MAudioMgr.singleton.Play(onClickId);
        }

        public int onClickId = 4;

        public delegate void UIEventDelegate(GameObject go, PointerEventData eventData);
    }
}
