/*
 * Serializable base for list element data, holding an integer Index that defaults to 0.
 */
using System.ComponentModel;

namespace ZalnoRel
{
    [System.Serializable]
    public class MListElemData
    {
        [UnityEngine.SerializeField]
        [System.ComponentModel.DefaultValue(0)]
        public int Index = 0;
    }
}
