/*
 * A contract for a scene trigger button that is set up from a HUD and a SceneObjTable row, with
 * click, teardown and recycle steps.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public interface IMSceneTriggerButton
    {
        SceneObjType ClassType { get; }

        void Init(MSceneTriggerHUD triggerHudRef, SceneObjTable.RowData rowData);

        void Uninit();

        void OnClick();

        void Recycle();
    }
}
