/*
 * Exposes two Lua functions, BindMLuaPanel and BindMLuaGroup, that each take a single panel or
 * group object and return a new Lua table describing it. The table holds a reference back to the
 * object under "PanelRef" or "LuaUIGroup", then one field per component name and per group name,
 * filled by BindLuaTable. Consecutive same-named array components become one 1-based array. The
 * wrappers turn exceptions thrown while binding into Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;
using ZenteVio;

namespace ZalnoRel
{
    /// <summary>
    /// lua绑定Panel辅助类
    /// </summary>
    public class MUIBindHelper
    {
        #region Lua绑定

        /// <summary>
        /// The delegates are kept in static fields so they stay alive for as long as Lua may call
        /// them through native code.
        /// </summary>
        private static LuaCSFunction _bindLuaPanelFun = new LuaCSFunction(BindLuaPanel);
        private static LuaCSFunction _bindLuaGroupFun = new LuaCSFunction(BindLuaGroup);

        public static void Register(LuaState L)
        {
            L.BeginModule(null);
            L.RegFunction("BindMLuaPanel", _bindLuaPanelFun);
            L.RegFunction("BindMLuaGroup", _bindLuaGroupFun);
            L.EndModule();
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int BindLuaPanel(IntPtr L)
        {
            try
            {
                BindPanel(L);
                // Returns one result: the table that BindPanel leaves on top of the stack.
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int BindLuaGroup(IntPtr L)
        {
            try
            {
                BindGroup(L);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        #endregion

        public static void BindPanel(IntPtr L)
        {
            // Exactly one argument is required; a value that is not an MLuaUIPanel fails the cast,
            // and the wrapper reports that as a Lua error.
            if (LuaDLL.lua_gettop(L) == 1)
            {
                object o = ToLua.ToObject(L, 1);
                MLuaUIPanel panelRef = (MLuaUIPanel) o;

                // 创建新的 Table
                LuaDLL.lua_createtable(L, panelRef.ComRefs.Length + panelRef.Groups.Length, 0);

                LuaDLL.lua_pushstring(L, "PanelRef");
                ToLua.Push(L, panelRef);
                // The stack holds argument, new table, key and value; rawset at -3 stores PanelRef
                // in the new table and pops the key and value, leaving the table on top for
                // BindLuaTable.
                LuaDLL.lua_rawset(L, -3);
                BindLuaTable(L, panelRef.ComRefs, panelRef.Groups);
            }
            else
            {
                throw new LuaException("must be one table arg");
            }
        }

        public static void BindGroup(IntPtr L)
        {
            if (LuaDLL.lua_gettop(L) == 1)
            {
                object o = ToLua.ToObject(L, 1);
                MLuaUIGroup LuaGroupRef = (MLuaUIGroup) o;

                LuaDLL.lua_createtable(L, LuaGroupRef.ComRefs.Length + LuaGroupRef.Groups.Length, 0);

                LuaDLL.lua_pushstring(L, "LuaUIGroup");
                ToLua.Push(L, LuaGroupRef);

                LuaDLL.lua_rawset(L, -3);

                //绑定所有对应的lua变量
                BindLuaTable(L, LuaGroupRef.ComRefs, LuaGroupRef.Groups);
            }
            else
            {
                throw new LuaException("must be one table arg");
            }
        }


        /// <summary>
        /// Precondition: the target table is on top of the stack, and it is still there on return.
        /// Example for names Btn, Icon, Icon, Icon, Txt with the Icons marked IsArray: Btn and Txt
        /// are set directly; the first Icon pushes the key and a new array; the Icons are stored at
        /// 1, 2 and 3; the last Icon stores the array under "Icon". Same-named items are grouped
        /// only when adjacent, and otherwise a later item replaces the earlier value.
        /// </summary>
        public static void BindLuaTable(IntPtr L, MLuaUICom[] comRefs, MLuaUIGroup[] groups)
        {
            //绑定panel的组件
            int loopIndex = -1;
            //只用一个循环遍历所有需要绑定的组件
            for (int i = 0, count = comRefs.Length; i < count; i++)
            {
                int preIndex = i - 1;
                int nextIndex = i + 1;

                MLuaUICom item = comRefs[i];
                MLuaUICom preItem = null;
                MLuaUICom nextItem = null;
                bool hasPre = false;
                bool hasNext = false;


                //判断是否是uiCom数组
                if (preIndex >= 0)
                {
                    preItem = comRefs[preIndex];
                }

                if (nextIndex < comRefs.Length)
                {
                    nextItem = comRefs[nextIndex];
                }

                CheckItemLink(item, preItem, nextItem, out hasPre, out hasNext, i);

                // A lone item is set directly; a lone item marked IsArray is logged and still
                // wrapped in a one-element array.
                if (!hasPre && !hasNext)
                {
                    LuaDLL.lua_pushstring(L, item.Name);
                    if (!item.IsArray)
                    {
                        ToLua.Push(L, item);
                        LuaDLL.lua_rawset(L, -3);
                    }
                    else
                    {
                        string panelName = item.UIPanel != null ? item.UIPanel.name : item.name;
                        Debug.LogError(
                            $"面板{panelName}、节点:{FindHelper.GetGameObjectPath(item.transform, null, true)}、index:{i}:导出的对象就一个，请不要把Com的IsArray勾上");

                        LuaDLL.lua_createtable(L, 1, 0);
                        ToLua.Push(L, item);
                        LuaDLL.lua_rawseti(L, -2, 1);
                        LuaDLL.lua_rawset(L, -3);
                    }

                    continue;
                }

                if (!hasPre && hasNext)
                {
                    LuaDLL.lua_pushstring(L, item.Name);
                    LuaDLL.lua_createtable(L, 4, 0); //使用数组来保存
                    loopIndex = 1; //使用 luaIndex来保存并且使用
                }

                ToLua.Push(L, item);
                // Inside a run the stack holds table, key and array, so rawseti at -2 writes into
                // the array.
                LuaDLL.lua_rawseti(L, -2, loopIndex);
                loopIndex++;
                // The last item of a run closes it: rawset at -3 stores the array under its name.
                if (hasPre && !hasNext)
                {
                    string arrayTypeName = LuaDLL.luaL_typename(L, -1);
                    LuaDLL.lua_rawset(L, -3);
                    loopIndex = -1;
                }
            }

            //绑定group
            for (int i = 0, count = groups.Length; i < count; i++)
            {
                MLuaUIGroup c = groups[i];

                LuaDLL.lua_pushstring(L, c.Name);

                //组可选择展开或者合并（展开就是不生成组级别）相当于展开就是 将组里面的第一级组件放置在与组相同的层级
                if (c.IsGenerateCodeInUpper)
                {
                    // Groups with IsGenerateCodeInUpper get a nested table built the same way,
                    // with their own LuaUIGroup field; other groups are stored as the group object
                    // itself.
                    LuaDLL.lua_createtable(L, c.ComRefs.Length + c.Groups.Length, 0);

                    LuaDLL.lua_pushstring(L, "LuaUIGroup");
                    ToLua.Push(L, c);
                    LuaDLL.lua_rawset(L, -3); //将 LuaUIGroup 设置到表中
                    BindLuaTable(L, c.ComRefs, c.Groups);

                    LuaDLL.lua_rawset(L, -3);
                }
                else
                {
                    ToLua.Push(L, c);
                    LuaDLL.lua_rawset(L, -3);
                }
            }
        }

        /// <summary>
        /// hasPre or hasNext is true only when the neighbour has the same name and both items are
        /// IsArray. A same-named neighbour with a different IsArray throws, e.g. an IsArray "Icon"
        /// next to a plain "Icon".
        /// </summary>
        public static void CheckItemLink(MLuaUICom item, MLuaUICom preItem, MLuaUICom nextItem, out bool hasPre,
            out bool hasNext, int index)
        {
            hasPre = false;
            hasNext = false;

            if (preItem != null && preItem.Name == item.Name)
            {
                if (preItem.IsArray && item.IsArray)
                {
                    hasPre = true;
                }
                else
                {
                    string panelName = item.UIPanel != null ? item.UIPanel.name : item.name;
                    throw new LuaException(
                        $"面板{panelName}、节点:{FindHelper.GetGameObjectPath(item.transform, null, true)}、index:{index}:同样名字的UICom,不可以既勾选了IsArray，同时又不勾");
                }
            }

            if (nextItem != null && nextItem.Name == item.Name)
            {
                if (nextItem.IsArray && item.IsArray)
                {
                    hasNext = true;
                }
                else
                {
                    string panelName = item.UIPanel != null ? item.UIPanel.name : item.name;
                    throw new LuaException(
                        $"面板{panelName}、节点:{FindHelper.GetGameObjectPath(item.transform, null, true)}、index:{index}:如果想使用componet数组请把 MLuaUICom的 IsArray选项勾上");
                }
            }
        }
    }
}
