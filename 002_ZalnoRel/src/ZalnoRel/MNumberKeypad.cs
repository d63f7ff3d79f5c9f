/*
 * Implements the pop-up number pad that MInputNumber opens. It builds a value digit by digit, caps
 * it at MaxValue and reports each edit through OnValueChange. Listeners are wired in Start, so
 * they exist only once the pad has been active. Holding the delete button keeps removing digits
 * after a short delay. The confirm and close buttons both raise OnClose and hide the pad, while
 * CloseInputNumber hides it without raising OnClose.
 */
using MoonCommonLib;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class MNumberKeypad : MonoBehaviour
    {
        public Button[] NumberButton;
        public Button DeleteButton;
        public Button DetermineButton;
        public Button CloseButton;
        public System.Action<long> OnValueChange;

        public System.Action OnMaxValueMethod;

        public long MaxValue = System.Int64.MaxValue;

        public System.Action OnClose;

        public float PreChangeTime;

        private long value = 0;

        private float timer = 0;

        private float startUpdateTime = 0.2f;

        private bool isPress = false;

        private bool isStartUpdate = false;

        private void Start()
        {
            for (long i = 0; i < NumberButton.Length; i++)
            {
                long index = i;
                // Button i in NumberButton enters digit i: value 12 with button 5 becomes 125. A
                // result above MaxValue is capped and OnMaxValueMethod is raised.
                NumberButton[i].onClick.AddListener(() =>
                {
                    value *= 10;
                    value += index;
                    if (value > MaxValue)
                    {
                        value = MaxValue;
                        OnMaxValueMethod?.Invoke();
                    }
                    onValueChange();
                });
            }
            DeleteButton.onClick.AddListener(() =>
            {
                // Integer division drops the last digit: 125 becomes 12.
                value /= 10;
                onValueChange();
            });
            DetermineButton.onClick.AddListener(()=>onClose());
            CloseButton.onClick.AddListener(()=>onClose());
            MCsUIListener.Get(DeleteButton.gameObject).onDown = ((GameObject a, PointerEventData b) =>
            {
                isPress = true;
            });
            MCsUIListener.Get(DeleteButton.gameObject).onUp = ((GameObject a, PointerEventData b) =>
            {
                isPress = false;
                isStartUpdate = false;
                timer = 0f;
            });
        }

        private void Update()
        {
            // While delete is held, repeating starts after 0.2 s. A digit is then removed each
            // time the timer passes PreChangeTime, and the timer restarts after each removal.
            if(isPress)
            {
                timer += Time.deltaTime;
                if(timer>startUpdateTime)
                {
                    isStartUpdate = true;
                }
                if(isStartUpdate)
                {
                    if(timer>PreChangeTime)
                    {
                        timer = 0;
                        value /= 10;
                        onValueChange();
                    }
                }

            }
        }
        private void onClose()
        {
            OnClose?.Invoke();
            gameObject.SetActive(false);
        }

        private void onValueChange()
        {
            OnValueChange?.Invoke(value);
        }

        public void ChangeValue(long newValue)
        {
            // Sets the entry without raising OnValueChange, so the caller is not notified of its
            // own value.
            value = newValue;
        }

        private void OnDestroy()
        {
            OnValueChange = null;
            OnClose = null;
            OnMaxValueMethod = null;
        }

        public void CloseInputNumber()
        {
            gameObject.SetActive(false);
        }
    }

}
