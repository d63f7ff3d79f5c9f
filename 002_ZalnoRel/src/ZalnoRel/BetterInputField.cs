/*
 * Extends the UI input field with plain delegate fields for selection and deselection. Each
 * delegate is invoked after the base handling, and only when it is set.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class BetterInputField : InputField
    {
        public Action<BaseEventData> onSelect;
        public Action<BaseEventData> onDeselect;

        public override void OnSelect(BaseEventData eventData)
        {
            base.OnSelect(eventData);
            onSelect?.Invoke(eventData);
        }

        public override void OnDeselect(BaseEventData eventData)
        {
            base.OnDeselect(eventData);
            onDeselect?.Invoke(eventData);
        }
    }
}
