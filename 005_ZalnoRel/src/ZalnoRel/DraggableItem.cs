/*
 * Declares DraggableItem, an empty Unity component with no fields or methods.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace ZalnoRel
{
    public class DraggableItem : MonoBehaviour
    {
    }

}
