/*
 * Plays one effect prefab at a time as several copies at once, measures frame timing while they
 * run, and records one serialized result line per effect. SetScreenNum sizes the copy array, and
 * TestAFx resets the counters and spawns the copies. After that, Update must be called once per
 * frame and adds up frame gaps until the next frame would pass the effect's life time. It then
 * destroys the copies, stores a result line and asks the FxTest singleton for the next effect.
 * When there is none, or a stop was requested, it writes all lines to a file and raises
 * TestFinishEvent.
 */
using System.Collections.Generic;
using UnityEngine;

namespace FXTools
{
    public delegate void FxTestFinishHandler();

    public class FXPlay
    {
        /// <summary>
        /// Created lazily by Instance, so FXTestEntrance and FxTest both work on this one object.
        /// </summary>
        private static FXPlay _instance;
        /// <summary>
        /// One record is reused for every effect; each result is kept as a serialized string, so
        /// overwriting the fields later leaves earlier lines unchanged.
        /// </summary>
        private FooItem _fooItemData = new FooItem();
        /// <summary>
        /// Holds the FxScreenNumber copies of the current effect and is reallocated by
        /// SetScreenNum.
        /// </summary>
        private GameObject[] _Fx;
        private Transform _Origin;
        private static int TotalFxCount = 0;
        private int FxScreenNumber;
        private List<string> _ResultList;
        private string _fxName = "";

        public static event FxTestFinishHandler TestFinishEvent;

        private bool _NewFxPlaying = false;
        private float _fxLifeTime = 0f;
        private int _no = 0;

        private int _frameCount = 0;
        private float _totalFrameTime = 0f;
        private float _maxFrameGapTime = 0f;
        /// <summary>
        /// Starts at INF so that the first measured delta always becomes the minimum.
        /// </summary>
        private float _minFrameGapTime = INF;
        private float _avrFrameGapTime = 0f;
        private int _particleSystemCount = 0;
        private const int MIC_RATE = 1000;
        private const float FX_GAP_TIME = 2f;
        private const float FX_MAX_TIME = 5f;
        private const float INF = 999;

        //DC
        private int _drawCalls = 0;
        private int _normalDrawCall = 0;
        //OD
        float OverDrawRatio = 0;

        private FXPlay() { }

