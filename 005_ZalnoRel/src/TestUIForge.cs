/*
 * Empty MonoBehaviour with no fields or methods; attaching it adds no behaviour.
 */
using UnityEngine;
using ZalnoRel;
using MoonCommonLib;
using ZalnoRel.MClientHandler;

public class TestUIForge : MonoBehaviour 
{
}
