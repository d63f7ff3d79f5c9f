/*
 * Queues table loads onto the shared preloader and unloads those tables at shutdown. Init first
 * has the Lua engine run its PrepairTable function. PreloadTables adds one coroutine per name, and
 * a name is recorded only after its coroutine has run and read the file. Uninit therefore unloads
 * just the tables that were actually loaded.
 */
using System.Collections;
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MPreloadConfig : MSingleton<MPreloadConfig>
    {
        public override bool Init()
        {
            MoonCommonLib.MSingleton<ZalnoRel.MGame>.singleton.LuaEngine.CallFunc("PrepairTable");
            return base.Init();
        }

        public void PreloadTables(string[] tableNames)
        {
            for (int i = 0; i < tableNames.Length; ++i)
            {
                var tblName = tableNames[i];
                MoonCommonLib.MSingleton<ZalnoRel.MPreloader>.singleton.AddTask(preloadTable(tblName));
            }
        }

        /// <summary>
        /// Nothing happens until the preloader first calls MoveNext. The read and the record then
        /// happen in that single step and the coroutine ends. A name passed twice is read, recorded
        /// and later unloaded twice.
        /// </summary>
        private IEnumerator preloadTable(string tableName)
        {
            MoonCommonLib.MSingleton<ZalnoRel.MCppTableLoader>.singleton.ReadFile(tableName, true);
            _loadedTableNames.Add(tableName);
            yield break;
        }

        public override void Uninit()
        {
            for(int i=0;i<_loadedTableNames.Count;++i)
            {
                MoonCommonLib.MSingleton<ZalnoRel.MCppTableLoader>.singleton.UnloadTable(_loadedTableNames[i]);
            }
            base.Uninit();
        }

        private List<string> _loadedTableNames = new List<string>();
    }
}
