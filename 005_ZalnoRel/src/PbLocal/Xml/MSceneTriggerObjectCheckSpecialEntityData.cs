/*
 * Holds a list of ints, valid_unit_type_level; the list is null when the object is built with new,
 * so readers must handle a missing list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    
    [Serializable]
    public class MSceneTriggerObjectCheckSpecialEntityData
    {
        [SerializeField]
        public List<int> valid_unit_type_level;
    }
}
