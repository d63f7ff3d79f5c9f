/*
 * Pointer event data that carries one extra value, a string Tag that is null by default, alongside
 * what PointerEventData holds.
 */
using MoonCommonLib;
using UnityEngine;
using UnityEngine.EventSystems;

namespace ZalnoRel
{
    public class MPointerEventData : PointerEventData
    {

        /// <summary>
        /// 按钮的Tag
        /// </summary>
        public string Tag = null;


        /// <summary>
        /// 构造函数。传入事件系统。
        /// </summary>
        /// <param name="eventSystem"></param>
        public MPointerEventData(EventSystem eventSystem) : base(eventSystem) { }

    }
}
