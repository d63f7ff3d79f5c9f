/*
 * Button that can be held in a cooldown during which clicks are swallowed. Optionally, a Text
 * counts down once per second using chained one-second DOTween delayed calls. SetCd loads the time
 * and starts the countdown only if a Text is already set, so SetCdText must come first. SetCdState
 * turns click blocking on or off separately. When the count runs out, the color-tint transition is
 * restored and finishAction runs.
 */
namespace ZalnoRel
{
    using System;
    using UnityEngine.EventSystems;
    using UnityEngine.UI;
    using MoonCommonLib;
    using DG.Tweening;

    public class MUICdButton : Button
    {
        /// <summary>
        /// When true, OnPointerClick ignores the click. SetCd does not set this flag itself.
        /// </summary>
        private bool inCdState = false;

        public Action cdAction;

        public Action finishAction;

        /// <summary>
        /// Holds the next value to display, since UpdateCdText shows the value and then subtracts
        /// one second.
        /// </summary>
        private float cd_time = 0;

        private Text cdText;

        public void TestCdButton()
        {
            SetCd(1);
            SetCdState(true);
        }

        /// <summary>
        /// Truncates toward zero. After SetCd(3), "3.0" is shown while cd_time is already 2, so
        /// this returns 2.
        /// </summary>
        public int GetLeftTime()
        {
            return (int)cd_time;
        }

        public void SetCdState(bool isCdState)
        {
            inCdState = isCdState;
            // The transition is turned off whether the state is entered or left. Only CdFinish
            // puts ColorTint back.
            transition = Transition.None;
            if (cdText != null)
            {
                cdText.transform.gameObject.SetActive(inCdState);
            }
        }

        public void SetCd(float cd)
        {
            // Zero or negative values are ignored, leaving any earlier cd_time and timer as they
            // were.
            if (cd <= 0)
                return;
            cd_time = cd;
            BeginCdTimer();
        }

        public void SetCdText(Text text)
        {
            cdText = text;
        }

        public override void OnPointerClick(PointerEventData eventData)
        {
            // While in cooldown the base handler is skipped, so neither the Button's own click
            // handling nor cdAction runs.
            if (inCdState == false)
            {
                base.OnPointerClick(eventData);
                if (cdAction != null)
                    cdAction();
            }
        }

        public void ResetCdButton()
        {
            if (null != cdText)
            {
                // Destroy is deferred to the end of the frame. Clearing cdText makes any pending
                // ShowCdTime call return early instead of finishing.
                UnityEngine.GameObject.Destroy(cdText.gameObject);
            }

            cdText = null;
            inCdState = false;
        }

        private void CdFinish()
        {
            // Reached only from ShowCdTime after its null check, so cdText is set here.
            cdText.transform.gameObject.SetActive(false);
            inCdState = false;
            transition = Transition.ColorTint;
            if (finishAction != null)
                finishAction();
        }

        public void ShowCdTime()
        {
            if (cdText == null)
                return;
            // A fractional start ends early. SetCd(1.5) shows "1.5", then "0.5" a second later,
            // and a second after that cd_time is -0.5, so the cooldown finishes.
            if (cd_time > 0)
            {
                UpdateCdText();
                DOVirtual.DelayedCall(1.0f, ShowCdTime).SetAutoKill(false);
            }
            else
            {
                CdFinish();
            }
        }

        /// <summary>
        /// With SetCd(3), "3.0" shows now and "2.0" a second later. "1.0" shows a second later,
        /// and the finish comes a second after that.
        /// </summary>
        public void BeginCdTimer()
        {
            if (cd_time > 0 && cdText != null)
            {
                // The next tick is scheduled before the first text update, so the count always
                // advances one second after this call.
                DOVirtual.DelayedCall(1.0f, ShowCdTime).SetAutoKill(false);
                UpdateCdText();
                cdText.transform.gameObject.SetActive(true);
            }
        }

        private void UpdateCdText()
        {
            cdText.text = String.Format("{0:N1}", cd_time);
            // The decrement comes after formatting, so the text shows the current value while
            // cd_time already holds the next one.
            cd_time -= 1.0f;
        }
    }
}
