/*
 * Binds a button to one row of the ProbabilityInterface table. SetBtn shows the row's ButtonName
 * and makes a click call the Lua function ProbabilityInfoMgr.ActivePanel with BtnId. Awake binds
 * the inspector ID, and SetBtnID binds a new one.
 */
using UnityEngine;
using UnityEngine.UI;
using ZenteVio;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 概率公示按钮Item
    /// </summary>
    public class UIBtnProbability : MonoBehaviour
    {
        public int BtnId = 0;
        public Button Btn = null;
        public UIRichText text = null;

        void Awake()
        {
            SetBtn();
        }

        public void SetBtnID(int ID)
        {
            BtnId = ID;
            SetBtn();
        }
        private void SetBtn()
        {
            // 0 means no ID was set. This case, and an ID missing from the table, are logged with
            // the object's path and leave the button unbound.
            if (BtnId == 0)
            {
                Debug.LogError("有概率按钮没有填写ID，请检查！！！！" + FindHelper.GetGameObjectPath(transform));
                return;
            }
            ProbabilityInterface.RowData data = ProbabilityInterface.singleton.GetByInterfaceID(BtnId);
            if (data == null)
            {
                Debug.LogError($"无效的BtnID,请检查ProbabilityInterface.csv, ID = {BtnId}" +
                    $"\nBtnPath = {FindHelper.GetGameObjectPath(transform)}");
                return;
            }
            // The lambda reads BtnId only when clicked, so it sends the ID that is current at
            // click time.
            Btn.onClick.AddListener(() =>
            {
                MGame.singleton.LuaEngine.CallTableFunc<int>("ModuleMgr.ProbabilityInfoMgr", "ActivePanel", BtnId);
            });
            text.text = data.ButtonName;
        }
    }
}
