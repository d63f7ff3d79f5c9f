using System;
using UnityEngine;

namespace MoonSerializable
{
    public class MLightmapData : ScriptableObject
    {
    }
}
