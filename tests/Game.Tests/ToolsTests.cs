/*
 * Exercises editor-side tools against the game core. Behavior Designer trees are attached to the
 * native scene AI or to an entity's AI component, ticked by ROGameProxy.Update and synced with the
 * native blackboard. The tests also open the effect test and avatar observer scenes from wiring
 * text, pause the skill preview, read game table files with the table editors, and convert scene
 * data between the editor's XML classes and protobuf. Helpers build trees, write blackboard slots,
 * create native entities whose wrappers stay alive, and detach trees again. Tests that hook a tree
 * unhook it in finally so the scene AI stops calling it.
 */
using System.Collections.Generic;
using System.IO;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Google.Protobuf;
using MEditor;
using PbLocal.Xml;
using ROGameLibs;
using UnityEngine;
using Xunit;
using AIIntComparison = BehaviorDesigner.Runtime.Custom.AIIntComparison;
using AISetInt = BehaviorDesigner.Runtime.Custom.AISetInt;
using AICooldown = BehaviorDesigner.Runtime.Custom.AICooldown;
using AISendEvent = BehaviorDesigner.Runtime.Custom.AISendEvent;
using AIReceiveEvent = BehaviorDesigner.Runtime.Custom.AIReceiveEvent;
using AINewGroupFindEnd = BehaviorDesigner.Runtime.Custom.AINewGroupFindEnd;
using AINewGroupIndexToTransform = BehaviorDesigner.Runtime.Custom.AINewGroupIndexToTransform;
using MoonCommonLib;
using ZalnoRel;

namespace Game.Tests
{
    [Collection("Game")]
    public class ToolsTests
    {
        private readonly GameFixture _game;

        public ToolsTests(GameFixture game)
        {
            _game = game;
        }

        // Behaviour trees: the editor's tree on the scene AI, ticked by the game core's frame.

        private static DebugBehaviorTreeScene SceneTree(BehaviorDesigner.Runtime.Tasks.Task root, params SharedVariable[] vars)
        {
            // The object starts inactive so the root task and variables are in place before the
            // component is enabled.
            var go = new GameObject("scene ai");
            go.SetActive(false);
            var tree = go.AddComponent<DebugBehaviorTreeScene>();
            tree.GetBehaviorSource().RootTask = root;
            // Each variable is registered under its own Name, the name the tests later read it
            // back by with GetVariable.
            foreach (var v in vars) tree.SetVariable(v.Name, v);
            go.SetActive(true);
            return tree;
        }

        /// <summary>
        /// A SharedInt with only a name refers to a tree variable, while Value below gives an
        /// unnamed constant.
        /// </summary>
        private static SharedInt Named(string name) { return new SharedInt { Name = name }; }

        private static SharedInt Value(int value) { return new SharedInt { Value = value }; }

        /// <summary>
        /// For example, Compare("hp", kCmpTypeGreaterOrEqualTo, 3) checks the variable hp against
        /// the constant 3.
        /// </summary>
        private static AIIntComparison Compare(string name, NumberComparisonType cmp, int value)
        {
            return new AIIntComparison { int1 = Named(name), cmp_type = cmp, int2 = Value(value) };
        }

        /// <summary>
        /// Destroys the tree's object and clears the scene AI's editor tick callback, so later core
        /// updates no longer call into the destroyed tree.
        /// </summary>
        private static void Unhook(DebugBehaviorTree tree)
        {
            Object.DestroyImmediate(tree.gameObject);
            ROGameProxy.GetSceneAI().GetComp<ROAIComponent>(ROAIComponent.UUID).SetEditorTickCallback(null);
        }

        [Fact]
        public void SceneTreeTicksWithTheGameCoreAndTakesTheBlackboardIntoItsVariables()
        {
            // Sets hp to 5 and then checks 5 >= 3, so the sequence must succeed on the first core
            // update.
            var seq = new Sequence();
            seq.AddChild(new AISetInt { value = Value(5), store_result = Named("hp") }, 0);
            seq.AddChild(Compare("hp", NumberComparisonType.kCmpTypeGreaterOrEqualTo, 3), 1);
            var tree = SceneTree(seq, Named("hp"));
            try
            {
                ROGameProxy.Update(0.1f);
                Assert.Equal(TaskStatus.Success, tree.ExecutionStatus);
                ROGameProxy.Update(0.1f);
                Assert.Equal(5, tree.GetVariable("hp").GetValue());
            }
            finally
            {
                Unhook(tree);
            }
        }

        /// <summary>
        /// Gets the blackboard slot for the name as an int slot and writes the value into it.
        /// </summary>
        private static void SetBoard(DebugBehaviorTree tree, string name, int value)
        {
            var board = tree.GetShared();
            board.SetIntByIndex(board.CreateIndexByName(name, SharedData.SharedDataType.kSharedDataInt), value);
        }

