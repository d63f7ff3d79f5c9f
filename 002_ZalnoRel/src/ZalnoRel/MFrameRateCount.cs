/*
 * Measures frame pacing over a configured span of unscaled time, keeping a histogram of each
 * frame's whole FPS value capped at the target frame rate. Init must run first and only once; it
 * sizes the histogram and reads the span from config. BeginCount starts accumulation, each Update
 * adds one frame, and PauseCount suspends accumulation until BeginCount is called again. Counting
 * ends for good when the accumulated time reaches the span or EndCount is called. With at least
 * 300 frames it then gathers device and timing stats into a pooled dictionary; on time-out it
 * first decides whether to show a quality-change tip through Lua.
 */
using System.Diagnostics;
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;
using Debug = MoonCommonLib.MDebug;

namespace ZalnoRel
{
    public class MFrameRateCount
    {
        /// <summary>
        /// End is terminal: every public mutator returns early once it is reached, and Init never
        /// runs a second time.
        /// </summary>
        private enum ECountState
        {
            Begin,
            Loop,
            Pause,
            End
        }

        /// <summary>
        /// Makes repeat Init calls return early so existing counts are kept.
        /// </summary>
        private bool isInitCompelete = false;
        
        /// <summary>
        /// Read from config in Init with a default of 0, in which case the first counted frame ends
        /// counting.
        /// </summary>
        private float frameRateCountTime;
        private float realtimeAtStart;
        private float realtimeAtStop;
        private int totalFrame;
        private float totalTime;
        /// <summary>
        /// Starts at float.MaxValue so the first counted delta always replaces it.
        /// </summary>
        private float deltaTimeMin;
        private float deltaTimeMax;
        // FPS与帧数计数
        private int[] arrFrameToCnt;
        // 目标帧率
        private int refreshRate;

        private ECountState state = ECountState.Begin;

        private Stopwatch pauseTimer = new Stopwatch();

        public void Init()
        {
            if (isInitCompelete)
                return;
            isInitCompelete = true;
            state = ECountState.Begin;
            realtimeAtStart = Time.realtimeSinceStartup;
            totalFrame = 0;
            totalTime = 0;
            deltaTimeMin = float.MaxValue;
            deltaTimeMax = 0;

            InitRefreshRate();
            // One bucket per whole FPS value from 0 to refreshRate; e.g. refreshRate 60 gives 61
            // buckets, and index 60 collects every frame at 60 FPS or faster.
            arrFrameToCnt = new int[refreshRate + 1];
            for (int i = 0; i <= refreshRate; i++)
                arrFrameToCnt[i] = 0;
            
            frameRateCountTime = MSingleton<MGlobalConfig>.singleton.GetFloat("QualityFrameRateCountTime", 0);
        }

        private void InitRefreshRate()
        {
            // Unity reports a non-positive value when no explicit target is set, so 60 is used
            // instead.
            refreshRate = Application.targetFrameRate;
            if (refreshRate <= 0)
                refreshRate = 60;
        }

        private void OnApplicationPause(bool paused)
        {
            if (paused)
            {
                if (state == ECountState.Loop)
                    pauseTimer.Start();
            }
            else
            {
                pauseTimer.Stop();
            }
        }

        public void BeginCount()
        {
            if (IsEnd()) return;
            state = ECountState.Loop;
        }

        public void Update()
        {
            if (IsEnd()) return;
            if (state != ECountState.Loop) return;

            float deltaTime = Time.unscaledDeltaTime;
            // Deltas of 3 seconds or more are dropped entirely: they are not counted in the time,
            // the extremes or the histogram.
            if (deltaTime >= 3)
                return;
            totalTime += deltaTime;
            if (deltaTimeMin > deltaTime)
                deltaTimeMin = deltaTime;
            if (deltaTimeMax < deltaTime)
                deltaTimeMax = deltaTime;
                
            totalFrame += 1;
            // e.g. delta 0.025 gives 40; delta 0.01 gives 100, which is clamped to 60 with the
            // default rate.
            int frameNum = Mathf.FloorToInt(1f / deltaTime);
            frameNum = Mathf.Clamp(frameNum, 0, refreshRate);
            arrFrameToCnt[frameNum]++;
            // Passing true marks a time-out, which is the only path that runs the low-frame check.
            if (totalTime >= frameRateCountTime)
                EndCount(true);
        }

        public void PauseCount()
        {
            if (IsEnd()) return;
            state = ECountState.Pause;
        }

        public bool IsEnd()
        {
            return state == ECountState.End;
        }
        
