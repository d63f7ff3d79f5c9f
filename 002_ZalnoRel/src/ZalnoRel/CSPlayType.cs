/*
 * Play modes for CS take the values 0 to 3 in declaration order, and CSsex has two values, Male
 * (0) and Female (1).
 */
using UnityEngine;
using MoonCommonLib;
using MoonSerializable;

namespace ZalnoRel
{
    public enum CSPlayType
    {
        Normal,//1.过滤：如何确定当前可播放的队列，设置最大播放数量。同时已经在播放的单时间轴达到上限，不继续播放 // 同事控制10秒只能播多少个相同 剧情对话id log
        Immediately,//2.单时间轴插播
        Transition,//3.过渡动画
        Video,//4.播放完毕,回收缓存引用(关闭转场页面一帧之后回收)
    }

    public enum CSsex
    {
        Male,
        Female,
    }
}
