/*
 * Copies an ExtraParam message into plain fields and lists that Lua code reads. Each list is taken
 * from MListPool on first use and kept across later Init calls, being cleared and refilled each
 * time. When the source list is null, the held list is cleared, returned to the pool and the field
 * set to null. A null field therefore means the last message had no such list.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 数据结构主要是为了给lua使用
    /// </summary>
    public class ExtraParamInLua
    {
        public int type;
        public List<int> param32;
        public List<long> param64;
        public List<string> name;

        public void Init(TALNEVEX.ExtraParam eparam)
        {
            type = eparam.Type;

            if (eparam.Param32 != null)
            {
                if (param32 == null)
                    param32 = MListPool<int>.Get();
                // Clearing is needed because a list kept from an earlier Init still holds its old
                // items.
                param32.Clear();
                // Only the Value of each Param32 entry is kept.
                for (int i = 0; i < eparam.Param32.Count; i++)
                    param32.Add(eparam.Param32[i].Value);
            }
            else
            {
                if (param32 != null)
                {
                    param32.Clear();
                    MListPool<int>.Release(param32);
                    param32 = null;
                }
            }

            if (eparam.Param64 != null)
            {
                if (param64 == null)
                    param64 = MListPool<long>.Get();
                param64.Clear();
                for (int i = 0; i < eparam.Param64.Count; i++)
                    param64.Add(eparam.Param64[i].Value);
            }
            else
            {
                if (param64 != null)
                {
                    param64.Clear();
                    MListPool<long>.Release(param64);
                    param64 = null;
                }
            }

            if (eparam.Name != null)
            {
                if (name == null)
                    name = MListPool<string>.Get();
                name.Clear();
                for (int i = 0; i < eparam.Name.Count; i++)
                    name.Add(eparam.Name[i]);

            }
            else
            {
                if (name != null)
                {
                    name.Clear();
                    MListPool<string>.Release(name);
                    name = null;
                }
            }
        }
    }
}