        [Fact]
        public void SceneTreeNodeReadsTheBlackboardEachTickAndStopsWhenDisabled()
        {
            // The comparison is mp > 1: with the blackboard at 1 it fails, and at 2 it succeeds.
            var tree = SceneTree(Compare("mp", NumberComparisonType.kCmpTypeGreaterTo, 1), Named("mp"));
            try
            {
                SetBoard(tree, "mp", 1);
                ROGameProxy.Update(0.1f);
                Assert.Equal(TaskStatus.Failure, tree.ExecutionStatus);
                SetBoard(tree, "mp", 2);
                ROGameProxy.Update(0.1f);
                Assert.Equal(TaskStatus.Success, tree.ExecutionStatus);

                // With the component disabled, a core update must neither run the comparison again
                // nor pull the 0. The status and the variable therefore stay at Success and 2 from
                // the last enabled update.
                tree.enabled = false;
                SetBoard(tree, "mp", 0);
                ROGameProxy.Update(0.1f);
                Assert.Equal(TaskStatus.Success, tree.ExecutionStatus);
                Assert.Equal(2, tree.GetVariable("mp").GetValue());
            }
            finally
            {
                Unhook(tree);
            }
        }

        [Fact]
        public void SceneTreeVariablesTakeTheBlackboardOfTheirTypeAndOthersKeepTheirValue()
        {
            // The root only sets an unnamed int. The tree is there to carry one variable for each
            // blackboard type.
            var tree = SceneTree(new AISetInt { value = Value(1) },
                new SharedFloat { Name = "speed" }, new SharedString { Name = "tag" }, new SharedUnityVector3 { Name = "dest" },
                new SharedLongList { Name = "uids" }, new SharedLong { Name = "big", Value = 7 });
            try
            {
                var board = tree.GetShared();
                board.SetFloatByIndex(board.CreateIndexByName("speed", SharedData.SharedDataType.kSharedDataFloat), 2.5f);
                board.SetStringByIndex(board.CreateIndexByName("tag", SharedData.SharedDataType.kSharedDataString), "boss");
                board.SetVector3ByIndex(board.CreateIndexByName("dest", SharedData.SharedDataType.kSharedDataVector), new ROGameLibs.Vector3(1, 2, 3));
                board.SetVectorInt64ByIndex(board.CreateIndexByName("uids", SharedData.SharedDataType.kSharedDataVectorInt64), new LongVector(new long[] { 4, 5 }));
                // big's slot is set to 9, but the assertion below requires the tree's SharedLong
                // to keep its own 7.
                board.SetInt64ByIndex(board.CreateIndexByName("big", SharedData.SharedDataType.kSharedDataInt64), 9);
                ROGameProxy.Update(0.1f);
                Assert.Equal(2.5f, tree.GetVariable("speed").GetValue());
                Assert.Equal("boss", tree.GetVariable("tag").GetValue());
                // The core's ROGameLibs.Vector3 must arrive as a UnityEngine.Vector3, and the
                // LongVector as a List<long>.
                Assert.Equal(new UnityEngine.Vector3(1, 2, 3), tree.GetVariable("dest").GetValue());
                Assert.Equal(new List<long> { 4, 5 }, tree.GetVariable("uids").GetValue());
                Assert.Equal(7L, tree.GetVariable("big").GetValue());
            }
            finally
            {
                Unhook(tree);
            }
        }

        [Fact]
        public void TaskOutsideADebugTreeHasNoEntityAndFails()
        {
            // A plain BehaviorTree rather than a debug tree: its set-int task finds no entity and
            // must fail.
            var go = new GameObject("plain");
            var tree = go.AddComponent<BehaviorTree>();
            tree.GetBehaviorSource().RootTask = new AISetInt { value = Value(1), store_result = Named("x") };
            // StartWhenEnabled is off, so EnableBehavior plus one manager Tick runs the tree once
            // without the game core's frame.
            tree.StartWhenEnabled = false;
            tree.EnableBehavior();
            Behavior.CreateBehaviorManager().Tick(tree);
            Assert.Equal(TaskStatus.Failure, tree.ExecutionStatus);
            Object.DestroyImmediate(go);
        }

