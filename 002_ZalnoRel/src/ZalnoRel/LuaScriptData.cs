/*
 * Parses a script string into a function name and named integer parameters, split first on '|' and
 * then on '='. FuncName and GetParam read the result.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    public class LuaScriptData
    {
        private string func_;

        public void Init(string script)
        {
            // A null or empty script clears both the name and every parameter.
            if (string.IsNullOrEmpty(script))
            {
                func_ = null;
                params_.Clear();
                return;
            }

            params_.Clear();
            // Empty segments are dropped, so "Attack||dmg=5|cd=2" gives FuncName "Attack" with
            // dmg=5 and cd=2.
            string[] parts = script.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
            {
                return;
            }

            func_ = parts[0];
            for (int i = 1; i < parts.Length; ++i)
            {
                string[] pair = parts[i].Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                if (pair.Length < 2)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog("参数小于2：script=" + script);
                    continue;
                }

                // A repeated key keeps its last value. Segments after the second '=' piece are
                // ignored, and int.Parse throws on a non-integer value.
                params_[pair[0]] = int.Parse(pair[1]);
            }
        }

        public string FuncName
        {
            get { return func_; }
        }

        /// <summary>
        /// The Dictionary indexer throws KeyNotFoundException when id was not parsed.
        /// </summary>
        public int GetParam(string id)
        {
            return params_[id];
        }

        private Dictionary<string, int> params_ = new Dictionary<string, int>();
    }
}
