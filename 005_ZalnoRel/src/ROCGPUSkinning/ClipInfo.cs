/*
 * Serializable value pairing a clip name and id with a followID, all set together by the
 * constructor.
 */
using System;
using UnityEngine;

namespace ROCGPUSkinning
{
    [Serializable]
    public struct ClipInfo
    {
        public string name;
        public int id;

        public int followID;

        public ClipInfo(string name,int id,int followID)
        {
            this.name = name;
            this.id = id;
            this.followID = followID;
        }
    }
}
