/*
 * Theater states: None at 0 as default, then Prepare 1 and Running 2.
 */
using UnityEngine;

namespace ZalnoRel.Theater
{
    public enum ETheaterState
    {
        None = 0,
        Prepare,
        Running
    }
}
