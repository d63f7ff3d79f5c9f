using System.Collections.Generic;
using System.IO;
using MoonCommonLib;
using UnityEngine;
using Xunit;
using ZalnoRel;

namespace Game.Tests
{
    [Collection("Game")]
    public class EntitiesTests
    {
        private readonly GameFixture _game;

        public EntitiesTests(GameFixture game)
        {
            _game = game;
            string dir = Path.GetDirectoryName(typeof(EntitiesTests).Assembly.Location);
            while (!Directory.Exists(Path.Combine(dir, "Data", "Entities"))) dir = Path.GetDirectoryName(dir);
            foreach (string file in Directory.GetFiles(Path.Combine(dir, "Data", "Entities"), "*.txt"))
                Table(Path.GetFileNameWithoutExtension(file), File.ReadAllText(file));
            MGlobalConfig.singleton.Preload(); // as the start does after its table preload
            MBuffTableConfig.singleton.Uninit(); // its maps are built from BuffTable at Init
            MBuffTableConfig.singleton.Init();
            // The game's Lua names that the entity code calls.
            MGame.singleton.LuaEngine.DoString("GlobalEventBus = {Dispatch = function() end} EventConst = {Names = {}} MessageRouter = {OnMessage = function() end}");
            _game.Write("Resources/Prefabs/Roles/Swordman.prefab", "Swordman");
            _game.Write("Resources/Prefabs/Monsters/Poring.prefab", "Poring : Animator");
            foreach (string hud in new[] { "RoleName", "SkillName", "TimeTextName", "MonsterName", "GuildName", "NpcName", "DungeonLifeName", "MatchTxt", "MapTxt", "PlatformTxt" })
                _game.Write("Resources/UI/HUDMeshDatas/HUDTextConfigData/" + hud + ".asset", "{}");
            MNavigationMgr.singleton.OnSceneLoaded(9908); // the one scene whose nav name needs no SceneTable
            if (MScene.singleton.GameCamera.TransCam != null) return;
            var cam = new GameObject("Main Camera") { tag = "MainCamera" };
            cam.AddComponent<Camera>();
            cam.AddComponent<MSkyboxBuffer>();
            MScene.singleton.GameCamera.InitCamera(cam.GetComponent<Camera>());
        }

        private void Table(string name, string text)
        {
            _game.Write("StreamingAssets/Table/" + name + ".txt", text);
            MCppTableLoader.singleton.UnloadTable(name);
            MCppTableLoader.singleton.ReadFile(name);
        }

        /// <summary>Frames of 0.1 s each.</summary>
        private void Frames(int count)
        {
            int rate = Time.captureFramerate;
            Time.captureFramerate = 10;
            for (int i = 0; i < count; i++)
            {
                _game.RunFrames(1);
            }
            Time.captureFramerate = rate;
        }

        private MPlayer Player()
        {
            new CameraTests(_game).Player(); // in an entered scene, whose update (MScene) updates the entities
            // The server's full attribute sync: HP and a run speed of 5 (scaled by 100).
            var attrs = new PtcG2C_AttrUpdateNotify();
            attrs.Data.EntityId = 5;
            attrs.Data.AttrList.Add(new TALNEVEX.AttrCompareInfo { AttrType = (uint)TALNEVEX.AttrType.AttrBasicHp, CurValue = 100 });
            attrs.Data.AttrList.Add(new TALNEVEX.AttrCompareInfo { AttrType = (uint)TALNEVEX.AttrType.AttrBasicMoveSpdFinal, CurValue = 500 });
            attrs.Process();
            return MEntityMgr.singleton.PlayerEntity;
        }

        private static MEntity Monster(ulong uid, int entityId)
        {
            var ptc = new PtcG2C_UnitAppear();
            ptc.Data.Units.Add(new TALNEVEX.UnitAppearance { UID = uid, Category = TALNEVEX.EntityCategory.CategoryEnemy, UnitType = (uint)entityId, Position = new TALNEVEX.Vec3 { X = 1, Z = 2 }, FightGroup = 2, UnitName = { new TALNEVEX.LocalizationName { Type = TALNEVEX.LocalizationNameType.KLocalizationNameTypeCusmStr, Str = "Poring" } } });
            ptc.Process();
            return MEntityMgr.singleton.GetEntity(uid);
        }

