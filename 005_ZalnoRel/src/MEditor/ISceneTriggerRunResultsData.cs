/*
 * Contract for run-results data: report a name and copy settings from source into destination.
 */
using System.Xml.Serialization;
using UnityEngine;
using MEditor;
using PbLocal.Xml;

namespace MEditor
{
    public interface ISceneTriggerRunResultsData
    {
        string GetName();

        void Copy(MSceneTriggerRunResultsData srcData, MSceneTriggerRunResultsData dstData);
    }
}
