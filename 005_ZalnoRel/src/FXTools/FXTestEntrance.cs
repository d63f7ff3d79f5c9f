/*
 * Drives the effect performance test from a Unity UI: the operator picks a mode, enters a range
 * and a copy count, and starts a run. Start loads all effects through FxTest, and Update calls
 * FXPlay once per frame and refreshes the progress label. StartTest checks the input fields, turns
 * them into a start number, an end number and a copy count, and passes them to
 * FxTest.StartNewTest. When FXPlay raises TestFinishEvent after writing the results, TestOver
 * brings back the button panel.
 */
using UnityEngine;
using UnityEngine.UI;
namespace FXTools
{
    public class FXTestEntrance : MonoBehaviour
    {
        /// <summary>
        /// Scene objects assigned in the Inspector; the code switches between the mode buttons, the
        /// input panel and the running-test panel by toggling their active state.
        /// </summary>
        public GameObject Btns;
        public GameObject BtnTestAll;
        public GameObject BtnTestSome;
        public GameObject BtnTestOne;
        public GameObject TestPanel;
        public GameObject BtnEnd;
        public GameObject Info;
        public GameObject Progress;

        public GameObject InputPanel;
        public GameObject BtnStart;
        public GameObject IFStartNo;
        public GameObject IFEndNo;
        public GameObject IFScreenNUm;
        
        public Transform OriginTransform;
        
        private int _StartNo;
        private int _EndNo;
        private int _ScreenNum;
        private int _MaxFxCount;
        /// <summary>
        /// Starts at -1 so that the first ProgressInfo call sees a change and writes the label.
        /// </summary>
        private int _lastFxNo = -1;

        /// <summary>
        /// The values match the integers passed to ModeSelect.
        /// </summary>
        public enum TestMode
        {
            ALL = 1,
            SOME = 2,
            ALONE = 3
        }

        private TestMode _Mode = TestMode.ALL;

        private int NowFxNo;

        private bool IsStart;

        void Start()
        {
            Init();
        }

        void Update()
        {
            // FXPlay is a plain class, not a MonoBehaviour, so its per-frame Update runs only
            // through this call.
            FXPlay.Instance.Update();
            ProgressInfo();
        }

        public void ModeSelect(int mode)
        {
            InputPanel.SetActive(true);
            IsStart = true;
            Info.SetActive(false);
            // Any value other than 1, 2 or 3 falls back to ALL; each branch clears and shows only
            // the input fields that its mode reads.
            switch (mode)
            {
                case 1:
                    _Mode = TestMode.ALL;
                    AwakeTestAllPanel();
                    break;
                case 2:
                    _Mode = TestMode.SOME;
                    AwakeTestSomePanel();
                    break;
                case 3:
                    _Mode = TestMode.ALONE;
                    AwakeTestAlonePanel();
                    break;
                default:
                    _Mode = TestMode.ALL;
                    AwakeTestAllPanel();
                    break;
            }
        }

        public void StartTest()
        {
            // On invalid input the panels stay as they are and only the info text changes.
            if (CollectCondition())
            {
                Info.SetActive(true);
                Btns.SetActive(false);
                InputPanel.SetActive(false);
                TestPanel.SetActive(true);
                // Plays the first effect at once; each later effect is started from FXPlay.Update.
                FxTest.Instance.StartNewTest(_StartNo,_EndNo,_ScreenNum);
            }
            else
            {
                Info.GetComponent<Text>().text = "输入非法";
            }
        }
        /// <summary>
        /// Rewrites the label only when FxTest's index changes, so the text is not reassigned every
        /// frame.
        /// </summary>
        public void ProgressInfo()
        {
            int nowFXNo = FxTest.Instance.getNowProgress();
            if(nowFXNo != _lastFxNo)
            {
                _lastFxNo = nowFXNo;
                if(Progress != null)
                {
                    Progress.GetComponent<Text>().text = "测试进度：" + nowFXNo.ToString() + "/" + _MaxFxCount.ToString();
                }
            }
            else
            {
                return;
            }
        }

        public void ForceEndTest()
        {
            // Only sets a flag: the effect now playing runs to the end of its life time, then
            // FXPlay writes the results and raises TestFinishEvent, which calls TestOver.
            FxTest.Instance.ForceStopTest();
            Info.GetComponent<Text>().text = "保存数据中...";
        }

