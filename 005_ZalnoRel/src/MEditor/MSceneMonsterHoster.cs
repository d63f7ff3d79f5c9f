/*
 * Scene component that stores a spawn radius and a monster count, draws the radius as a red wire
 * sphere while it is selected, and lets other code raise a count-change event.
 */
using UnityEngine;

namespace MEditor
{
    [System.Serializable]
    public class MSceneMonsterHoster : MonoBehaviour
    {
        [SerializeField]
        public float Radius = 0.0f;
        
        [HideInInspector]
        [SerializeField]
        public int MonsterCount = 1;

        public delegate void OnCountChangeHandler(int changeValue);

        public event OnCountChangeHandler OnCountChange;

        /// <summary>
        /// Raises OnCountChange only when a handler is attached; with no subscribers the call does
        /// nothing.
        /// </summary>
        public void OnCountChangeCallback(int changeValue)
        {
            if (this.OnCountChange != null)
            {
                this.OnCountChange(changeValue);
            }
        }

        void OnDrawGizmosSelected()
        {
            Gizmos.color = Color.red;
            Gizmos.DrawWireSphere(transform.position, Radius);
        }
    }
}
