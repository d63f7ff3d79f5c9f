/*
 * Describes one bundle: its numeric name, asset path and export type, the numeric names of its
 * dependencies, and the ABData objects for them; ToString prints all of these except dependList.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class ABData
    {
        public uint fullName;
        public string assetPath;
        public ABExportType compositeType;
        public uint[] dependencies;
        public ABData[] dependList;

        public override string ToString()
        {
            return $"fullName:{fullName} assetPath:{assetPath} " +
                   $"compositeType:{compositeType} dependencies:{StringEx.ConverToString(dependencies)}";
        }
    }
}
