// Stands in for the SuperScrollView package (LoopListView2), which the card book names without a namespace; the list view is only told apart from ScrollRects.
using UnityEngine;

public class LoopListView2 : MonoBehaviour
{
}