        [Fact]
        public void PlayerAndMonsterAppearWithComponentsAndAMoveReachesItsTarget()
        {
            MPlayer player = Player();
            MEntity monster = Monster(1001, 7);
            Assert.NotNull(player);
            Assert.IsType<MMonster>(monster);
            Assert.NotNull(player.MoveComp);
            Assert.NotNull(monster.Skill);
            Assert.Null(Monster(1009, 99)); // no EntityTable row: nothing appears
            MMoveEventArgs e = MEventPool<MMoveEventArgs>.GetEvent();
            e.targetPos = new Vector3(3, 0, 4);
            MEventMgr.singleton.FireEvent(MEventType.MEvent_Move, player, e);
            Frames(5); // run speed 5: half way after 0.5 s
            Assert.Equal(2.5f, Vector3.Distance(new Vector3(3, 0, 4), player.Position), 3);
            Assert.True(player.MoveComp.IsMoving);
            Frames(6);
            Assert.Equal(0f, Vector3.Distance(new Vector3(3, 0, 4), player.Position), 3);
            Assert.False(player.MoveComp.IsMoving);
            // An npc navigation whose arrival callback starts the next one walks on to its point.
            MComponentMgr.singleton.CreateComponent<NpcNavigationComponent>(monster);
            bool second = false;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_OnNpcNavigation, monster, new MNpcNavigationArg { targetPosition = new Vector3(1, 0, 4), speed = 5, range = 0.5f,
                callback = ok => MEventMgr.singleton.FireEvent(MEventType.MEvent_OnNpcNavigation, monster, new MNpcNavigationArg { targetPosition = new Vector3(3, 0, 4), speed = 5, range = 0.5f, callback = ok2 => second = ok2 }) });
            Frames(15);
            Assert.True(second);
            MNavigationMgr.singleton.OnSceneLoaded(424242); // no SceneTable row: the scene gets no navigation
            Assert.False(MNavigationMgr.singleton.TryGetPath(player.Position, new Vector3(6, 0, 8), new List<Vector3>()));
            MNavigationMgr.singleton.OnSceneLoaded(9908);
        }

        private static void Buff(MEntity entity, ulong uuid, int buffId, float seconds)
        {
            var add = new PtcG2C_SyncBuffAddNotity();
            add.Data.EntityId = entity.UID;
            add.Data.BuffUuid = uuid;
            add.Data.BuffId = buffId;
            add.Data.AppendCount = 1;
            add.Data.LeftTime = seconds;
            add.Data.TotalTime = seconds;
            add.Process();
        }

        [Fact]
        public void BuffIsAddedAndEndsWhenTheServerSaysItsTimeIsUp()
        {
            MEntity monster = Monster(1002, 7);
            Buff(monster, 77, 11, 1f);
            MBuff buff = monster.Buff.TryGetBuff(77);
            Assert.NotNull(buff);
            Assert.Equal(11, buff.BuffID);
            Assert.Equal(1f, buff.LeftTime);
            Frames(10);
            var end = new PtcG2C_SyncBuffRemoveNotify();
            end.Data.EntityId = monster.UID;
            end.Data.BuffUuidList.Add(77);
            end.Process();
            Assert.Null(monster.Buff.TryGetBuff(77));
            Assert.Equal(0, monster.GetBuffLevel(11)); // a buff it no longer has: level 0
            Buff(monster, 78, 12, 1f); // no BuffTable row: refused
            Assert.Null(monster.Buff.TryGetBuff(78));
        }

        [Fact]
        public void ClientAITreeOfThePlayerTicksItsNodesEachFrame()
        {
            MPlayer player = Player();
            // The tree file: entry, then a sequence whose node writes the entity's position into "Pos".
            var node = new PbLocal.BehaviorNodeData { Type = (int)PbLocal.NodeType.MaientityPosition };
            node.MaientityPosition = new PbLocal.MAIEntityPosition { Position = new PbLocal.NodeVariableData { Name = "Pos", Value = "0:0:0" } };
            // Before it, an inverter turns a failure into a success, so the sequence goes on to the node.
            var inverter = new PbLocal.BehaviorNodeData { Type = (int)PbLocal.NodeType.Inverter, Children = { new PbLocal.BehaviorNodeData { Type = (int)PbLocal.NodeType.ReturnFailure } } };
            var tree = new PbLocal.BehaviorTreeData
            {
                EntryTask = new PbLocal.BehaviorNodeData { Type = (int)PbLocal.NodeType.EntryTask },
                RootTask = new PbLocal.BehaviorNodeData { Type = (int)PbLocal.NodeType.Sequence, Children = { inverter, node } },
            };
            string file = _game.Write("Bytes/PlayerAI/Player_Auto_AI.bytes", "");
            File.WriteAllBytes(file, Google.Protobuf.MessageExtensions.ToByteArray(tree));
            player.AIComp.RefreshBehaviorTree();
            player.AIComp.RefreshBehaviorTree(); // the second tree is built from the pooled nodes of the first
            MEventMgr.singleton.FireEvent(MEventType.MEvent_EnableAutoBattle, player);
            player.Position = new Vector3(1, 0, 2); // away from the variable's default
            Frames(1);
            uint pos = MSharedData.CreateIndexByName("Pos", MSharedDataType.kSharedDataVector);
            Assert.Equal(player.Position, player.AIComp.GetSharedData().GetVector3ByIndex(pos, Vector3.one));
            MEventMgr.singleton.FireEvent(MEventType.MEvent_StopAutoBattle, player);
            Assert.False(player.AIComp.IsAutoBattle);
        }

