/*
 * Loads and unloads tables through MCppTableLoader. A load is skipped when the file's last write
 * time is unchanged since the last load recorded for its path. Names may carry a Table/ prefix,
 * which is stripped before the path ZalnoRelConfigPath/Assets/Resources/Table/<name>.bytes is
 * built.
 */
using System;
using System.Collections.Generic;

using ZalnoRel;
using MoonCommonLib;

public static class MTableReader
{
    static readonly string _tableDir =
        MSysEnvHelper.GetEnvParam("ZalnoRelConfigPath") + "/Assets/Resources/Table/";
    private static Dictionary<string, DateTime> _tableDic = new Dictionary<string, DateTime> ();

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
        // This init runs on every load request, before the timestamp check.
        MNativeFileWrapper.Init ();

        fileName = StripTablePrefix (fileName);

        if (!needReload (_tableDir + fileName + ".bytes"))
        {
            return;
        }

        MCppTableLoader.singleton.ReadFile (fileName, true);
    }

    static string StripTablePrefix (string fileName)
    {
        // Replace removes every Table/ occurrence, not just the leading one. Table/Skill becomes
        // Skill, and Table/a/Table/b becomes a/b.
        return fileName.StartsWith ("Table/") ? fileName.Replace ("Table/", "") : fileName;
    }

    /// <summary>
    /// As in LoadTable, the "Table/" prefix is stripped from the timestamp key, so it
    /// matches a prefixed name.
    /// </summary>
    public static void UnloadTable (string fileName)
    {
        string path = _tableDir + StripTablePrefix (fileName) + ".bytes";
        _tableDic.Remove (path);
        // The loader still receives the name as given, prefix included.
        MCppTableLoader.singleton.UnloadTable (fileName);
    }

    public static void UnloadAllTable()
    {
        _tableDic.Clear();
        MCppTableLoader.singleton.UnloadAllTable();
    }
}
