// Stand-in for the tolua runtime (LuaFileUtils: reads the Lua files that require and DoFile load) on KeraLua.
using System.Collections.Generic;
using System.IO;

namespace LuaInterface
{
    public class LuaFileUtils
    {
        protected static LuaFileUtils instance;
        readonly List<string> searchPaths = new List<string>();

        public LuaFileUtils() { instance = this; }

        public static LuaFileUtils Instance
        {
            get { return instance ?? (instance = new LuaFileUtils()); }
            set { instance = value; }
        }

        public void AddSearchPath(string path, bool front = false)
        {
            if (searchPaths.Contains(path)) return;
            if (front) searchPaths.Insert(0, path);
            else searchPaths.Add(path);
        }

        public string FindFile(string fileName)
        {
            if (!fileName.EndsWith(".lua")) fileName += ".lua";
            if (Path.IsPathRooted(fileName)) return File.Exists(fileName) ? fileName : null;
            foreach (string dir in searchPaths)
            {
                // Search paths are plain directories joined to the name, where tolua stores '?'
                // patterns and puts the name in place of the '?'.
                string path = Path.Combine(dir, fileName);
                if (File.Exists(path)) return path;
            }
            return null;
        }

        public virtual byte[] ReadFile(string fileName, out int length)
        {
            string path = FindFile(fileName);
            byte[] bytes = path == null ? null : File.ReadAllBytes(path);
            length = bytes == null ? 0 : bytes.Length;
            return bytes;
        }

        public virtual bool ExistLuaFile(string fileName) { return FindFile(fileName) != null; }
    }
}
