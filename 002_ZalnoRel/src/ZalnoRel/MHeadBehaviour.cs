using ZalnoRel;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    public partial class MHeadBehaviour : MonoBehaviour
    {
    }   
}