        [Fact]
        public void EntityTreeRunsItsTasksOnTheEntitysNativeObjectInTheEditorUntilTheEntityDisappears()
        {
            // The entity tests use different uids, 90001 to 90004, so their native objects do not
            // meet in the object manager.
            const ulong uid = 90001;
            var ai = HeldEntity(uid);
            var entity = MEntityMgr.singleton.GetObject(uid);
            MGameContext.singleton.IsGameRunningMode = false; // the game editor, where entities have native objects
            // The object is named with the uid. That name is the only link shown here from this
            // tree to the entity.
            var go = new GameObject(uid.ToString());
            go.SetActive(false);
            var tree = go.AddComponent<DebugBehaviorTree>();
            tree.GetBehaviorSource().RootTask = new AISetInt { value = Value(5), store_result = Named("hp") };
            var board = ai.GetSharedData();
            var hp = board.CreateIndexByName("hp", SharedData.SharedDataType.kSharedDataInt);
            try
            {
                go.SetActive(true);
                ROGameProxy.Update(0.1f);
                Assert.Equal(TaskStatus.Success, tree.ExecutionStatus);
                // The set-int task must have written 5 into the hp slot of the native AI
                // component's blackboard.
                Assert.Equal(5, board.GetIntByIndex(hp));

                // After the disappear event the tree must no longer run, so the hp reset to 0
                // survives the next core update.
                MEventMgr.singleton.FireEvent(MEventType.MEvent_Entity_Disappear, entity, null);
                board.SetIntByIndex(hp, 0);
                ROGameProxy.Update(0.1f);
                Assert.Equal(0, board.GetIntByIndex(hp));
            }
            finally
            {
                // Restores running mode and clears the component's tick callback before the entity
                // is removed from both the managed and the native managers.
                MGameContext.singleton.IsGameRunningMode = true;
                ai.SetEditorTickCallback(null);
                Object.DestroyImmediate(go);
                MEntityMgr.singleton.DeleteObject(uid);
                ROGameProxy.GetObjectManager().DeleteObject(uid);
            }
        }

        [Fact]
        public void SceneTreeReadFromTheDataRunsItsTasksOnTheSceneAIWithTheGamesFrames()
        {
            // The tree: a Sequence sets rage to 7 and checks 7 >= 5, then a Selector runs. The
            // Selector's first child, rage < 3, fails, so its second child copies bonus into calm,
            // giving the 7 and 2 asserted below.
            _game.Write("Resources/AI/SceneTree.json",
                "{\"Variables\": [{\"Type\": \"SharedInt\", \"Name\": \"bonus\", \"Value\": 2}],\n" +
                " \"RootTask\": {\"Type\": \"Sequence\", \"Children\": [\n" +
                "  {\"Type\": \"AISetInt\", \"value\": 7, \"store_result\": {\"Name\": \"rage\"}},\n" +
                "  {\"Type\": \"AIIntComparison\", \"cmp_type\": \"kCmpTypeGreaterOrEqualTo\", \"int1\": {\"Name\": \"rage\"}, \"int2\": 5},\n" +
                "  {\"Type\": \"Selector\", \"Children\": [\n" +
                "   {\"Type\": \"AIIntComparison\", \"cmp_type\": \"kCmpTypeLessThan\", \"int1\": {\"Name\": \"rage\"}, \"int2\": 3},\n" +
                "   {\"Type\": \"AISetInt\", \"value\": {\"Name\": \"bonus\"}, \"store_result\": {\"Name\": \"calm\"}}]}]}}\n");
            // The SceneAI object carries the scene tree and a behavior manager, and its
            // externalBehavior field points at the JSON tree above.
            _game.Write("Resources/AI/SceneAI.prefab",
                "SceneAI : DebugBehaviorTreeScene, BehaviorDesigner.Runtime.BehaviorManager\n" +
                "  @DebugBehaviorTreeScene.externalBehavior = AI/SceneTree\n");
            // Created through the resource loader like any prefab, so the tree comes from the data
            // and not from code.
            var go = MResLoader.singleton.CreateObjFromPool("AI/SceneAI");
            var scene = go.GetComponent<DebugBehaviorTreeScene>();
            try
            {
                SetBoard(scene, "bonus", 2); // the blackboard's value over the tree's, each tick
                // Two game frames drive the tree, without a direct ROGameProxy.Update call.
                _game.RunFrames(2);
                var board = scene.GetShared();
                Assert.Equal(7, board.GetIntByIndex(board.CreateIndexByName("rage", SharedData.SharedDataType.kSharedDataInt)));
                Assert.Equal(2, board.GetIntByIndex(board.CreateIndexByName("calm", SharedData.SharedDataType.kSharedDataInt)));
            }
            finally
            {
                Unhook(scene);
            }
        }

        // Effects test scene: the effects of the name list played for their lifetime, their frame statistics written.