        [Fact]
        public void SkillCastWithoutItsTargetIsRefusedWithItRunsItsArtSkillDataAndTheServerResultReachesTheTargetHP()
        {
            MPlayer player = Player();
            MEntity monster = Monster(1003, 7);
            Assert.Equal(100, monster.GetAttr(TALNEVEX.AttrType.AttrBasicHp)); // EntityTable BaseHP
            // The skill's data (SkillEffectTable prefix "Hit"): an art skill that turns its firer 90 degrees a second for 0.3 s.
            var data = new PbLocal.MSkillData { Time = 1, SkillStateTime = 0.5f };
            data.RotateList.Add(new PbLocal.MSkillRotateData { End = 0.3f, AngularVelocity = 90 });
            File.WriteAllBytes(_game.Write("Bytes/SkillData/Hit.bytes", ""), Google.Protobuf.MessageExtensions.ToByteArray(data));
            Directory.CreateDirectory(Application.dataPath + "/Bytes/Localization/zh_CN"); // the skill bar reads the skill's name from the string pool
            player.Skill.AttachSkillInfo(100, 1);
            Assert.NotNull(player.Skill.GetSkill(1001u));
            MSkillEventArgs cast = MEventPool<MSkillEventArgs>.GetEvent();
            cast.Identify = 1001;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_Skill, player, cast);
            Assert.Equal(ROGameLibs.StateDefine.kStateDefault, player.CurrentState); // OnAttack refused: back to default
            cast = MEventPool<MSkillEventArgs>.GetEvent();
            cast.Identify = 1001;
            cast.Target = monster;
            cast.UsingTimes = 0; // the first segment, as the cast request sets it
            MEventMgr.singleton.FireEvent(MEventType.MEvent_Skill, player, cast);
            Assert.Equal(ROGameLibs.StateDefine.kStateSkill, player.CurrentState);
            MSkill skill = player.Skill.CurrentSkill;
            Assert.IsType<MArtSkill>(skill);
            Assert.Equal(1f, skill._data.Time);
            Vector3 forward = player.Model.Forward;
            Frames(5);
            Assert.Equal(36f, Vector3.Angle(forward, player.Model.Forward), 0); // 9 degrees a frame, from its start timer until its 0.3 s stop timer
            Frames(2); // past the data's skill state time of 0.5 s
            Assert.Null(player.Skill.CurrentSkill);
            Assert.Equal(ROGameLibs.StateDefine.kStateDefault, player.CurrentState);
            // The server's step sync brings the hit monster's new HP.
            var step = new TALNEVEX.StepSyncInfo { EntityId = monster.UID, Position = new TALNEVEX.Vec3Easy { A = 100u << 16, B = 200u << 16 } };
            step.AttrList.Add(new TALNEVEX.AttrInfo { AttrType = (int)TALNEVEX.AttrType.AttrBasicHp, AttrValue = 60 });
            var sync = new PtcG2C_SyncStepNotify();
            sync.Data.StateFlows.Add(Google.Protobuf.MessageExtensions.ToByteString(step));
            sync.Process();
            Assert.Equal(60, monster.GetAttr(TALNEVEX.AttrType.AttrBasicHp));
            // A cooldown that has ticked down is set back when the server sends its time again.
            player.Skill.SetSkillCD(100, 0);
            player.Skill.SetSkillCD(100, 2f);
            Frames(5);
            player.Skill.SetSkillCD(100, 2f);
            Assert.Equal(2f, player.Skill.GetSkillCD(100), 2);
            // A skill start of a firer that is not on the client is dropped.
            MGamelibNetEventListener.OnSkillStart(new ROGameLibs.RONetEventSkillStart { firer_ = 987654321 });
            player.Skill.StopAllSkill(true);
            player.Machine.ForceToDefault();
        }

        [Fact]
        public void ServerDamagePushDrawsTheTargetsBattleWordInTheDigitFontOfTheData()
        {
            MPlayer player = Player();
            MEntity monster = Monster(1011, 7);
            var hit = new TALNEVEX.SkillResultSyncInfo { Firer = player.UID, Target = monster.UID, Count = 1,
                DamageResult = new TALNEVEX.DamageResult { Type = (int)ROGameLibs.DAMAGE_TYPE.DAMAGE_TYPE_COMMON, Result = 123 } };
            MeshFilter words = MUIManager.singleton.TransHUD.Find("JumpWord").GetComponent<MeshFilter>();
            Time.captureFramerate = 10; // the words' queue ticks every 0.33 s, a word lasts 1 s
            using (var server = new GameServer.Server())
            {
                Assert.True(MNetClient.singleton.Connect(server.Host, server.Port));
                Assert.True(System.Threading.SpinWait.SpinUntil(() => server.ClientCount == 1, 5000));
                server.Push(1195619771u, Google.Protobuf.MessageExtensions.ToByteArray(hit));
                for (int i = 0; i < 500 && words.sharedMesh.vertexCount == 0; i++)
                {
                    _game.RunFrames(1);
                    System.Threading.Thread.Sleep(2);
                }
                MNetClient.singleton.CloseConnection();
            }
            Time.captureFramerate = 0;
            Assert.Equal(12, words.sharedMesh.vertexCount); // a quad for each digit of "123"
        }

        [Fact]
        public void AutoBattleCastFromIdleReachesTheServerAsItsSingingRequest()
        {
            MPlayer player = Player();
            // The player's scene as SceneTable gives it: a wild one where the tests' scene 0 has no row.
            uint scene = MScene.singleton.SceneID;
            string scenes = Path.Combine(_game.Data, "StreamingAssets/Table/SceneTable.txt");
            if (SceneTable.singleton.GetByID(scene) == null)
                Table("SceneTable", (File.Exists(scenes) ? File.ReadAllText(scenes) : "ID:uint\tSceneType:uint\tStageType:int\tSceneCfgFile:string\tSceneUnityFile:string[]\n") + scene + "\t2\t4\t\t\n");
            if (MScene.singleton.SceneData == null) MScene.singleton.SwitchScene(scene, 0, 0, 0); // no files to load: only its data is taken
            MEntity monster = Monster(1004, 7);
            Directory.CreateDirectory(Application.dataPath + "/Bytes/Localization/zh_CN");
            player.Skill.AttachSkillInfo(200, 1); // SkillTable 200: an enemy-target skill
            MSkillTargetMgr.singleton.ResetTarget(monster); // the monster picked as the target
            var server = new GameServer.Server();
            try
            {
                Assert.True(MNetClient.singleton.Connect(server.Host, server.Port));
                Assert.Equal(ROGameLibs.StateDefine.kStateDefault, player.CurrentState);
                // What the auto battle's cast node (MAIAutoBattleCastSkill) fires for its next ready slot.
                var slot = MEventPool<MSkillInfoEventArgs>.GetEvent();
                slot.info = new MSkillInfo { id = 200, lv = 1 };
                MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_AutoBattle_CastSkill, slot);
                GameServer.Frame request = null;
                for (int i = 0; i < 50 && request == null; i++)
                {
                    Frames(1);
                    request = server.Received().Find(f => f.ProtocolId == 1128747757u); // RpcC2G_SingingRequest
                }
                Assert.NotNull(request);
                Assert.Equal(2001, TALNEVEX.SingingArg.Parser.ParseFrom(request.Payload).SkillId); // its effect at level 1
            }
            finally
            {
                MSkillTargetMgr.singleton.ResetTarget(null); // ends the auto attack on it
                player.Skill.StopAllSkill(true);
                player.Machine.ForceToDefault();
                MNetClient.singleton.CloseConnection();
                MNetClient.singleton.NetLoginStep = ENetLoginStep.Begin;
                player.IsWaitingForServer = false;
                player.IsMovable = true;
                _game.RunFrames(1);
                server.Dispose();
            }
        }
    }
}
