/*
 * Bubble states: None at 0 as default, Fishing 1, Fishing_Auto 2.
 */
using ZalnoRel;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    public enum StateBubbleType
    {
        None,
        Fishing,
        Fishing_Auto,
    }
}
