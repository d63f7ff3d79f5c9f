using UnityEngine;

namespace MEditor
{
    /// <summary>
    /// Folders of the proto tool's xml description files, beside the project's Assets folder.
    /// </summary>
    public static class PathUtils
    {
        public static readonly string PB_TOOL_XML_DATA_DIRT = Application.dataPath + "/../PbTool/xml/pbl";
        public static readonly string PB_TOOL_XML_ENUM_DIRT = Application.dataPath + "/../PbTool/xml/enuml";
    }
}
