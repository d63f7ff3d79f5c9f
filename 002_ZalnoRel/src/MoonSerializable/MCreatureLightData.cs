using System;
using UnityEngine;

namespace MoonSerializable
{
    public class MCreatureLightData : ScriptableObject
    {
    }
}
