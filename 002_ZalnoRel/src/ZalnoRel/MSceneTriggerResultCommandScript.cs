/*
 * Starts a command script block loaded from "CommandScript/NPC/" plus the configured script name.
 * First it binds each configured variable name and value as a block constant. It returns false
 * only when the block cannot be created.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    class MSceneTriggerResultCommandScript : MSceneTriggerResult
    {
        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            CommandSystem.CommandBlock block = CommandSystem.CommandBlock.CreateBlockWithLocation("CommandScript/NPC/" + this._data.CommandScript.CommandScriptName);
            if (block == null)
            {
                return false;
            }
            // Constants are added before StartBlock, so the script has them when it starts at the
            // configured tag; an empty list starts it with none.
            foreach (var item in  _data.CommandScript.CommandScriptData)
            {
                block.AddBlockConst(item.VariableName, item.Value);
            }
            block.StartBlock(_data.CommandScript.CommandScriptTag);
            return true;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultCommandScript>.Release(this);
        }

        protected override void OnInit()
        {
        }

        protected override void OnUninit()
        {
            
        }

        protected override void OnStart()
        {
        }

        protected override void OnStop()
        {
            
        }
    }
}
