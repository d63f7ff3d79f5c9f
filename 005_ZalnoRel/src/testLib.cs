/*
 * Polls debug input on every Update. An inspector flag builds every skill effect row for the
 * skill-editor player once, and Shift+T and Shift+R send dance requests to the server. In solo
 * mode with a player present, F2, Space, K, P, R and T pull distant opponents toward the player,
 * toggle battle state, add a buff to the player or its target, revive a dead player and roll
 * random drops for a monster. The first three branches return early, so Shift+T and Shift+R never
 * also trigger the plain T and R actions below.
 */
using UnityEngine;

using ROGameLibs;
using MoonCommonLib;

using ZalnoRel;
using System;
using System.Collections.Generic;

using MFramework;
using ZalnoRel.MClientHandler;
using ZalnoRel.MCharacter;
using System.Security.Cryptography;
using TALNEVEX;

public class testLib : MonoBehaviour
{
    public bool createRole = false;

    public bool aaa = false;

    public bool Booldata = false;

    public int p;

    /// <summary>
    /// Buff id applied by the K and P keys.
    /// </summary>
    public int buff_id = 10001;

    public uint scene_id = 7;

    public float TestMonsterSpacing = 1;

    public int TestMonsterNumber = 10;

	// 掉落道具目组
	public ulong DropItemMonsterUUID = 1;

	/// <summary>
	/// Dance id sent with Shift+R.
	/// </summary>
	public int dance_id = 1;

	private uint t;

	void Start()
	{
		t = 1000 * 10;
	}
	
	void Update() 
	{
         // One-shot trigger: the flag is cleared first so the build runs once, then each
         // SkillEffectTable row is resolved to its effect info and built against its skill row.
         if (aaa)
        {
            aaa = false;
            var skilleffectinfo = SkillEffectTable.singleton;
            uint count = skilleffectinfo.Size;
            for (uint i = 0; i < count; ++i)
            {
                var row = skilleffectinfo[i];
                var tabel = MSingleton<MSkillEffectTableConfig>.singleton.GetSkillEffectInfo(row.Id);
                MSingleton<MSkillFactory>.singleton.Build(tabel, MSingleton<MEntityMgr>.singleton.SkillEditorPlayer, SkillTable.singleton.GetById(row.SkillID));
            }
            return;
        }
        
        if (Input.GetKey(KeyCode.LeftShift) && Input.GetKeyDown(KeyCode.T))
        {
            // Fills the request with five random actions; integer Random.Range excludes its upper
            // bound, so each value is 0 through 7. Each value is also written to the error log.
            var args = RpcC2G_SetLoopDanceGroup.GetInstance();
            args.oArg.ActionList.Clear();

            for (int index = 0; index < 5; index++)
            {
				var i = new PBint32();
				i.Value = UnityEngine.Random.Range(0,8);// random 0 ~ 8 ;
				args.oArg.ActionList.Add(i);
				MSingleton<MDebug>.singleton.AddErrorLog("dance = " + args.oArg.ActionList[index]);
            }
            
            MSingleton<MNetClient>.singleton.Send(args);
            return;
        }

        if (Input.GetKey(KeyCode.LeftShift) && Input.GetKeyDown(KeyCode.R))
        {
            var args = PtcC2G_DanceReq.GetInstance();
            args.Data.DanceId = dance_id;
            MSingleton<MNetClient>.singleton.Send(args);
            return;
        }
        

        // Everything below runs only in solo mode with a player entity.
        if (MSingleton<MGameContext>.singleton.IsSoloMode == false)
            return;

        var player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
        if (player == null)
            return;

        if (Input.GetKeyDown(KeyCode.F2))
        {
            List<MEntity> opponentList = new List<MEntity>();
            MSingleton<MEntityMgr>.singleton.GetOpponent(opponentList, player, false, -1, false);
            foreach (var monster in opponentList)
            {
                // Opponents within 3 units are left where they are, as are any without a native
                // entity.
                if (UnityEngine.Vector3.Distance(monster.Position, player.Position) <= 3.0f)
                    continue;

                if (monster.cppEntity == null)
                    continue;

                var moveArg = ROGameLibs.ROGameProxy.NewROMoveStartActionArgs();
                moveArg.destination = new ROGameLibs.Vector3();
                // Integer Random.Range(-1, 1) yields -1 or 0, so the destination is offset by at
                // most one unit in the negative direction on x and z.
                moveArg.destination.SetX(player.Position.x + UnityEngine.Random.Range(-1, 1));
                moveArg.destination.SetY(player.Position.y);
                moveArg.destination.SetZ(player.Position.z + UnityEngine.Random.Range(-1, 1));
                ROGameLibs.ROGameProxy.DispatcherEvent(monster.cppObject.GetEventDispatcher(), moveArg);
            }
        }
		
        if (createRole == false)
        {
            Input.GetKeyDown(KeyCode.F1);
        }

        if (Input.GetKeyDown(KeyCode.Space))
        {
            MSingleton<MEntityMgr>.singleton.PlayerEntity.InBattle = !MSingleton<MEntityMgr>.singleton.PlayerEntity.InBattle;
        }

        if (Input.GetKeyDown(KeyCode.K))
        {
            var addbuff_arg = ROGameProxy.NewAddBuffActionArgs();
            addbuff_arg.firer_ = MSingleton<MEntityMgr>.singleton.PlayerEntity.cppObject.GetUUID();
            addbuff_arg.hoster_ = addbuff_arg.firer_;
            addbuff_arg.buff_id_ = buff_id;
            ROGameProxy.DispatcherEvent(MSingleton<MEntityMgr>.singleton.PlayerEntity.cppObject.GetEventDispatcher(), addbuff_arg);
        }

        if (Input.GetKeyDown(KeyCode.P))
        {
            var addbuff_arg = ROGameProxy.NewAddBuffActionArgs();
            // Same as K, but fired from and hosted on the player's current target.
            addbuff_arg.firer_ = MSingleton<MEntityMgr>.singleton.PlayerEntity.Target.cppObject.GetUUID();
            addbuff_arg.hoster_ = addbuff_arg.firer_;
            addbuff_arg.buff_id_ = buff_id;
            ROGameProxy.DispatcherEvent(MSingleton<MEntityMgr>.singleton.PlayerEntity.Target.cppObject.GetEventDispatcher(), addbuff_arg);
        }

        if (Input.GetKeyDown(KeyCode.R))
        {
            var player_obj = MSingleton<MEntityMgr>.singleton.PlayerEntity.cppObject;
            // Revives only a dead player, restoring half of HP and MP.
            if (ROGameLibs.ROEntityUtility.IsDead(player_obj))
            {
				var revive_arg_ = ROGameProxy.NewEntityReviveArgs();
				revive_arg_.revive_hp_percent_ = 0.5f;
				revive_arg_.revive_mp_percent_ = 0.5f;
				ROGameProxy.DispatcherEvent(player_obj.GetEventDispatcher(), revive_arg_);
            }
        }

        if (Input.GetKeyDown(KeyCode.T))
        {
            if (null != MSingleton<MEntityMgr>.singleton.PlayerEntity.cppObject)
            {
                MEntity monster = MSingleton<MEntityMgr>.singleton.GetEntity(DropItemMonsterUUID, true);
                ROGameProxy.RandomSomeItem(501, 10, monster.cppObject);
            }
        }
    }
}