        public void TestOver()
        {
            Info.SetActive(false);
            Btns.SetActive(true);
            SetBtnsActive(true);
            InputPanel.SetActive(false);
            TestPanel.SetActive(false);
        }


        private void Init()
        {
            Btns.SetActive(true);
            SetBtnsActive(true);
            InputPanel.SetActive(false);
            TestPanel.SetActive(false);
            Info.SetActive(true);


#region 填入准备
            // Must run before GetFXCount, because FxTest sets the count while loading the list
            // asset in Init.
            FxTest.Instance.Init(OriginTransform);
            _MaxFxCount = FxTest.Instance.GetFXCount();
            Info.GetComponent<Text>().text = "全部特效个数为："+_MaxFxCount.ToString();
            // FXPlay.WriteResult invokes TestOver once the results are saved.
            FXPlay.TestFinishEvent += TestOver;
#endregion
        }

        private void SetPanelActive(bool val)
        {
            InputPanel.SetActive(val);
        }

        private void AwakeTestAllPanel()
        {
            Info.GetComponent<Text>().text = "测试Eeffect文件夹下的全部特效。";
            IFStartNo.SetActive(false);
            IFEndNo.SetActive(false);
            IFScreenNUm.SetActive(true);
            IFScreenNUm.GetComponent<InputField>().text = "";
        }

        private void AwakeTestSomePanel()
        {
            Info.GetComponent<Text>().text = "测试一定数量的特效。";
            IFStartNo.SetActive(true);
            IFEndNo.SetActive(true);
            IFScreenNUm.SetActive(true);
            IFStartNo.GetComponent<InputField>().text = "";
            IFEndNo.GetComponent<InputField>().text = "";
            IFScreenNUm.GetComponent<InputField>().text = "";
        }

        private void AwakeTestAlonePanel()
        {
            Info.GetComponent<Text>().text = "测试某个特效。";
            IFStartNo.SetActive(true);
            IFEndNo.SetActive(false);
            IFScreenNUm.SetActive(true);
            IFStartNo.GetComponent<InputField>().text = "";
            IFScreenNUm.GetComponent<InputField>().text = "";
        }

        private void SetBtnsActive(bool val)
        {
            BtnTestAll.SetActive(val);
            BtnTestOne.SetActive(val);
            BtnTestSome.SetActive(val);
        }

        private void StartTestSetting()
        {
            Btns.SetActive(false);
            InputPanel.SetActive(false);
            TestPanel.SetActive(true);
        }
        
        private bool CollectCondition()
        {
            bool isValid = true;
            // An empty field yields -1, and any value of 0 or less falls back to 10 copies.
            _ScreenNum = GetInPutNumber(IFScreenNUm);
            if(_ScreenNum <= 0)
            {
                //屏幕最多放置的目标数，缺省是10
                _ScreenNum = 10;
            }
            switch (_Mode)
            {
                case TestMode.ALL:
                    // ALL ignores the range fields and covers effects 1 to the total count.
                    _StartNo = 1;
                    _EndNo = _MaxFxCount;
                    break;
                case TestMode.SOME:
                    _StartNo = GetInPutNumber(IFStartNo);
                    _EndNo = GetInPutNumber(IFEndNo);
                    // Numbers are 1-based and inclusive; start 2 and end 8 with 5 effects fails
                    // because 8 exceeds the count.
                    if (_StartNo < 1 || _EndNo > _MaxFxCount || _StartNo > _EndNo)
                    {
                        isValid = false;
                    }
                    break;
                case TestMode.ALONE:
                    _StartNo = GetInPutNumber(IFStartNo);
                    _EndNo = _StartNo;
                    if(_StartNo <1 || _StartNo > _MaxFxCount)
                    {
                        isValid = false;
                    }
                    break;
                default:
                    isValid = false;
                    break;
            }
            return isValid;
        }

        /// <summary>
        /// Returns -1 for an empty field; other text goes through int.Parse, which throws
        /// FormatException for non-numeric input.
        /// </summary>
        private int GetInPutNumber(GameObject obj)
        {
            string inputText = obj.GetComponent<InputField>().text;
            int number = -1;
            if(inputText != "")
            {
                number = int.Parse(inputText);
            }
            return number;
        }
        private void OnApplicationQuit()
        {
            OverdrawMonitor.Instance.Stop();
        }
    }
}
