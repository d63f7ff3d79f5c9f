/*
 * Tracks which data tables have been loaded into TableDataMgrProxy by suffix-less name, and keeps
 * any table singletons registered under those names. ReadFile records the name before loading, so
 * a failed load can be rolled back through UnloadTable. UnloadTable also clears the registered
 * singleton and the proxy's data keyed by the hash of the name. Reload and unload-all iterate over
 * a copied name list because UnloadTable edits the set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// 目前第一个参数，均为加载文件名，比如：maptable/mapinfotable.bytes， 更名为：maptable/mapinfotable
    /// </summary>
    public sealed class MCppTableLoader : MSingleton<MCppTableLoader>
    {
        /// <summary>
        /// 已经加载的文件表名列表
        /// fileName 不包括文件的后缀名称。比如：maptable/mapinfotable
        /// </summary>
        private readonly HashSet<string> _loadedTableNames = new HashSet<string>();

        /// <summary>
        /// 已经加载的文件表 单例
        /// fileName 不包括文件的后缀名称。比如：maptable/mapinfotable
        /// </summary>
        private readonly Dictionary<string, IMCppTable> _loadedTableSingleton = new Dictionary<string, IMCppTable>();


        /// <summary>
        /// 统一接口，将数据加载到内存
        /// </summary>
        /// <param name="fileName"></param>
        public void ReadFile(string fileName, bool forceReload = true)
        {
            // Every "Table/" occurrence is removed, e.g. "Table/maptable/mapinfotable" becomes
            // "maptable/mapinfotable", so the name matches what the set stores.
            if (fileName.Contains("Table/"))
            {
                MSingleton<MDebug>.singleton.AddWarningLogF("ReadFile fileName[{0}] 不需要前缀：Table/", fileName);
                fileName = fileName.Replace("Table/", string.Empty);
            }

            // 判断已经加载的文件
            if (_loadedTableNames.Contains(fileName))
            {
                // With the default forceReload, a loaded table is unloaded and read again; with
                // false the call does nothing.
                if (forceReload)
                    UnloadTable(fileName);
                else
                    return;
            }

            // 增加文件到队列
            _loadedTableNames.Add(fileName);
            try
            {
                TableDataMgrProxy.AddData(fileName);
            }
            catch (Exception ex)
            {
                // On failure the name is dropped and the proxy's data for it is cleared, so a
                // later ReadFile starts over.
                UnloadTable(fileName);
                MDebug.singleton.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        public void UnloadTable(string fileName)
        {
            if (fileName.Contains("Table/"))
            {
                MSingleton<MDebug>.singleton.AddWarningLogF("UnloadTable fileName[{0}] 不需要前缀：Table/", fileName);
                fileName = fileName.Replace("Table/", string.Empty);
            }

            _loadedTableNames.Remove(fileName);
            IMCppTable table;
            if (_loadedTableSingleton.TryGetValue(fileName, out table))
            {
                table.OnClear();
                _loadedTableSingleton.Remove(fileName);
            }

            // This runs even for a name that was never loaded.
            TableDataMgrProxy.ClearData(MCommonFunctions.GetHash(fileName));
        }

        public void UnloadAllTable()
        {
            string[] listTables = _loadedTableNames.ToArray();

            foreach (string fileName in listTables)
            {
                UnloadTable(fileName);
            }
        }

        public void ReloadAllTable()
        {
            string[] listTables = _loadedTableNames.ToArray();
            foreach (string fileName in listTables)
            {
                UnloadTable(fileName);
            }

            // Every table is unloaded before the first one is read back in.
            foreach (string fileName in listTables)
            {
                ReadFile(fileName);
            }
        }

        /// <summary>
        /// 注册表的单例
        /// </summary>
        /// <param name="name"></param>
        /// <param name="table"></param>
        public void RegistTableSingleton(string name, IMCppTable table)
        {
            // The name is stored as given; it must equal the suffix-less name UnloadTable uses, or
            // OnClear never runs for it. A second registration under the same name is logged and
            // ignored.
            if (!_loadedTableSingleton.ContainsKey(name))
            {
                _loadedTableSingleton.Add(name, table);
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("RegistTableSingleton Duplicate {0}", name);
            }
        }
    }
}
