using System;
using UnityEngine;

namespace MoonSerializable
{
    public class MDayTimeData : ScriptableObject
    {
    }
}
