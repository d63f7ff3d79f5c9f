/*
 * Describes the notice MSkillData keeps in TVNoticeData: an At time, an IsInSinging flag and two
 * MAnnounceData entries, one single and one continuous. Each MAnnounceData holds an announce id, a
 * send type, a UseSelfTime flag and a list of LocalName entries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    
    [Serializable]
    public class MSkillTVNoticeData
    {
        [SerializeField]
        public float At;
        [SerializeField]
        public bool IsInSinging;
        [SerializeField]
        public MAnnounceData SingleAnnounceData;
        [SerializeField]
        public MAnnounceData ContinuousAnnounceData;
    }

    [Serializable]
    public class MAnnounceData
    {
        [SerializeField]
        public int AnnounceId;
        [SerializeField]
        public TVShowSendTargetType SendType;
        [SerializeField]
        public bool UseSelfTime;
        [SerializeField]
        public List<LocalName> LocalName;
    }

    [Serializable]
    public class LocalName
    {
        [SerializeField]
        public LocalNameType LocalNameType;
        /// <summary>
        /// Id is unsigned, so it cannot hold negative values.
        /// </summary>
        [SerializeField]
        public uint Id;
        [SerializeField]
        public string Str;
    }
}
