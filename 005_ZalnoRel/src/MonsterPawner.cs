/*
 * Holds an inspector-set integer monster type on a GameObject.
 */
using UnityEngine;

public class MonsterPawner : MonoBehaviour {

    //<*type*> 
    public int monsterType;
}
