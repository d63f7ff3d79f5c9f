/*
 * Contract for copying scene-trigger object data from a source instance into a destination.
 */
using System.Xml.Serialization;
using UnityEngine;
using MEditor;
using PbLocal.Xml;

namespace MEditor
{
    public interface ISceneTriggerObjectOpData
    {
        void Copy(MSceneTriggerObjectData srcData, MSceneTriggerObjectData dstData);
    }
}