        [Fact]
        public void EffectTestSceneRunsTheChosenEffectForItsLifetimeAndWritesItsFrameStatistics()
        {
            // Two effects in the name list. With start number 2 and screen number 3 below, the
            // assertions expect effect b shown three times.
            _game.Write("Resources/FxNamePath.asset", "{\"FxInfoList\":[{\"Name\":\"a\",\"Path\":\"Fx/A.prefab\"},{\"Name\":\"b\",\"Path\":\"Fx/B.prefab\"}]}");
            _game.Write("Resources/Fx/A.prefab", "A");
            _game.Write("Resources/Fx/B.prefab", "B");
            string cache = Path.Combine(_game.Data, "Cache");
            // Old statistics files are deleted first so that Assert.Single sees only this run's
            // file.
            foreach (var f in Directory.GetFiles(cache, "ATV_*")) File.Delete(f);
            // The scene as the player opens it for its third argument: the buttons, labels and number fields wired by the data.
            string wiring = "FX Test : FXTools.FXTestEntrance\n  @FXTestEntrance.OriginTransform = Origin\n  Origin\n";
            // Every GameObject field of the entrance gets a same-named child with both a Text and
            // an InputField, whichever component the scene reads from it.
            foreach (var f in typeof(FXTools.FXTestEntrance).GetFields())
                if (f.FieldType == typeof(GameObject)) wiring += "  @FXTestEntrance." + f.Name + " = " + f.Name + "\n  " + f.Name + " : UnityEngine.UI.Text, UnityEngine.UI.InputField\n";
            // With captureFramerate at 4, each frame advances game time by 0.25 s whatever the
            // real time, so the effect's lifetime ends after a fixed number of frames. The old
            // rate is restored in finally.
            int rate = Time.captureFramerate;
            Time.captureFramerate = 4;
            GameObject go = PlayerLoopRunner.OpenScene(_game.Write("Scenes/FXTools.FXTestEntrance.prefab", wiring));
            var scene = go.GetComponent<FXTools.FXTestEntrance>();
            try
            {
                _game.RunFrames(1);
                // Mode 3, then the start number and screen count are typed into their input fields
                // before StartTest reads them.
                scene.ModeSelect(3);
                scene.IFStartNo.GetComponent<UnityEngine.UI.InputField>().text = "2";
                scene.IFScreenNUm.GetComponent<UnityEngine.UI.InputField>().text = "3";
                scene.StartTest();
                Assert.Equal(3, scene.OriginTransform.childCount);
                // 25 frames at 0.25 s each are 6.25 s of game time. By then the three copies must
                // be gone and the buttons shown again.
                _game.RunFrames(25);
                Assert.Equal(0, scene.OriginTransform.childCount);
                Assert.True(scene.Btns.activeSelf);
                var file = Assert.Single(Directory.GetFiles(cache, "ATV_*.csv"));
                // Exactly one statistics line, for effect number 2, named b.
                Assert.Equal(new[] { "2,b,20,5000,250,250,250,0" }, File.ReadAllLines(file));
            }
            finally
            {
                Time.captureFramerate = rate;
                Object.DestroyImmediate(go);
                foreach (var f in Directory.GetFiles(cache, "ATV_*")) File.Delete(f);
            }
        }

        [Fact]
        public void ObserverSceneDressesItsRoleInTheFirstAvatarPackOfItsData()
        {
            // The female avatar pack maps the park entry to a body and an idle clip, and the clip
            // asset has length 1.5.
            _game.Write("Resources/Observer/Female0.asset", "{\"park\":{\"body\":\"Novice_F_Body\",\"idleClipPath\":\"Anims/\",\"idleClip\":\"Novice_F_Idle\"}}");
            _game.Write("Resources/Anims/Novice_F_Idle.anim", "length 1.5");
            _game.Write("Resources/Controller/Observer.controller", "Idle\nRun\nAction\n");
            // Entries starting with res: name a resource path, while the others name children of
            // the scene object.
            string wiring = "Observer : PlayerObserver.Observer\n  @Observer.role = Role\n  @Observer.female = Role/Female\n" +
                "  @Observer.controller = res:Controller/Observer\n  @Observer.femaleAvatarPacks = res:Observer/Female0\n" +
                "  Role : CharacterController\n    Female : SkinnedMeshRenderer, Animator\n";
            // Each of the four dropdowns is a child with a RectTransform and a Dropdown, wired to
            // its matching Popup field.
            foreach (string popup in new[] { "type", "idle", "run", "action" })
                wiring += "  @Observer." + popup + "Popup = " + popup + "\n  " + popup + " : RectTransform, UnityEngine.UI.Dropdown\n";
            GameObject go = PlayerLoopRunner.OpenScene(_game.Write("Scenes/PlayerObserver.Observer.prefab", wiring));
            try
            {
                // Idle is played on the female's Animator, and the length reported for it shows
                // which clip it runs.
                Animator female = go.transform.Find("Role/Female").GetComponent<Animator>();
                female.Play("Idle");
                Assert.Equal(1.5f, female.GetCurrentAnimatorStateInfo(0).length); // the pack's idle clip over the controller's Idle
            }
            finally
            {
                Object.DestroyImmediate(go);
            }
        }

