/*
 * Loads and unloads tables through MCppEditorTableLoader. A load is skipped when the file's last
 * write time matches the one recorded at the previous load. Timestamps are keyed by the full
 * .bytes path under ZalnoRelConfigPath/Assets/Resources/Table/. Unloading drops the key, so the
 * next LoadTable reads the file again.
 */
using System;
using System.Collections.Generic;

using ZalnoRel;
using MoonCommonLib;

public static class MEditorTableReader
{
    static readonly string _tableDir =
        MSysEnvHelper.GetEnvParam("ZalnoRelConfigPath") + "/Assets/Resources/Table/";
    private static Dictionary<string, DateTime> _tableDic = new Dictionary<string, DateTime> ();

    /// <summary>
    /// Stores the new write time whenever it returns true, so a repeat call with no file change
    /// returns false. A path seen for the first time always reloads.
    /// </summary>
    private static bool needReload(string path)
    {
        System.IO.FileInfo fileInfo = new System.IO.FileInfo (path);
        bool reload = false;
        DateTime time;
        if (_tableDic.TryGetValue (path, out time))
        {
            DateTime newTime = fileInfo.LastWriteTime;

            if (time != newTime)
            {
                reload = true;
                _tableDic[path] = fileInfo.LastWriteTime;
            }
        }
        else
        {
            reload = true;
            _tableDic.Add (path, fileInfo.LastWriteTime);
        }

        return reload;
    }

    public static void LoadTable (string fileName)
    {
        if (!needReload (_tableDir + fileName + ".bytes"))
        {
            return;
        }

        MCppEditorTableLoader.singleton.ReadFile (fileName, true);
    }

    public static void UnloadTable (string fileName)
    {
        string path = _tableDir + fileName + ".bytes";
        _tableDic.Remove (path);
        MCppEditorTableLoader.singleton.UnloadTable (fileName);
    }

    public static void UnloadAllTable()
    {
        _tableDic.Clear();
        MCppEditorTableLoader.singleton.UnloadAllTable();
    }
}
