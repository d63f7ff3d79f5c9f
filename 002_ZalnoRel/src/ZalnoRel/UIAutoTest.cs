/*
 * Collects the scene's buttons and clicks them automatically for testing. InitAutoTransList fills
 * clickTrans from GetAllButton, skipping objects named "SwitchBtn" and skipping duplicates.
 * RandomAutoTest uses waitGroupTimer to step clickIndex through randomGroup. It clicks one random
 * active button when the whole-second game time equals the current entry. The start and stop
 * methods only set _bStart. OnGUI reads _bStart to check the list and stops the test on a missing
 * button, while RandomAutoTest does not read it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace ZalnoRel
{
    public class UIAutoTest : MonoBehaviour
    {
        private List<Transform> clickTrans = new List<Transform>();
        public float clickInterval;//随机点击间隔
         bool _bStart;
        TimeChecker waitGroupTimer = new TimeChecker();

        public float[] randomGroup;//随机点击时间点
        private int clickIndex = 0;
        
        /// <summary>
        /// Reuses the UIAutoTest already on AutoTest.Instance's GameObject if there is one, so
        /// repeated calls return the same component.
        /// </summary>
        public static UIAutoTest AddToGo()
        {

            if (AutoTest.Instance.gameObject.GetComponent<UIAutoTest>() == null)
            {
                return AutoTest.Instance.gameObject.AddComponent<UIAutoTest>();

            }
            else
            {
                return AutoTest.Instance.gameObject.GetComponent<UIAutoTest>();
            }
           
           
        }
        /// <summary>
        /// 初始化要点击的按钮集合
        /// </summary>
        public void InitAutoTransList()
        {
            List<Button> btnList = GetAllButton();
            foreach (Button btn in btnList)
            {
                Transform trans = btn.transform;
                //Button
                if (trans.GetComponent<Button>() != null)
                {
                    //排除列表
                    if (trans.name!= "SwitchBtn")
                    {
                        // The Contains check lets this method run again without adding a button
                        // twice.
                        if (!clickTrans.Contains(trans))
                        {
                            clickTrans.Add(trans);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 顺序自动测试
        /// </summary>
        public void StartAutoTest()
        {
            _bStart = true;
        }
        public void StartRandomAutoTest()
        {
            _bStart = true;
        }
        /// <summary>
        /// Expects randomGroup and clickTrans to be non-empty, and reads randomGroup[0] as the step
        /// length in seconds. For {2, 5, 9}, each time the timer reports two seconds passed,
        /// clickIndex goes up by one and stops at 2. A click fires on every call while
        /// (int)Time.time equals randomGroup[clickIndex], such as 5 or 9.
        /// </summary>
        public void RandomAutoTest()
        {
            int i = (int)Time.time;
            if(waitGroupTimer.IsBeyondGivenTime((int)randomGroup[0]))
            {
                clickIndex += 1;
                if(clickIndex>=randomGroup.Length)
                {
                    clickIndex = randomGroup.Length - 1;
                }
                waitGroupTimer.Start();
            }
            if (i == randomGroup[clickIndex])
            {
                int randomIndex = UnityEngine.Random.Range(0, clickTrans.Count);
                // The Transform's bool test is false once its object has been destroyed.
                if (clickTrans[randomIndex] && clickTrans[randomIndex].GetComponent<Button>() != null)
                {
                    if (clickTrans[randomIndex].gameObject.activeInHierarchy)
                    {
                        clickTrans[randomIndex].GetComponent<Button>().onClick.Invoke();
                    }
                }
            }


        }
        /// <summary>
        /// 获取所有按钮
        /// </summary>
        public List<Button> GetAllButton()
        {
            List<Button> btns = new List<Button>();
            // Resources.FindObjectsOfTypeAll also returns inactive objects, which is why clicks
            // check activeInHierarchy first.
            btns.AddRange(Resources.FindObjectsOfTypeAll<Button>());
            return btns;
        }

        public void StopAutoTest()
        {
            _bStart = false;
        }
        public void StopRandomTest()
        {
            _bStart = false;
        }
        public void OnGUI()
        {
            if (_bStart)
            {
                for (int i = 0; i < clickTrans.Count; i++)
                {
                    if (clickTrans[i] != null && clickTrans[i].GetComponent<Button>() != null)
                    {
                        if (clickTrans[i].gameObject.activeInHierarchy)
                        {
                        }
                    }
                    else
                    {
                        StopAutoTest();
                    }
                }
                
            }
                                   
        }
       

    }

}
