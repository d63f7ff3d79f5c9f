/*
 * Exposes a Lua library named MIBELIXCardBook17 whose Open, State, Poll and Close functions drive
 * one card-book view at a time. Open binds a view component to a root object and hands it the
 * shared actions queue. State forwards strings to that view, Poll drains the queue one entry per
 * call, and Close shuts the view and empties the queue. Registering also starts the background
 * resource warmup.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using LuaInterface;

namespace MIBELIX
{
    // 卡片圖鑑的單一 Lua 接口。
    public static class CardBookBridge17
    {
        /// <summary>
        /// Shared between Lua and the current view. The same instance is passed to Initialize, and
        /// Poll removes entries in first-in, first-out order.
        /// </summary>
        static readonly Queue<string> actions = new Queue<string>();
        static OfficialCardBookView17 view;

        public static void Register(LuaState state)
        {
            state.BeginModule(null);
            state.BeginStaticLibs("MIBELIXCardBook17");
            state.RegFunction("Open", Open);
            state.RegFunction("State", State);
            state.RegFunction("Poll", Poll);
            state.RegFunction("Close", Close);
            state.EndStaticLibs();
            state.EndModule();
            CardBookResources17.BeginWarmup23();
        }

        // Lua 傳入圖鑑根物件：GameObject 或任一 Unity Component。
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Open(IntPtr l)
        {
            try
            {
                object value = ToLua.ToObject(l, 1);
                GameObject o = value as GameObject;
                var c = value as Component;
                if (o == null && c != null) o = c.gameObject;
                if (o == null) throw new ArgumentException("Card handbook root must be a GameObject or UI component; received " + (value == null ? "nil" : value.GetType().FullName));
                Debug.Log("[CardBook17] object-route-r18 root=" + o.name + " officialNavigation=" + (OfficialCardBookView17.Find(o, "IllustrationCardBg_Tog_Tem_Detail") != null));
                // Cleared before binding so that entries left from a previous root are not
                // returned by Poll for the new one.
                actions.Clear();
                view = o.GetOrCreateComponent<OfficialCardBookView17>();
                view.Initialize(actions);
                return 0;
            }
            catch (Exception e) { Debug.LogError("CardBookBridge17.Open: " + e); return LuaDLL.toluaL_exception(l, e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int State(IntPtr l)
        {
            try { if (view != null) view.SetState(ToLua.ToString(l, 1)); return 0; }
            catch (Exception e) { return LuaDLL.toluaL_exception(l, e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Poll(IntPtr l)
        {
            // Returns one entry per call. An empty string marks an empty queue, so nothing is
            // removed when Count is zero.
            LuaDLL.lua_pushstring(l, actions.Count == 0 ? "" : actions.Dequeue());
            return 1;
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Close(IntPtr l)
        {
            if (view != null) view.CloseModal(); view = null; actions.Clear();
            return 0;
        }
    }
}