        [Fact]
        public void SkillPreviewPauseStopsTimeAndResumeRestoresItsScale()
        {
            // MSkillScene keeps the scale passed to SetTimeScale and restores it when Pause is
            // turned off: 2, then 0 while paused, then 2 again.
            var scene = new MSkillScene();
            try
            {
                scene.SetTimeScale(2);
                scene.Pause = true;
                Assert.Equal(0f, Time.timeScale);
                scene.Pause = false;
                Assert.Equal(2f, Time.timeScale);

                // MSkillShell is started with MakeEntrance and updated until MUpdater reports
                // done. Its Pause then takes effect on the next Update: 0 while paused, and the
                // earlier 1 afterwards.
                Time.timeScale = 1;
                MSkillShell.singleton.MakeEntrance();
                while (!MUpdater.singleton.IsUpdateDone) MSkillShell.singleton.Update();
                MSkillShell.singleton.Pause = true;
                MSkillShell.singleton.Update();
                Assert.True(MSkillShell.singleton.Pause);
                Assert.Equal(0f, Time.timeScale);
                MSkillShell.singleton.Pause = false;
                MSkillShell.singleton.Update();
                Assert.Equal(1f, Time.timeScale);
            }
            finally
            {
                // Reset in finally so that a failing assertion does not leave time stopped for
                // other tests.
                Time.timeScale = 1;
            }
        }

        // Table editors read the table files of the game.

        [Fact]
        public void TableEditorReadsTheSameTableFileAsTheGame()
        {
            // Two barrow rows. Id 3 is absent, so the editor lookup for it must give null.
            _game.Write("StreamingAssets/Table/BarrowTable.txt", "Id:int\tName:string\tPrefab:string\tIdleAnim:string\tRunAnim:string\n1\tcart\tPrefabs/Cart\tidle\trun\n2\tbarrow\tPrefabs/Barrow\tidle2\trun2\n");
            MCppTableLoader.singleton.ReadFile("BarrowTable");
            MEditorTableReader.LoadTable("BarrowTable");
            // The editor table must give the same prefab for row 2 as the game's table.
            Assert.Equal(BarrowTable.singleton.GetById(2).Prefab, BarrowTableEditor.singleton.GetById(2).Prefab);
            Assert.Equal("run2", BarrowTableEditor.singleton.GetById(2).RunAnim);
            Assert.Null(BarrowTableEditor.singleton.GetById(3));
            // Both loaders unload the table so that neither keeps the test rows.
            MEditorTableReader.UnloadTable("BarrowTable");
            MCppTableLoader.singleton.UnloadTable("BarrowTable");
        }

        [Fact]
        public void EditorTableLoaderNamesTablesByTheirGameNameReloadsChangesAndDropsAMissingFile()
        {
            string file = _game.Write("StreamingAssets/Table/SameScreenShowTable.txt", "Type:uint\tWeight:int\n6\t7\n");
            Assert.Null(SameScreenShowTableEditor.singleton.GetByType(6)); // read before the first load
            // The editor loader is given an Editor-suffixed name under Table/, yet must fill its
            // table from the game's SameScreenShowTable file.
            MCppEditorTableLoader.singleton.ReadFile("Table/SameScreenShowTableEditor");
            Assert.Equal(7, SameScreenShowTableEditor.singleton.GetByType(6).Weight);

            File.WriteAllText(file, "Type:uint\tWeight:int\n6\t8\n");
            // After the file changes, a reload must replace 7 with 8.
            MCppEditorTableLoader.singleton.ReloadAllTable();
            Assert.Equal(8, SameScreenShowTableEditor.singleton.GetByType(6).Weight);

            File.Delete(file);
            // With the file deleted, reading by the game name leaves the editor table unloaded and
            // without rows.
            MCppEditorTableLoader.singleton.ReadFile("SameScreenShowTable");
            Assert.False(SameScreenShowTableEditor.singleton.IsLoaded);
            Assert.Null(SameScreenShowTableEditor.singleton.GetByType(6));
            MCppEditorTableLoader.singleton.UnloadAllTable();
        }

        // Scene data: the editor's trigger data written as the game's scene file and read back.

