/*
 * Scrolls a text RectTransform horizontally behind a mask, using a coroutine that starts DOTween
 * moves. CheckStartMarquee rebuilds layout, stops any running scroll and starts one of two
 * coroutines. StartMarqueeFromHead carries the text in from the mask's right edge. StartMarquee
 * runs only when the text is wider than MaskWidth, and slides the text left until its right end
 * meets the mask's right edge. Both take the object out of layout control and pin it to the
 * left-middle, play LoopTimes rounds (forever for -1), then call the callback given to SetFinish.
 * ResetMarquee stops and restores the text, and SetVisible chooses between starting and resetting.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace ZalnoRel
{
    /// <summary>
    /// 文字滚动组件
    /// </summary>

    public class UIMarquee : MonoBehaviour
    {
        /// <summary>
        /// Width of the visible area; the scroll distance and the head-mode start position are both
        /// taken from it.
        /// </summary>
        public float MaskWidth = 0;
        public float StagnationTime = 1;
        /// <summary>
        /// Any value other than -1 that is 0 or below plays no round, and the finish callback runs
        /// right after the first pause.
        /// </summary>
        public int LoopTimes = -1; //-1 无限循环
        /// <summary>
        /// Units per second; each round lasts distance / Speed seconds.
        /// </summary>
        public float Speed = 50; 
        public bool StartFromHead = false; //从文本头部开始滚动至尾部

        #region  缓存的组件引用
        [SerializeField, HideInInspector]
        private RectTransform rectTransform;
        [SerializeField, HideInInspector]
        private LayoutElement layout;


        /// <summary>
        /// With nothing cached, the getter calls GetComponent on every access without storing the
        /// result.
        /// </summary>
        public RectTransform goRectTransform
        {
            get
            {
                if (null == rectTransform)
                {
                    return this.GetComponent<RectTransform>();
                }

                return rectTransform;
            }
            set
            {
                rectTransform = value;
            }
        }
        public LayoutElement goLayout
        {
            get
            {
                if (null == layout)
                {
                    return this.GetComponent<LayoutElement>();
                }
                return layout;
            }

            set
            {
                layout = value;
            }
        }
        #endregion


        private Vector2 pos;
        private Coroutine _marqueeCor;
        /// <summary>
        /// Called once after a finite loop ends; with LoopTimes -1 the coroutine never gets there.
        /// </summary>
        private Action finishFunc;

        /// <summary>
        /// 设置滚动参数
        /// view 为Maskplane
        /// content 为TextObj
        /// </summary>
        /// <param name="maskWidth">遮罩宽度</param>
        /// <param name="stagnationTime">停留时间</param>
        /// <param name="loopTimes">循环次数</param>
        /// <param name="speed">滚动速度</param>
        public void SetMarqueeParam(float maskWidth, float stagnationTime, int loopTimes, float speed)
        {
            this.MaskWidth = maskWidth;
            this.StagnationTime = stagnationTime;
            this.LoopTimes = loopTimes;
            this.Speed = speed;
        }

        /// <summary>
        /// 设置文本滚动完毕回调
        /// </summary>
        /// <param name="func"></param>
        public void SetFinish(Action func)
        {
            finishFunc = func;
        }

        public IEnumerator StartMarqueeFromHead()
        {
            var nowLeftLoopTimes = LoopTimes;
            // Head mode moves the full text width: width 300, MaskWidth 200 and Speed 50 start at
            // x = 200 and end at x = -100 after 6 s, so the text crosses the whole mask and leaves
            // it.
            float distance = goRectTransform.rect.width ;// 滚动的距离
            float duration = distance / Speed;// 需要的时间
            // Ignoring the layout and pinning anchors and pivot to the left-middle makes
            // anchoredPosition.x the text's left edge measured from the mask's left side.
            if (goLayout)
            {
                goLayout.ignoreLayout = true;
                goRectTransform.anchorMax = new Vector2(0f, 0.5f);
                goRectTransform.anchorMin = new Vector2(0f, 0.5f);
                goRectTransform.pivot = new Vector2(0f, 0.5f);
            }
            goRectTransform.anchoredPosition = new Vector2(MaskWidth, 0f);
            yield return new WaitForSeconds(StagnationTime);

            // 一直滚
            if (LoopTimes == -1)
            {
                while (true)
                {
                    // Each round starts again from the right edge of the mask so that rounds repeat
                    // the same motion.
                    goRectTransform.anchoredPosition = new Vector2(MaskWidth, 0f);
                    // The target comes from localPosition after the reset above, so each round
                    // moves exactly distance to the left; the wait covers the tween plus the next
                    // pause.
                    goRectTransform.DOLocalMoveX(goRectTransform.localPosition.x - distance , duration).SetEase(Ease.Linear);
                    yield return new WaitForSeconds(duration + StagnationTime);
                }

            }
            //滚几次
            else
            {
                // Post-decrement: LoopTimes 3 plays rounds while the counter reads 3, 2 and 1,
                // then stops.
                while (nowLeftLoopTimes-- > 0)
                {
                    goRectTransform.anchoredPosition = new Vector2(MaskWidth, 0f);
                    goRectTransform.DOLocalMoveX(goRectTransform.localPosition.x - distance , duration).SetEase(Ease.Linear);
                    yield return new WaitForSeconds(duration + StagnationTime);
                }
            }

            // 滚动结束触发回调
            finishFunc?.Invoke();
            yield return null;
        }
        public IEnumerator StartMarquee()
        {
            var nowLeftLoopTimes = LoopTimes;
            // Only the overflow is scrolled: width 300, MaskWidth 200 and Speed 50 give distance
            // 100 and duration 2 s, so each round takes 2 s plus StagnationTime before restarting
            // at x = 0.
            float distance = goRectTransform.rect.width - MaskWidth;// 滚动的距离
            float duration = distance / Speed;// 需要的时间

            if (goLayout)
            {
                goLayout.ignoreLayout = true;
                goRectTransform.anchorMax = new Vector2(0f, 0.5f);
                goRectTransform.anchorMin = new Vector2(0f, 0.5f);
                goRectTransform.pivot = new Vector2(0f, 0.5f);
            }
            goRectTransform.anchoredPosition = Vector2.zero;
            yield return new WaitForSeconds(StagnationTime);
            // 一直滚
            if (LoopTimes == -1)
            {
                while (true)
                {
                    goRectTransform.anchoredPosition = Vector2.zero;
                    goRectTransform.DOLocalMoveX(goRectTransform.localPosition.x - distance, duration).SetEase(Ease.Linear);
                    yield return new WaitForSeconds(duration + StagnationTime);
                }

            }
            //滚几次
            else
            {
                while (nowLeftLoopTimes-- > 0)
                {
                    goRectTransform.anchoredPosition = Vector2.zero;
                    goRectTransform.DOLocalMoveX(goRectTransform.localPosition.x - distance, duration).SetEase(Ease.Linear);
                    yield return new WaitForSeconds(duration + StagnationTime);
                }
            }

            // 滚动结束触发回调
            finishFunc?.Invoke();
            yield return null;
        }

        void Awake()
        {
            // Reads through the getter's GetComponent fallback before the field is cached below.
            pos = goRectTransform.anchoredPosition;

            if (null == goRectTransform)
            {
                goRectTransform = gameObject.GetComponent<RectTransform>();
            }
        }
        void OnEnable()
        {
            // 恢复上次中断动画
            if (_marqueeCor != null)
            {
                // Unity stops a GameObject's coroutines when it is deactivated, but this field
                // keeps the old handle, so a non-null value marks an interrupted scroll, which
                // restarts from its initial position.
                CheckStartMarquee();
            }
        }


        /// <summary>
        /// 重建布局后检查并开始滚动
        /// </summary>
        public void CheckStartMarquee()
        {
            // Rebuilding first makes rect.width match the current text before it is compared with
            // MaskWidth.
            LayoutRebuilder.ForceRebuildLayoutImmediate(goRectTransform);

            // Coroutines cannot start on an inactive object; the layout has still been rebuilt.
            if (!gameObject.activeInHierarchy)
            {
                return;
            }
            if (_marqueeCor != null)
            {
                // Pauses the tween in flight so it stops moving the text before the new coroutine
                // resets the position.
                goRectTransform.DOPause();
                StopCoroutine(_marqueeCor);
                _marqueeCor = null;
            }
            if (StartFromHead)
            {
                _marqueeCor = StartCoroutine(StartMarqueeFromHead());
            }
            else if (goRectTransform.rect.width > MaskWidth && _marqueeCor == null)
            {

                // Text that fits within the mask is not scrolled and keeps its layout position.
                if (goLayout)
                {
                    goLayout.ignoreLayout = true;
                    goRectTransform.anchorMax = new Vector2(0f, 0.5f);
                    goRectTransform.anchorMin = new Vector2(0f, 0.5f);
                    goRectTransform.pivot = new Vector2(0f, 0.5f);
                    goRectTransform.anchoredPosition = Vector2.zero;
                }
                _marqueeCor = StartCoroutine(StartMarquee());


            }


        }

        /// <summary>
        /// 还原动画
        /// </summary>
        public void ResetMarquee()
        {
            // Pauses tweens on this transform even when no coroutine is running.
            goRectTransform.DOPause();
            if (_marqueeCor != null)
            {
                StopCoroutine(_marqueeCor);
                _marqueeCor = null;

            }
            goRectTransform.anchoredPosition = Vector2.zero;

            if (goLayout)
            {
                // Hands positioning back to the layout group.
                goLayout.ignoreLayout = false;
            }
        }

        /// <summary>
        /// 设置可见与否
        /// </summary>
        /// <param name="isVisble"></param>
        public void SetVisible(bool isVisble)
        {
            if (goLayout)
            {
                // Layout control is restored before either branch; a scroll that starts sets
                // ignoreLayout back to true.
                goLayout.ignoreLayout = false;
            }
            if (isVisble)
            {
                CheckStartMarquee();
            }
            else
            {
                ResetMarquee();
            }
        }


  

    }



}
