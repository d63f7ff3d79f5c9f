/*
 * Pairs a Lua callback delegate with the Lua table passed as its self argument, so that a pointer
 * event can be forwarded to Lua along with its GameObject and event data.
 */
using System;
using LuaInterface;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.EventSystems;

namespace ZalnoRel
{
    public class MouseActionPack : IActionObjectPool
    {
        public Action<LuaTable, GameObject, PointerEventData> _callBack;

        public LuaTable _callBackSelf;

        public void SetData(Action<LuaTable, GameObject, PointerEventData> callBack, LuaTable luaSelf)
        {
            _callBack = callBack;
            _callBackSelf = luaSelf;
        }
        public void Invoke(GameObject go, PointerEventData eventData)
        {
            // When no callback is set, for example after Release, nothing is called.
            _callBack?.Invoke(_callBackSelf, go, eventData);
        }
        public void Get()
        {
        }
        public void Release()
        {
            _clear();
        }
        public void Destory()
        {
        }
        public void _clear()
        {
            _callBack = null;
            _callBackSelf = null;
        }
    }
}
