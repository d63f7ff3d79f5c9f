/*
 * Holds a button, its rich text and an integer id that SetBtnID assigns.
 */
using DG.Tweening;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class UIBtnProbability : MonoBehaviour
    {
        public int BtnId;
        public Button Btn;
        public UIRichText text;
        public void SetBtnID(int _btnId)
        {
            BtnId = _btnId;
        }
    }
} 