        public static FXPlay Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FXPlay();
                }
                return _instance;
            }
        }

        public void Update()
        {
            if (_NewFxPlaying)
            {
                // The check looks one frame ahead: with a life time of 3 s and 2.98 s already
                // counted, a 0.033 s frame gives 3.013 s, so that frame is not counted and the
                // effect ends.
                if (_totalFrameTime + Time.deltaTime <= _fxLifeTime)
                {
                    UpDateInfo(Time.deltaTime);
                }
                else
                {
                    // Order matters: DestoryGameObj records the particle system count and FxOver
                    // computes the average before AddAResult reads both.
                    DestoryGameObj();
                    FxOver();
                    AddAResult();
                    // Cleared before MoveForward, because a successful MoveForward calls TestAFx,
                    // which sets it true again for the next effect.
                    _NewFxPlaying = false;
                    // A stop request short-circuits the check so that no next effect is spawned;
                    // MoveForward returns -1 once the range is used up, and setting IsForceStop
                    // afterwards marks the run as finished.
                    if (FxTest.Instance.IsForceStop||FxTest.Instance.MoveForward(_no + 1) < 1)
                    {
                        WriteResult();
                        FxTest.Instance.IsForceStop = true;
                        return;
                    }
                }
            }
        }

        public void FxTestInit(Transform transform)
        {
            TotalFxCount = FxTest.Instance.GetFXCount();
            _Origin = transform;
            _ResultList = new List<string>();
            _NewFxPlaying = false;
        }

        public void TestAFx(int no, string name, GameObject fx, float time)
        {
            StartNewFx(name);
            _no = no;
            for (int i = 0; i < FxScreenNumber; i++)
            {
                _Fx[i] = GameObject.Instantiate(fx, _Origin);
            }
            // A negative time means the prefab has no timer component (GetFXLifeTime returns -1);
            // both that and anything above 5 s become FX_MAX_TIME, so 7 becomes 5.
            if (time < 0 || time > FX_MAX_TIME)
            {
                time = FX_MAX_TIME;
            }
            _fxLifeTime = time;
        }

        public void SetScreenNum(int num)
        {
            FxScreenNumber = num;
            _Fx = new GameObject[FxScreenNumber];
        }

        private void StartNewFx(string name)
        {
            _drawCalls = 0;
            OverDrawRatio = 0f;
            _fxName = name;
            _maxFrameGapTime = 0f;
            _minFrameGapTime = INF;
            _totalFrameTime = 0f;
            _avrFrameGapTime = 0f;
            _frameCount = 0;
            _NewFxPlaying = true;
        }

        private void FxOver()
        {
            _avrFrameGapTime = _totalFrameTime / _frameCount;
            _NewFxPlaying = false;
        }

        private void UpDateDCandOD(int drawcall, float overDraw)
        {
            if (drawcall > _drawCalls)
            {
                _drawCalls = drawcall;
            }
            if (overDraw > OverDrawRatio)
            {
                OverDrawRatio = overDraw;
            }
        }

        private void UpDateInfo(float dt)
        {
            _totalFrameTime += dt;
            _frameCount += 1;
            if (dt < _minFrameGapTime)
            {
                _minFrameGapTime = dt;
            }
            if (dt > _maxFrameGapTime)
            {
                _maxFrameGapTime = dt;
            }
        }

        private void AddAResult()
        {
            // Seconds are truncated to whole milliseconds, so 2.9876 s becomes 2987.
            int totalCastTime = (int)(_totalFrameTime * MIC_RATE);
            int maxGapTime = (int)(_maxFrameGapTime * MIC_RATE);
            int minGapTime = (int)(_minFrameGapTime * MIC_RATE);
            int avrGapTime = (int)(_avrFrameGapTime * MIC_RATE);

            _fooItemData.SeqID = _no;
            _fooItemData.Name = _fxName;
            _fooItemData.FrameCount = _frameCount;
            _fooItemData.TotalTiem = totalCastTime;
            _fooItemData.MaxFrameGap = maxGapTime;
            _fooItemData.MinFrameGap = minGapTime;
            _fooItemData.AvrFrameGap = avrGapTime;
            _fooItemData.ParticleSystemCount = _particleSystemCount;

            _ResultList.Add(_fooItemData.SerializeData());
        }

        private string AddField(string str)
        {
            return str + PathSetting.SEPARATOR;
        }
        private string AddField(int num)
        {
            return num.ToString() + PathSetting.SEPARATOR;
        }
        private string AddField(float num)
        {
            return num.ToString() + PathSetting.SEPARATOR;
        }

        private void WriteResult()
        {
            if (_ResultList.Count > 0)
            {
                // Writes every line gathered since FxTestInit or the previous write, and then
                // notifies subscribers such as the UI's TestOver; nothing is raised when there are
                // no lines.
                TestResultRW.WriteFileByLine(FooItem._suffix, _ResultList);
                Debug.Log("写入数据成功");
                if (FXPlay.TestFinishEvent != null)
                {
                    TestFinishEvent();
                }
                _ResultList.Clear();
            }
        }

        /// <summary>
        /// 清理游戏物体
        /// </summary>
        private void DestoryGameObj()
        {
            ParticleSystem[] allParticles;
            // Particle systems are counted on the first copy only, because every copy is
            // instantiated from the same prefab.
            allParticles = _Fx[0].GetComponentsInChildren<ParticleSystem>();
            _particleSystemCount = allParticles.Length;
            for (int i = 0; i < FxScreenNumber; i++)
            {
                Object.Destroy(_Fx[i]);
            }
            allParticles = null;
        }
    }
}