        private static MSceneTriggerObjectData Trigger()
        {
            // One trigger object that fills many field kinds: an enum list, vectors, a nested box
            // and seat, a shape enum, an effect list and an audio list. Both scene data tests
            // start from it.
            return new MSceneTriggerObjectData
            {
                id = 7,
                options = new List<SceneTriggerObjectOpType> { SceneTriggerObjectOpType.StoOpTypePlayerEnter, SceneTriggerObjectOpType.StoOpTypeSeat },
                position = new f3 { x = 1.5f, y = 0, z = -2.25f },
                face = 90,
                box = new MSceneTriggerObjectRangeData { check_time = 2, scale = new f3 { x = 2, y = 1, z = 2 }, title = "door" },
                seat = new MSceneTriggerObjectSeatData { seat_path = new List<string> { "seat/a" }, scene_obj_table_id = 3 },
                shape_type = SceneTriggerObjectShapeType.StObjectShapeTypeSphere,
                fx_list = new List<MSceneFxData> { new MSceneFxData { fx_id = 11, offset = new f3 { y = 1 } } },
                audio_list = new List<string> { "bell" },
            };
        }

        [Fact]
        public void SceneTriggerDataWrittenAsTheSceneFileReadsBackTheSame()
        {
            var scene = new MSceneData { scene_trigger_objects = new List<MSceneTriggerObjectData> { Trigger() } };
            string path = Path.Combine(_game.Data, "scene7.bytes");
            // CopyToProto maps the editor class to the PbLocal protobuf type, which is serialized
            // to the file. CopyPbToXml below maps the parsed message back.
            File.WriteAllBytes(path, ((IMessage)PbTool.CopyToProto(typeof(PbLocal.MSceneData), scene)).ToByteArray());

            var pb = PbLocal.MSceneData.Parser.ParseFrom(File.ReadAllBytes(path));
            var back = ((MSceneData)PbTool.CopyPbToXml(pb, typeof(MSceneData))).scene_trigger_objects[0];
            Assert.Equal(7, back.id);
            Assert.Equal(Trigger().options, back.options);
            // The -2.25 position and the box scale of 1 check that negative and fractional floats
            // survive the round trip.
            Assert.Equal(-2.25f, back.position.z);
            Assert.Equal("door", back.box.title);
            Assert.Equal(1f, back.box.scale.y);
            Assert.Equal("seat/a", back.seat.seat_path[0]);
            Assert.Equal(SceneTriggerObjectShapeType.StObjectShapeTypeSphere, back.shape_type);
            Assert.Equal(11, back.fx_list[0].fx_id);
            Assert.Equal(new[] { "bell" }, back.audio_list);
        }

        [Fact]
        public void TriggerCloneTakesTheDataOfItsOperationsDropsEmptyFxAndModelAndCopiesTheLists()
        {
            var src = Trigger();
            // Adds a click payload, a model with an empty path, an effect with id 0, and an effect
            // whose offset is only 0.0005.
            src.click = new MSceneTriggerObjectClickData { button_context = "sit" };
            src.model = new MSceneTriggerObjectModelData { model_path = "" };
            src.fx_list.Add(new MSceneFxData { fx_id = 0 });
            src.fx_list.Add(new MSceneFxData { fx_id = 12, offset = new f3 { x = 0.0005f } });
            // The asserts expect the clone to drop the empty model and the click, which neither
            // player-enter nor seat uses, and to keep box and seat by reference. In its effect
            // list the id-0 entry is null and the tiny offset is gone, and the audio list is a new
            // list holding the same strings.
            var copy = MSceneDataPbTool.Clone(src);
            Assert.Equal(7, copy.id);
            Assert.Null(copy.model);
            Assert.Same(src.box, copy.box);
            Assert.Same(src.seat, copy.seat);
            Assert.Null(copy.click);
            Assert.Same(src.fx_list[0], copy.fx_list[0]);
            Assert.Null(copy.fx_list[1]);
            Assert.Null(copy.fx_list[2].offset);
            Assert.NotSame(src.audio_list, copy.audio_list);
            Assert.Equal(src.audio_list, copy.audio_list);
        }

        [Fact]
        public void WallCloneCopiesOnlyThePayloadOfItsType()
        {
            // A photo wall that also carries fog data and a dungeon wall effect id. Only id and
            // photoId must come across, with the fog null and the effect id 0.
            var wall = new MSceneWallData { wallType = PbLocal.Xml.SceneWallType.SceneWallType_Photo, id = 4, photoId = 30, FogData = new MSceneFogData(), dungeonWallFxId = 9 };
            var copy = wall.Clone();
            Assert.Equal(30, copy.photoId);
            Assert.Equal(4, copy.id);
            Assert.Null(copy.FogData);
            Assert.Equal(0, copy.dungeonWallFxId);
        }

