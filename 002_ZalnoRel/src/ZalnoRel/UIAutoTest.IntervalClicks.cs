/*
 * Drives automated UI testing by invoking onClick on randomly chosen Buttons found under five UI
 * roots of MUIManager. AddToGo attaches the component to the UI root, or returns the one already
 * there, and Awake fills the root list that GetAllButton scans. There are two modes, and both go
 * through ResetTestState. The interval mode clicks from Update on a real-time interval. The random
 * mode chains MTimerMgr timers, and each timer schedules the next one after its click. Both stop
 * paths destroy the component, so a new run needs AddToGo again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// UI自动测试
    /// </summary>
    public class UIAutoTest : MonoBehaviour
    {
        /// <summary>
        /// Holds the roots scanned for buttons; GetAllButton iterates it, so it must be filled
        /// before any click happens.
        /// </summary>
        private List<Transform> autoTransList = null;
        private void Awake()
        {
            InitAutoTransList();
        }


        #region 自动刷新

        private bool updateSelfyAngle = false;
        private float lastUpdateTime = 0;

        public float clickInterval = 0.2f; //点击间隔
        /// <summary>
        /// Uses realtimeSinceStartup, which ignores timeScale, so clicks keep their pace while the
        /// game is slowed or paused. At most one click happens per frame. lastUpdateTime advances
        /// even when no button was found, so the next attempt waits a full interval.
        /// </summary>
        private void Update()
        {
            if (updateSelfyAngle)
            {
                if (Time.realtimeSinceStartup - lastUpdateTime > clickInterval)
                {
                    var buttons = GetAllButton().ToArray();
                    if (buttons.Length > 0)
                    {
                        int randomIndex = UnityEngine.Random.Range(0, buttons.Length);
                        buttons[randomIndex].onClick.Invoke();
                    }
                    lastUpdateTime = Time.realtimeSinceStartup;
                }
            }
        }
        #endregion

        #region AutoTrans 自动点击测试

        /// <summary>
        /// Keeps one component per UI root by returning an existing one instead of adding a second.
        /// </summary>
        public static UIAutoTest AddToGo()
        {
            if (MUIManager.singleton.UIRoot.GetComponent<UIAutoTest>() != null)
            {
                return MUIManager.singleton.UIRoot.GetComponent<UIAutoTest>();
            }
            return MUIManager.singleton.UIRoot?.AddComponent<UIAutoTest>();
        }

        /// <summary>
        /// On repeat calls the pooled list is reused and cleared first, so the five roots are never
        /// added twice.
        /// </summary>
        public void InitAutoTransList()
        {
            if (autoTransList == null)
            {
                autoTransList = MListPool<Transform>.Get();
            }
            else
            {
                autoTransList.Clear();
            }
            autoTransList.Add(MUIManager.singleton.TransTop);
            autoTransList.Add(MUIManager.singleton.TransGuiding);
            autoTransList.Add(MUIManager.singleton.TransTips);
            autoTransList.Add(MUIManager.singleton.TransFunction);
            autoTransList.Add(MUIManager.singleton.TransNormal);
        }


        public void StartAutoTest()
        {
            // Only the test state is reset here; the component is kept, so the flag set below
            // drives Update.
            ResetTestState();
            updateSelfyAngle = true;
        }

        /// <summary>
        /// Kills any pending random-mode timer, so switching modes does not leave an old click
        /// chain running beside the new one.
        /// </summary>
        private void ResetTestState()
        {
            updateSelfyAngle = false;
            if (startRandomTest)
            {
                startRandomTest = false;
                MTimerMgr.singleton.KillTimer(randomTimer);
                randomTimer = 0;
            }
        }

        private bool startRandomTest = false;
        private uint randomTimer = 0;

        /// <summary>
        /// Holds the delays passed to SetGlobalTimer, one drawn per click; with these defaults,
        /// seven of ten draws give 0.
        /// </summary>
        public float[] randomGroup = new float[] { 0, 0, 0, 0, 0, 0, 0, 0.1f, 0.2f, 0.3f };

        public void StartRandomAutoTest()
        {
            ResetTestState();
            startRandomTest = true;
            RandomAutoTest();
        }

        /// <summary>
        /// Each timer callback clicks one button and then calls this method again to schedule the
        /// next, until startRandomTest is cleared. If no button is found, the callback schedules
        /// nothing and the chain ends.
        /// </summary>
        public void RandomAutoTest()
        {
            if (startRandomTest)
            {
                int randomIndex = UnityEngine.Random.Range(0, randomGroup.Length);
                randomTimer = MTimerMgr.singleton.SetGlobalTimer(randomGroup[randomIndex], (uint arg1, object[] arg2) =>
                {
                    var buttons = GetAllButton().ToArray();
                    if (buttons.Length > 0)
                    {
                        int buttonIndex = UnityEngine.Random.Range(0, buttons.Length);
                        buttons[buttonIndex].onClick.Invoke();
                        MTimerMgr.singleton.KillTimer(randomTimer);
                        RandomAutoTest();
                    }
                });
            }
        }



        /// <summary>
        /// Skips children on the MLayer.ID_INVISIBLE layer together with all their descendants.
        /// Every other child contributes all of its active Buttons.
        /// </summary>
        public List<Button> GetAllButton()
        {
            List<Button> buttons = MListPool<Button>.Get();
            foreach (var trans in autoTransList)
            {
                for (int i = 0; i < trans.childCount; i++)
                {
                    var child = trans.GetChild(i);
                    if (child.gameObject.layer == MLayer.ID_INVISIBLE)
                    {
                        continue;
                    }
                    var childButtons = child.GetComponentsInChildren<Button>();
                    buttons.AddRange(childButtons.ToList());
                }
            }

            return buttons;
        }

        public void StopAutoTest()
        {
            updateSelfyAngle = false;
            MonoBehaviour.Destroy(this);
        }

        /// <summary>
        /// Does nothing unless random mode is running.
        /// </summary>
        public void StopRandomTest()
        {
            if (startRandomTest)
            {
                ResetTestState();
                MonoBehaviour.Destroy(this);
            }
        }

        /// <summary>
        /// 功能界面AutoTest用控件 退出用
        /// </summary>
        public void OnGUI()
        {
            if (updateSelfyAngle)
            {
                if (GUI.Button(new Rect(10, 10, 200, 100), "Stop AutoTest"))
                {
                    StopAutoTest();
                }
            }

            if (startRandomTest)
            {
                if (GUI.Button(new Rect(10, 10, 200, 100), "Stop RandomAutoTest"))
                {
                    StopRandomTest();
                }
            }
        }
        #endregion
    }
}
