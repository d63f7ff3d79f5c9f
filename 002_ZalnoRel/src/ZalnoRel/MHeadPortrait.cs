/*
 * Declares fixed indices for face, back hair and front hair, plus a string-keyed head-data
 * dictionary that only this class can replace.
 */
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    public partial class MHeadPortrait : MSingleton<MHeadPortrait>
    {
        public const int FaceIndex = 0;
        public const int HairBackIndex = 1;
        public const int HairFrontIndex = 5;

        public Dictionary<string, MHeadData> AllHeadData {get; private set;}
    }
}
