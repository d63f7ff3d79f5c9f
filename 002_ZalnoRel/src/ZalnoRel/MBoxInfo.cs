/*
 * Box with a center, rotation and scale. Setting scale also stores halfSize as scale divided by
 * two, so (4, 2, 6) gives (2, 1, 3); until scale is assigned, halfSize stays zero.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class MBoxInfo
    {
        public Vector3 center;
        public Quaternion rotation;
        private Vector3 _scale;

        public Vector3 halfSize { get; private set; }

        public Vector3 scale
        {
            get { return _scale; }
            set
            {
                _scale = value;
                halfSize = value / 2f;
            }
        }
    }
}