        [Fact]
        public void ProtoToolWritesTheProtoAndAppendsTheXmlDescriptions()
        {
            // ChangeToProto gives proto3 text for MSceneFxData, numbering its fields from 1 and
            // including its enum FxLifeTimeType, which starts at 0.
            string proto = PbTool.ChangeToProto(typeof(MSceneFxData));
            Assert.StartsWith("syntax = \"proto3\";\npackage PbLocal;", proto);
            Assert.Contains("message MSceneFxData{\n   f3 offset=1;\n   int32 fx_id=2;", proto);
            Assert.Contains("enum FxLifeTimeType{\n   FxLifeTimeType_OnCreate=0;", proto);

            string pbl = PathUtils.PB_TOOL_XML_DATA_DIRT + "/pbl_unclassified.xml";
            string enuml = PathUtils.PB_TOOL_XML_ENUM_DIRT + "/enuml_unclassified.xml";
            // Deletes both unclassified XML files before and after, so the lists read back hold
            // only what this test writes.
            void Drop() { foreach (var f in new[] { pbl, enuml }) if (File.Exists(f)) File.Delete(f); }
            Drop();
            try
            {
                // Two calls write to the same unclassified files: first the seat data, then the
                // effect data and its f3 field type, in the order the name list checks.
                PbTool.ChangeToXml(typeof(MSceneTriggerObjectSeatData), null, "");
                PbTool.ChangeToXml(typeof(MSceneFxData), "", null);
                var data = SerializeUtil.DeserializeXml<List<ProtoGen.PGLocalData>>(pbl);
                Assert.Equal(new[] { "MSceneTriggerObjectSeatData", "MSceneFxData", "f3" }, data.ConvertAll(d => d.Name));
                // seat_path must be described as a repeated string, and the next field as int32.
                Assert.Equal("seat_path string REPEAT", data[0].Fields[0].variableName + " " + data[0].Fields[0].typeName + " " + data[0].Fields[0].specify);
                Assert.Equal("int32", data[0].Fields[1].typeName);
                var enums = SerializeUtil.DeserializeXml<List<ProtoGen.PGLocalEnum>>(enuml);
                Assert.Equal("FxLifeTimeType", enums[0].Name);
                // The enum's second entry must have the value 1.
                Assert.Equal(1, enums[0].Fields[1].Value);
            }
            finally
            {
                Drop();
            }
        }

        // AI nodes on the blackboard, the game core's clock and the entities the object manager holds.

        // The object manager only holds the pointer of a native object that a test makes; the test's
        // wrapper owns it and frees it when collected, so the wrappers are kept here.
        private static readonly List<ROObject> heldNatives = new List<ROObject>();

        private static ROAIComponent HeldEntity(ulong uid)
        {
            // The native object gets the uid and an AI component with its shared data set up, and
            // is added to the core's object manager.
            var native = new ROObject();
            native.SetUUID(uid);
            var ai = new ROAIComponent();
            ai.InitSharedData();
            native.AttachComponent(ai.ConvertTo<SWIGTYPE_p_ROGameLibs__ROComponent>(false));
            ROGameProxy.GetObjectManager().AddObject(native);
            heldNatives.Add(native);
            var entity = new MDummy();
            // UID is set through reflection on MObject, and the dummy entity then goes into the
            // managed entity manager under the same uid.
            typeof(MObject).GetProperty("UID").SetValue(entity, uid);
            MEntityMgr.singleton.AddObject(entity);
            // The AI component is returned so that tests can read its blackboard and clear its
            // tick callback.
            return ai;
        }

        private static Sequence Seq(params BehaviorDesigner.Runtime.Tasks.Task[] tasks)
        {
            var seq = new Sequence();
            // Children get indices 0, 1 and so on, in argument order.
            for (int i = 0; i < tasks.Length; i++) seq.AddChild(tasks[i], i);
            return seq;
        }