        public void EndCount(bool isTimeOver = false)
        {
            if (IsEnd()) return;
            state = ECountState.End;
            // The stop time is recorded even when there are too few frames to report.
            realtimeAtStop = Time.realtimeSinceStartup;
            if (totalFrame >= 300)
            {
                bool isLowFrame = false;
                if (isTimeOver)
                    isLowFrame = ProcessTips();
                UploadCustomFrameCountInfo(isLowFrame);
            }
        }

        private bool ProcessTips()
        {
            var curGradeType = MQualityGradeSetting.GetCurGradeType();
            // Grade values of 0 or below report not-low without checking.
            if (MEnum2Int<QualityGradeType>.ToInt(curGradeType) <= 0)
                return false;
            
            int lowFrameRateNum = MSingleton<MGlobalConfig>.singleton.GetInt("QualityLowFrameRateNum", 0);
            // Clamped to the last bucket so a config value above refreshRate cannot index out of
            // range.
            int lowFrameCnt = Mathf.Min(arrFrameToCnt.Length - 1, lowFrameRateNum);
            int curFrameCnt = 0;
            // Inclusive sum, so it counts every frame at or below the low FPS threshold.
            for (int i = 0; i <= lowFrameCnt; i++)
                curFrameCnt += arrFrameToCnt[i];
                
            int frameRatePercentage = MSingleton<MGlobalConfig>.singleton.GetInt("QualityFrameRatePercentage", 0);
            // Cross-multiplies to avoid division; e.g. 90 low frames of 300 with a percentage of
            // 30 gives 9000 >= 9000, so the result is low.
            bool isLowFrame = curFrameCnt * 100 >= frameRatePercentage * totalFrame;
            
            // A tip is shown only if the player has not picked a grade, and only until the stored
            // tip counter reaches the configured maximum.
            if (isLowFrame && !MSingleton<MPlayerSetting>.singleton.HasQualityGrade())
            {
                int tipsCnt = MSingleton<MPlayerSetting>.singleton.GetLowFrameRateTipsNum(0);
                int tipsMaxCnt = MSingleton<MGlobalConfig>.singleton.GetInt("QualityLowFrameRateTipsCnt", 0);
                if (tipsCnt < tipsMaxCnt)
                {
                    MSingleton<MPlayerSetting>.singleton.SetLowFrameRateTipsNum(tipsCnt + 1);
                    
                    float tipsTime = MSingleton<MGlobalConfig>.singleton.GetFloat("QualityFrameRateTipsTime", 0);
                    int gradeType = MEnum2Int<QualityGradeType>.ToInt(curGradeType);
                    // The displayed grade is the internal value minus one, or minus two for
                    // UltraL.
                    int displayGrade = curGradeType == QualityGradeType.UltraL ? gradeType - 2 : gradeType - 1; //跳过4:极简
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<int, int, float>("ModuleMgr.TipsMgr.ShowQualityChangeTips", gradeType, displayGrade, tipsTime);
                }
            }
            return isLowFrame;
        }

        private void UploadCustomFrameCountInfo(bool isLowFrame)
        {
            var data = MDictionaryPool<string, object>.Get();
            data.Add("deviceModel", SystemInfo.deviceModel);
            data.Add("deviceScore", MQualityGradeSetting.GetDeviceScore());
            data.Add("hardwareLevel", MQualityGradeSetting.GetHardwareLevel());
            data.Add("curLevel", MQualityGradeSetting.GetCurLevel());
            data.Add("curDisplayLevel", MQualityGradeSetting.GetCurDisplayGrade());
            data.Add("totalTime", totalTime);
            data.Add("realtimeAtStart", realtimeAtStart);
            data.Add("realtimeAtStop", realtimeAtStop);
            data.Add("deltaTimeMin", deltaTimeMin);
            data.Add("deltaTimeMax", deltaTimeMax);
            data.Add("refreshRate", refreshRate);
            data.Add("totalFrame", totalFrame);
            data.Add("isLowFrame", isLowFrame);
            //帧数信息
            //fn_30表示FPS为30的帧数，fn_60表示FPS为60的帧数...
            //因为某些FPS区间的帧数为0，为了过滤冗余数据，只记录大于0的，便于日志吐出
            for (int i = 0; i < arrFrameToCnt.Length; i++){
                if (arrFrameToCnt[i] > 0)
                    data.Add($"fn_{i:D2}", arrFrameToCnt[i]);
            }

            MDictionaryPool<string, object>.Release(data);
            // Nulling the local after release keeps the pooled instance from being touched again
            // here.
            data = null;
            MSingleton<Debug>.singleton.AddGreenLogF("UploadCustomFrameCountInfo");
        }
    }
}
