/*
 * Keeps a current index with an OnValueChanged callback. Setting CurrentIndex stores the value and
 * invokes the callback if one is set. TweenToIndex moves the transform to (_desX, 0, 0) and writes
 * _curIdx directly, so it raises no callback.
 */
using System;
using DG.Tweening;
using UnityEngine;
using MoonCommonLib;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace ZalnoRel
{
    public class UIBarberScroll : MonoBehaviour
    {
        public Action<int> OnValueChanged;
        public float _desX;
        public int _curIdx;
        
        public UIBarberScroll() { }
        public int CurrentIndex
        {
            set
            {
                // The callback fires on every set, even when the value is unchanged.
                _curIdx = value;
                if (OnValueChanged != null)
                    OnValueChanged(_curIdx);
            }
            get
            {
                return _curIdx;
            }
        }


        public void TweenToIndex(int idx)
        {
            transform.localPosition = new Vector3(_desX, 0, 0);
            _curIdx = idx;
        }



        public void OnBeginDrag(PointerEventData eventData) { }
        public void OnEndDrag(PointerEventData eventData) { }
        public void OnDrag(PointerEventData eventData) { }
    }
}
