/*
 * Holds the loaded effect list and prefabs and steps through a numbered range of them, passing
 * each one to FXPlay. Init loads the list asset and every prefab once and prepares FXPlay.
 * StartNewTest sets the range and copy count and plays the first effect, and FXPlay then calls
 * MoveForward for each following effect until it returns -1. Effect numbers are 1-based and map to
 * index no-1 in the list and in the prefab array.
 */
using UnityEngine;

namespace FXTools
{
    /// <summary>
    /// 存储所有的参数设置
    /// </summary>
    public class FxTest
    {
        private static FxTest _instance;

        /// <summary>
        /// Last number passed to MoveForward, which the UI reads as progress; it is set even when
        /// that number lies past the range.
        /// </summary>
        private int _Index;
        private ZalnoRel.FxNamePath _FxPath;
        private GameObject[] _prefabArr;
        private int _FXCount;       //特效总个数
        private int _FXPlayCount;   //需要播放的特效个数
        private int _StartNo;
        private int _EndNo;
        private int _ScreeFxCount;  //同屏特效个数

        private string _suffix = PathSetting.PREFAB_SUFFIX;

        public const float FX_TIME = 5.0f;
        public bool IsForceStop = false;

        FxTest() { }

        public static FxTest Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FxTest();
                }
                return _instance;
            }
        }

        public void Init(Transform transform)
        {
            LoadFxNamePathDicAsset();

            _prefabArr = null;
            // Sized from the count that LoadFxNamePathDicAsset has just set, so the load must come
            // first.
            _prefabArr = new GameObject[_FXCount];
            InstanceFX();

            FXPlay.Instance.FxTestInit(transform);
        }

        public void StartNewTest(int startNo,int endNo,int screenNum)
        {
            _StartNo = startNo;
            _EndNo = endNo;
            _ScreeFxCount = screenNum;
            IsForceStop = false;

            _Index = 0;
            // Size of the inclusive range, so 3 to 5 gives 3.
            _FXPlayCount = endNo - _StartNo + 1;
            // Must come before MoveForward, because TestAFx fills the copy array allocated here.
            FXPlay.Instance.SetScreenNum(screenNum);
            MoveForward(_StartNo);
        }

        public int ForceStopTest()
        {
            IsForceStop = true;
            return -1;
        }

        public float GetFXLifeTime(int no)
        {
            float lifeTime;
            MoonCommonLib.FxTimer timer = _prefabArr[no-1].GetComponent<MoonCommonLib.FxTimer>();
            if (timer == null)
            {
                // A value of -1 makes FXPlay.TestAFx use its maximum time.
                lifeTime = -1;
            }
            else
            {
                lifeTime = timer.FxTime;
            }
            return lifeTime;
        }

        public int GetFXCount()
        {
            return _FXCount;
        }

        public int MoveForward(int no)
        {
            _Index = no;
            System.GC.Collect();
            // With start 3 and a play count of 3, number 6 gives 6-3=3, which is not below 3, so
            // it returns -1 and nothing is played.
            if ( (no > _FXCount)||(no - _StartNo >= _FXPlayCount) )
            {
                return -1;
            }
            FXPlay.Instance.TestAFx(no,_FxPath.FxInfoList[no-1].Name, _prefabArr[no-1], GetFXLifeTime(no));
            return no;
        }

        public int getNowProgress()
        {
            return _Index;
        }

        private void LoadFxNamePathDicAsset()
        {
            _FxPath = Resources.Load<ZalnoRel.FxNamePath>(ZalnoRel.FxNamePath.FileName);
            _FXCount = _FxPath.FxInfoList.Count;
        }

        private void InstanceFX()
        {
            for (int i = 0; i < _FXCount; ++i)
            {
                int length = _FxPath.FxInfoList[i].Path.Length;
                // Drops the prefab suffix from the stored path, because Resources.Load expects
                // paths without a file extension.
                length -= _suffix.Length;
                GameObject obj = Resources.Load(_FxPath.FxInfoList[i].Path.Substring(0,length)) as GameObject;
                _prefabArr[i] = obj;
            }
        }
    }
}
