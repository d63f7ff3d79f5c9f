/*
 * Builds a scrollable two-level toggle menu from a template: each AddTogGroup call adds one parent
 * toggle whose child toggles, if any, sit in a panel that is shown while the parent is on.
 * Caller-chosen integer indexes identify the toggles, and three maps link each index to its
 * toggle, a child to its parent, and a parent to its group item; OnTogOn reports the index that
 * was switched on. Awake wires the template, so it must run before AddTogGroup. Clear hides
 * everything and empties the maps but keeps the created objects for reuse.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using MoonCommonLib;
using System;

namespace ZalnoRel
{
    /// <summary>
    /// Per-group references that Instantiate carries from the template to each clone; childCount is
    /// how many pooled child toggles are in use.
    /// </summary>
    class MTogPanelItem : MonoBehaviour
    {
        public UIToggleEx parentTog;
        public GameObject panelArrowOn;
        public GameObject panelArrowOff;
        public GameObject childPanel;
        public UIToggleEx childTogTemplate;
        public List<UIToggleEx> childTogs = new List<UIToggleEx>();
        public int childCount = 0;
    }

    public class MTogPanel : MonoBehaviour
    {
        [Header("滑动区域")]
        public ScrollRect scrollRect;

        [Header("节点模板")]
        public GameObject template;

        [Header("父TogEx")]
        public UIToggleEx parentTog;

        [Header("用来指示子面板的打开箭头")]
        public GameObject panelArrowOn;

        [Header("用来指示子面板的关闭箭头")]
        public GameObject panelArrowOff;

        [Header("子节点面板")]
        public GameObject childPanel;

        [Header("子TogEx")]
        public UIToggleEx childTog;

        private List<MTogPanelItem> panelItems = new List<MTogPanelItem>();

        public System.Action<int> OnTogOn;

        /// <summary>
        /// 1-based child to switch on when a parent turns on; 0 selects no child, and a value above
        /// the child count does nothing.
        /// </summary>
        private int _defaultSelectIndexOnParentToggle = 0;
        
        private Dictionary<int, UIToggleEx> indexToTogExMap = new Dictionary<int, UIToggleEx>();
        private Dictionary<int, int> childToParentIndexMap = new Dictionary<int, int>();
        private Dictionary<int, MTogPanelItem> indexToPanelItem = new Dictionary<int, MTogPanelItem>();
        
        /// <summary>
        /// Most recently selected child toggle; it is switched off whenever a parent with children
        /// changes state.
        /// </summary>
        private UIToggleEx lastChildTog = null;

        /// <summary>
        /// Number of parent groups in use; panelItems can hold more after Clear.
        /// </summary>
        private int itemCount = 0;

        private void Awake()
        {
            // Every child toggle of every group joins this one group, which allows all of them to
            // be off.
            GameObject allChildrenGroupGo = new GameObject("AllChildrenGroup");
            allChildrenGroupGo.transform.SetParent(transform);
            UIToggleExGroup allChildrenGroup = allChildrenGroupGo.AddComponent<UIToggleExGroup>();
            allChildrenGroup.allowSwitchOff = true;

            MTogPanelItem item = template.GetComponent<MTogPanelItem>();
            if (item == null) item = template.AddComponent<MTogPanelItem>();

            item.parentTog = parentTog;
            item.parentTog.group.allowSwitchOff = true;
            item.panelArrowOn = panelArrowOn;
            item.panelArrowOff = panelArrowOff;
            item.childPanel = childPanel;
            item.childPanel.gameObject.SetActiveEx(false);

            childTog.group = allChildrenGroup;
            childTog.canOnlyOn = true;
            item.childTogTemplate = childTog;
            item.childTogTemplate.group.allowSwitchOff = true;
            item.childTogTemplate.gameObject.SetActiveEx(false);

            // The template, its child panel and its child toggle template all start hidden, and
            // clones are shown as they are used.
            template.gameObject.SetActiveEx(false);
        }

        public void AddTogGroup(int[] indexes, string[] names)
        {
            // indexes[0] and names[0] describe the parent and the rest its children, so both
            // arrays must be the same non-zero length.
            if (indexes.Length == 0 || indexes.Length != names.Length)
            {
                MDebug.singleton.AddErrorLog("MTogPanel indexes和names长度不相等或者长度为0！");
                return;
            }

            // A new group object is cloned only when every pooled one is in use; the group filled
            // in below is the last one in panelItems.
            if (itemCount == panelItems.Count)
            {
                GameObject go = GameObject.Instantiate(template, template.transform.parent);
                panelItems.Add(go.GetComponent<MTogPanelItem>());
            }
            itemCount++;

            MTogPanelItem item = panelItems[panelItems.Count - 1];

            item.gameObject.SetActiveEx(true);

            //设置父节点
            {

                Text parentTogOnText = item.parentTog.buttonOn.GetComponentInChildren<Text>(true);
                parentTogOnText.gameObject.GetOrCreateMLuaUICom().LabText=(names[0]);

                Text parentTogOffText = item.parentTog.buttonOff.GetComponentInChildren<Text>(true);
                parentTogOffText.gameObject.GetOrCreateMLuaUICom().LabText = (names[0]);

                int parentIndex = indexes[0];

                if(!indexToPanelItem.ContainsKey(parentIndex))
                {
                    indexToPanelItem.Add(parentIndex, item);
                }
                
                // Listeners are replaced rather than added to, because pooled toggles keep the
                // ones from earlier use.
                item.parentTog.onValueChanged.RemoveAllListeners();
                item.parentTog.onValueChanged.AddListener(delegate (bool isOn) {
                    // Only a parent with children shows or hides the panel and clears the last
                    // chosen child, so reopening starts with no child selected.
                    if (item.childCount != 0)
                    {
                        item.childPanel.gameObject.SetActiveEx(isOn);
                        //点击 -> 展开 -> 选择 -> 收回 -> 按左上按钮返回 再展开时原来选择的节点要关闭
                        if (lastChildTog != null)
                        {
                            lastChildTog.isOn = false;
                            lastChildTog = null;
                        }
                    }
                    if (isOn)
                    {
                        OnTogOn?.Invoke(parentIndex);

                        int count = item.childTogs.Count;
                        // With a default of 2, childTogs[1] is switched on, and that child's own
                        // listener then raises OnTogOn with its index after the parent's.
                        if (_defaultSelectIndexOnParentToggle == 0)
                        {
                            //默认选中父Toggle，不会触发子Toggle
                        }
                        else if (_defaultSelectIndexOnParentToggle > count)
                        {
                            //越界
                        }
                        else
                        {
                            //默认选中某个子Toggle，会触发子Toggle的回调
                            item.childTogs[_defaultSelectIndexOnParentToggle - 1].isOn = true;
                        }
                    }
                });
                SetIndexTogEx(parentIndex, item.parentTog);
            }

            bool hasChild = indexes.Length > 1;

            if (item.panelArrowOn != null) item.panelArrowOn.gameObject.SetActiveEx(hasChild);
            if (item.panelArrowOff != null) item.panelArrowOff.gameObject.SetActiveEx(hasChild);
            // canOnlyOn is set only on parents that have no children.
            item.parentTog.canOnlyOn = !hasChild;

            //设置子节点
            for (int childStartIndex = 1; childStartIndex < indexes.Length; childStartIndex++)
            {
                // Child toggles are pooled the same way as groups: a clone is made only when all
                // existing ones are in use.
                if (item.childCount == item.childTogs.Count)
                {
                    item.childTogs.Add(GameObject.Instantiate(item.childTogTemplate, item.childTogTemplate.transform.parent));
                }
                item.childCount++;

                UIToggleEx childTog = item.childTogs[item.childCount - 1];

                childTog.gameObject.SetActiveEx(true);

                Text childOnText = childTog.buttonOn.GetComponentInChildren<Text>(true);
                childOnText.gameObject.GetOrCreateMLuaUICom().LabText = (names[childStartIndex]);

                Text childOffText = childTog.buttonOff.GetComponentInChildren<Text>(true);
                childOffText.gameObject.GetOrCreateMLuaUICom().LabText = (names[childStartIndex]);

                int childIndex = indexes[childStartIndex];

                childTog.onValueChanged.RemoveAllListeners();
                childTog.onValueChanged.AddListener(delegate (bool isOn) {
                    if (isOn)
                    {
                        // Remembered so the parent's listener can switch it off later.
                        lastChildTog = childTog;
                        OnTogOn?.Invoke(childIndex);
                    }
                });
                SetIndexTogEx(childIndex, childTog);
                // Each child index maps back to indexes[0]; duplicate indexes in either map are
                // logged, and the first entry is kept.
                SetChildParentIndex(childIndex, indexes[0]);
            }
        }


        public void SetIndexVisible(int index, bool isVisible)
        {
            // For a parent index, this hides both its toggle and its whole group with the child
            // panel; for a child index, only its toggle.
            if (indexToTogExMap.ContainsKey(index))
            {
                indexToTogExMap[index].gameObject.SetActiveEx(isVisible);
            }
            if (indexToPanelItem.ContainsKey(index))
            {
                indexToPanelItem[index].gameObject.SetActiveEx(isVisible);
            }
        }

        public bool IsIndexVisible(int index)
        {
            // Visibility is judged by the toggle alone, and unknown indexes report false.
            if (indexToTogExMap.ContainsKey(index))
            {
                return indexToTogExMap[index].gameObject.activeSelf;
            }
            return false;
        }

        public void DebugLog()
        {
        }

        public void SetTogOn(int index)
        {
            // A child's parent is turned on first, which shows its panel and clears the last
            // child, before the child itself is switched on.
            if (childToParentIndexMap.ContainsKey(index))
            {
                indexToTogExMap[childToParentIndexMap[index]].isOn = true;
            }
            if (indexToTogExMap.ContainsKey(index))
            {
                indexToTogExMap[index].isOn = true;
            }
            else
            {
                MDebug.singleton.AddErrorLogF("MTogPanel index不存在{0}！", index);
            }
        }

        public void Clear()
        {
            // Objects are hidden and counts reset rather than destroyed, so the next AddTogGroup
            // reuses them.
            foreach (MTogPanelItem item in panelItems)
            {
                item.gameObject.SetActive(false);
                item.childCount = 0;
                foreach (UIToggleEx childTogEx in item.childTogs)
                {
                    childTogEx.gameObject.SetActive(false);
                }
            }
            itemCount = 0;
            indexToTogExMap.Clear();
            childToParentIndexMap.Clear();
            indexToPanelItem.Clear();
        }

        private void SetIndexTogEx(int index, UIToggleEx togEx)
        {
            if (indexToTogExMap.ContainsKey(index))
            {
                MDebug.singleton.AddErrorLogF("MTogPanel index重复{0}！", index);
            }
            else
            {
                indexToTogExMap[index] = togEx;
            }
        }

        private void SetChildParentIndex(int childIndex, int parentIndex)
        {
            if (childToParentIndexMap.ContainsKey(childIndex))
            {
                MDebug.singleton.AddErrorLogF("MTogPanel childIndex重复{0}！", childIndex);
            }
            else
            {
                childToParentIndexMap[childIndex] = parentIndex;
            }
        }

        public void SetDefaultSelectIndexOnParentToggle(int index)
        {
            _defaultSelectIndexOnParentToggle = index;
        }
    }
}
