/*
 * Writes result lines to a text file in the cache directory, named from a fixed prefix, the
 * current time formatted with PathSetting.FILE_NAME_FORMAT and the given suffix.
 */
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;
using System;

namespace FXTools
{
    public static class TestResultRW
    {
        static string _filePath = PathEx.GetCachePath();
        static string _fileName;

        public static void WriteFileByLine(string suffix, List<string> info)
        {
            _fileName = "ATV_";
            _fileName += CreatNewFileName();    //文件名
            _fileName += suffix; //文件名后缀
            System.IO.FileInfo t = new System.IO.FileInfo(System.IO.Path.Combine(_filePath,_fileName));
            System.IO.StreamWriter sw;
            // If a file with the same time-based name already exists, the lines are appended
            // rather than overwriting it.
            if(!t.Exists)
            {
                sw = t.CreateText();
                Debug.LogFormat("文件路径是{0}，名称是{1}", _filePath, _fileName);
            }
            else
            {
                sw = t.AppendText();
            }

            for (int i = 0, size = info.Count; i < size; ++i)
            {
                sw.WriteLine(info[i]);
            }

            sw.Close();

            sw.Dispose();
        }

        static string CreatNewFileName()
        {
            return DateTime.Now.ToString(PathSetting.FILE_NAME_FORMAT);
        }
    }
}
