/*
 * Lists three kinds of wave prerequisite; an unset field reads as None (0).
 */
using UnityEngine;
using MEditor;

namespace MEditor
{
    public enum PreWaveType
    {
        None = 0,           // 无
        NeedPreWave = 1,    // 需要前置波次
        WaitEvent = 2,      // 等待事件
    }
}
