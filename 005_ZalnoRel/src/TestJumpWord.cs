/*
 * Drives jump-word and drop-item effects in a test scene, triggered at Start, by Q or by the
 * on-screen Play button. Drop_Item clones the scene's DropItem object and starts its jump. Every
 * other type loads a pooled prefab named after the enum value, places it at the Cube's position
 * under the Canvas and starts its tween, destroying the object when the callback fires.
 */
using UnityEngine;
using ZalnoRel;
using MoonCommonLib;

public class TestJumpWord : MonoBehaviour 
{
    /// <summary>
    /// Member names are used as prefab names under UI/Prefabs/CSharp/JumpWord, so renaming one
    /// changes the prefab path that is loaded.
    /// </summary>
    public enum JumpWordTypeTest
    { 
        Be_Hurt,
        Normal_Hurt,
        Accumulate_Hurt,
        Critical_Hurt,
        Miss_Hurt_1,
        Miss_Hurt_2,
        Immune_Hurt,
        Reply_Life,
        Drop_Base_Exp,
        Drop_Job_Exp,
        Drop_Item,
    }

    public JumpWordTypeTest jumpWordType = JumpWordTypeTest.Accumulate_Hurt;

    GameObject cube;
    public GameObject dropItemGo;
    public string context = "1234";
    public Vector2 direction;
    void Start () 
    {
        // Puts MDropItem in test mode before any drop item is created.
        MDropItem.IsTest = true;
        cube = GameObject.Find("Cube");
        dropItemGo = GameObject.Find("DropItem");
        OnPlay();
    }
    /// <summary>
    /// 播放类型为jumpWordType的表现
    /// </summary>
    void OnPlay()
    {
        if(jumpWordType == JumpWordTypeTest.Drop_Item)
        {
            var dropItem = GameObject.Instantiate(dropItemGo).GetComponent<MDropItem>();
            dropItem.SetSprite("Icon_Item01", "UI_icon_item_yaoshuired.png");
            dropItem.BeginJumpInGameWorld(0f);
        }
        else
        {
            var prefab = string.Format("UI/Prefabs/CSharp/JumpWord/{0}", jumpWordType);
            GameObject jumpWordGo = MSingleton<MResLoader>.singleton.CreateObjFromPool(prefab);
            jumpWordGo.transform.localScale = Vector3.one;
            jumpWordGo.transform.position = cube.transform.position;
            jumpWordGo.transform.SetParent(GameObject.Find("Canvas").transform, false);
            jumpWordGo.GetComponent<HUDJumpWordTween>().TestBeginJump(cube.transform.position, direction, context, (succ) =>
            {
                GameObject.Destroy(jumpWordGo);
            });
        }
    }

    void Update () 
    {
        if (Input.GetKeyDown(KeyCode.Q))
            OnPlay();
    }
    void OnGUI()
    {
        if (GUI.Button(new Rect(0, 0, 50, 30), "Play"))
            OnPlay();
    }

    
}
