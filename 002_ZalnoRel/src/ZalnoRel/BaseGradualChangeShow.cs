/*
 * Base for components that display a changing value relative to TotalValue.
 */
using UnityEngine;

namespace ZalnoRel
{
    public abstract class BaseGradualChangeShow : MonoBehaviour
    {
        public float TotalValue;
        
        public abstract void ShowValue(float currentVelua);
    }
}