        [Fact]
        public void CooldownCountsTheCoreClockInMillisecondsAndADelayedEventReachesTheSceneAIOnceDue()
        {
            const ulong uid = 90002;
            var ai = HeldEntity(uid);
            ROGameProxy.Update(0.1f); // the core clock past the first cooldown
            // The scene tree receives events. It stores the event name into ev, the sender's uid
            // into from and the int argument into n, and leaves the other outputs unnamed.
            var scene = SceneTree(new AIReceiveEvent
            {
                store_event = new SharedString { Name = "ev" }, store_position = new SharedVector3(), store_face_degree = new SharedFloat(),
                store_uuid = new SharedLong { Name = "from" }, store_transform = new SharedTransform(), store_level = new SharedInt(),
                store_profession_id = new SharedInt(), store_sex = new SharedInt(), store_float_arg = new SharedFloat(), store_int_arg = Named("n")
            });
            MGameContext.singleton.IsGameRunningMode = false;
            var go = new GameObject(uid.ToString());
            go.SetActive(false);
            var tree = go.AddComponent<DebugBehaviorTree>();
            // The entity tree waits out a 0.1 s cooldown, recorded in last, then sends alarm with
            // int argument 4 after a 0.1 s delay.
            tree.GetBehaviorSource().RootTask = Seq(
                new AICooldown { cd_time = new SharedFloat { Value = 0.1f }, last_check_time = new SharedFloat { Name = "last" } },
                new AISendEvent { target_type = Value(0), event_type = new SharedString { Value = "alarm" }, delaty_time = new SharedFloat { Value = 0.1f }, float_arg = new SharedFloat(), int_arg = Value(4) });
            try
            {
                go.SetActive(true);
                var seen = new List<string>();
                // Six updates of 0.05 s each. The entity tree succeeds on every other update, 0.1
                // s apart. From the third update on, the scene tree succeeds on those same
                // updates, when the event sent two updates earlier comes due.
                for (int i = 0; i < 6; i++)
                {
                    ROGameProxy.Update(0.05f);
                    seen.Add(tree.ExecutionStatus + "/" + scene.ExecutionStatus);
                }
                Assert.Equal(new[] { "Success/Failure", "Failure/Failure", "Success/Success", "Failure/Failure", "Success/Success", "Failure/Failure" }, seen);
                var board = scene.GetShared();
                // ev, from and n must hold the event name, the sender's uid and the int argument
                // 4.
                Assert.Equal("alarm", board.GetStringByIndex(board.CreateIndexByName("ev", SharedData.SharedDataType.kSharedDataString)));
                Assert.Equal((long)uid, board.GetInt64ByIndex(board.CreateIndexByName("from", SharedData.SharedDataType.kSharedDataInt64)));
                Assert.Equal(4, board.GetIntByIndex(board.CreateIndexByName("n", SharedData.SharedDataType.kSharedDataInt)));
            }
            finally
            {
                MGameContext.singleton.IsGameRunningMode = true;
                ai.SetEditorTickCallback(null);
                Object.DestroyImmediate(go);
                MEntityMgr.singleton.DeleteObject(uid);
                ROGameProxy.GetObjectManager().DeleteObject(uid);
                Unhook(scene);
            }
        }

        [Fact]
        public void GroupNodesKeepTheFirstOfTheGroupAndTakeOnlyAnEntityTheObjectManagerHolds()
        {
            // Two native entities are held. The group written below adds 5, which the object
            // manager does not hold.
            HeldEntity(90003);
            HeldEntity(90004);
            var group = new SharedLongList { Name = "group" };
            // Find-end keeps at most 2 group members, storing them back into group and the first
            // uid into first. Index-to-transform then takes group entry 1 as pick.
            var tree = SceneTree(Seq(
                new AINewGroupFindEnd { random = Value(0), maxnum = Value(2), store_entitys = group, store_uuid = new SharedLong { Name = "first" } },
                new AINewGroupIndexToTransform { index = Value(1), store_groups = group, store_transform = new SharedTransform { Name = "pick" } }));
            var board = tree.GetShared();
            var groupSlot = board.CreateIndexByName("group", SharedData.SharedDataType.kSharedDataVectorInt64);
            try
            {
                board.SetVectorInt64ByIndex(groupSlot, new LongVector(new long[] { 90003, 90004, 5 }));
                ROGameProxy.Update(0.1f);
                Assert.Equal(TaskStatus.Success, tree.ExecutionStatus);
                // The uid 5 must be dropped, leaving 90003 and 90004, with 90004 at index 1.
                Assert.Equal(new List<long> { 90003, 90004 }, new List<long>(board.GetVectorInt64ByIndex(groupSlot)));
                Assert.Equal(90003L, board.GetInt64ByIndex(board.CreateIndexByName("first", SharedData.SharedDataType.kSharedDataInt64)));
                Assert.Equal(90004UL, board.GetTransformByIndex(board.CreateIndexByName("pick", SharedData.SharedDataType.kSharedDataTransform)).GetUUID());

                // Once 90004 is deleted from the object manager, the next update must fail.
                ROGameProxy.GetObjectManager().DeleteObject(90004);
                ROGameProxy.Update(0.1f);
                Assert.Equal(TaskStatus.Failure, tree.ExecutionStatus);
            }
            finally
            {
                // 90004 was already deleted from the object manager above, so only 90003 is
                // deleted there, while both leave the entity manager.
                Unhook(tree);
                ROGameProxy.GetObjectManager().DeleteObject(90003);
                MEntityMgr.singleton.DeleteObject(90003);
                MEntityMgr.singleton.DeleteObject(90004);
            }
        }
    }
}
