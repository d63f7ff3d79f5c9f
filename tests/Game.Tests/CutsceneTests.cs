/*
 * Tests cutscene playback through MCutSceneMgr. Each cutscene is written as a timeline text under
 * Resources/CutSceneDatas and its track data as a BinaryFormatter file under Bytes/CutSceneDatas.
 * Tests play cutscenes by path or by CutSceneTable row, with the fade time set to 0 first, and run
 * frames of 0.1 s through CommandTests.Frames. They check the preparing and playing flags, the
 * bindings of the PlayableDirector on CutSceneRoot, start and end callbacks, and a teleport
 * request caught by a local GameServer. The constructor gives the game camera a Unity camera when
 * it has none.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Cinemachine;
using Cinemachine.Timeline;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using Xunit;
using ZalnoRel;

namespace Game.Tests
{
    [Collection("Game")]
    public class CutsceneTests
    {
        private readonly GameFixture _game;

        public CutsceneTests(GameFixture game)
        {
            _game = game;
            if (MScene.singleton.GameCamera.UCam == null) // the scene's main camera, as the game takes it
            {
                var cam = new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
                cam.gameObject.AddComponent<MSkyboxBuffer>();
                MScene.singleton.GameCamera.InitCamera(cam);
            }
        }

        /// <summary>Writes a cutscene as the maker's tools do: shared data by BinaryFormatter beside its timeline.</summary>
        private void WriteCutscene(string path, string timeline, MCutSceneData data = null)
        {
            // The file name is the last path segment. For example, "Test/Shake" gives
            // Test/Shake/Shake.playable and Test/Shake/Shake.bytes.
            string name = path.Substring(path.LastIndexOf('/') + 1);
            _game.Write("Resources/CutSceneDatas/" + path + "/" + name + ".playable", timeline);
            // Writing empty text gives the file's full path, and File.Create then overwrites it
            // with the serialized data. Null data is saved as an empty track list.
            string file = _game.Write("Bytes/CutSceneDatas/" + path + "/" + name + ".bytes", "");
            using (var s = File.Create(file))
#pragma warning disable SYSLIB0011
                new BinaryFormatter().Serialize(s, data ?? new MCutSceneData { trackList = new List<MCutSceneTrack>() });
#pragma warning restore SYSLIB0011
        }

        [Fact]
        public void CutscenePlaysItsTimelineThroughItsTracksToItsEnd()
        {
            // a camera track named by the data (virtual camera 0 of the VcRoot prefab) and a shake track
            var data = new MCutSceneData
            {
                RootBit = ECutSceneRootType.VcRoot,
                trackList = new List<MCutSceneTrack> { new MCutSceneTrack { type = CStrackType.Cinemachine,
                    vcClips = new List<MCutSceneVirCamClip> { new MCutSceneVirCamClip { index = 0, dollyId = -1 } } } },
            };
            // A 1 s timeline with a camera clip and a shake clip over 0 to 1 s; the shake moves
            // between (1,2,3) and (1.5,2.5,3.5).
            WriteCutscene("Test/Shake", "duration 1\ntrack Cinemachine.Timeline.CinemachineTrack Cam\nclip 0 1 {}\n" +
                "track Ro.Timeline.MShakeScreenTrack Shake\n" +
                "clip 0 1 {\"minPos\":{\"x\":1,\"y\":2,\"z\":3},\"maxPos\":{\"x\":1.5,\"y\":2.5,\"z\":3.5}}", data);
            // The VcRoot prefab's one child, Vc0, is the virtual camera that index 0 of the track
            // data picks.
            _game.Write("Resources/CutSceneDatas/Test/Shake/VcRoot.prefab", "VcRoot\n  Vc0 : Cinemachine.CinemachineVirtualCamera");
            int ended = 0;
            MCutSceneMgr.singleton.DesignatedFadeTime = 0;
            // Play marks the cutscene as preparing straight away; two frames later it is playing.
            MCutSceneMgr.singleton.Play("Test/Shake", DirectorWrapMode.Hold, () => ended++);
            Assert.True(MCutSceneMgr.singleton.IsPreparing);
            CommandTests.Frames(_game, 2);
            Assert.True(MCutSceneMgr.singleton.IsPlaying);
            Assert.Equal(0, ended);
            Vector3 cam = MScene.singleton.GameCamera.UCam.transform.localPosition;
            // The camera's local position lies within the shake clip's x and z ranges.
            Assert.InRange(cam.x, 1f, 1.5f);
            Assert.InRange(cam.z, 3f, 3.5f);
            var director = GameObject.Find("CutSceneRoot").GetComponent<PlayableDirector>();
            var camTrack = ((TimelineAsset)director.playableAsset).GetOutputTracks().First();
            var brain = MScene.singleton.GameCamera.UCam.GetComponent<CinemachineBrain>();
            Assert.NotNull(brain);
            // Playing adds a CinemachineBrain to the game camera and binds it to the first track.
            Assert.Same(brain, director.GetGenericBinding(camTrack));
            var vc = ((CinemachineShot)camTrack.GetClips().First().asset).VirtualCamera.Resolve(director);
            Assert.Equal("Vc0", vc.name);
            // 12 more frames make 1.4 s, which is past the 1 s duration. The end callback runs
            // once, and the brain is removed again.
            CommandTests.Frames(_game, 12);
            Assert.Equal(1, ended);
            Assert.False(MCutSceneMgr.singleton.IsPlaying);
            Assert.False(MCutSceneMgr.singleton.IsPreparing);
            Assert.Null(MScene.singleton.GameCamera.UCam.GetComponent<CinemachineBrain>());
        }

        [Fact]
        public void TableRowPlaysItsSegmentsInTurnAndAMissingIdIsRefused()
        {
            // Row 5 lists two segments, Test/A and Test/B, joined by '|', with CutSceneType 1.
            _game.Write("StreamingAssets/Table/CutSceneTable.txt", "ID:int\tCutScenePath:string[]\tIsDistinguishSex:bool\tBGM:string\t" +
                "BGMCover:bool\tJumpType:int\tCutSceneType:int\tNoSnapshot:bool\tLocation:float[]\tVideoLocation:string\t" +
                "ShareID:int\tBlackCurtainId:int\tIs2D:bool\n5\tTest/A|Test/B\t\t\t\t\t1\t\t\t\t\t\t\n");
            MCppTableLoader.singleton.UnloadTable("CutSceneTable");
            MCppTableLoader.singleton.ReadFile("CutSceneTable");
            WriteCutscene("Test/A", "duration 0.5");
            WriteCutscene("Test/B", "duration 0.3");

            var errors = new StringWriter();
            TextWriter stderr = Console.Error;
            Console.SetError(errors); // the game's log (MDebug) writes its errors there
            int started = 0, ended = 0;
            float maxTime = 0; // PlayTime counts on over the segments
            try
            {
                // Row 6 does not exist: an error is logged, nothing prepares, and the start
                // callback is not counted.
                MCutSceneMgr.singleton.PlayImmById(6, DirectorWrapMode.Hold, () => ended++, () => started++);
                Assert.Contains("CutScene table id:6 is not exist", errors.ToString());
                Assert.False(MCutSceneMgr.singleton.IsPreparing);

                MCutSceneMgr.singleton.DesignatedFadeTime = 0;
                MCutSceneMgr.singleton.PlayImmById(5, DirectorWrapMode.Hold, () => ended++, () => started++);
                CommandTests.Frames(_game, 2);
                Assert.True(MCutSceneMgr.singleton.IsPlaying);
                // the second segment starts after two fade times of real time
                for (int i = 0; i < 80 && ended == 0; i++)
                {
                    CommandTests.Frames(_game, 1);
                    // Between the segments the manager is preparing rather than playing, so either
                    // flag, or the end, passes.
                    Assert.True(MCutSceneMgr.singleton.IsPlaying || MCutSceneMgr.singleton.IsPreparing || ended == 1);
                    maxTime = Math.Max(maxTime, MCutSceneMgr.singleton.PlayTime);
                    System.Threading.Thread.Sleep(50);
                }
            }
            finally
            {
                Console.SetError(stderr);
            }
            // The start and end callbacks run once for the whole row, not once per segment.
            Assert.Equal(1, started);
            Assert.Equal(1, ended);
            // The segments last 0.5 and 0.3 s, 0.8 s together, so the highest PlayTime seen falls
            // between 0.6 and 0.8.
            Assert.InRange(maxTime, 0.6f, 0.8f);
            Assert.False(MCutSceneMgr.singleton.IsPlaying);
        }

        [Fact]
        public void AnimationTrackPlaysItsClipOnTheModelItIsBoundTo()
        {
            // The instance is dropped; only its set-up of the tables and the Poring prefab is
            // needed.
            new EntitiesTests(_game); // the entity tables: monster 7, whose model carries an Animator
            _game.Write("Resources/Controller/MCutSceneAnimator.controller", "Action");
            _game.Write("Resources/CutSceneDatas/Test/Wave/Hand.anim", "length 0.8");
            // One animation track on monster 7, goIndex 1, playing the 0.8 s Hand clip.
            var data = new MCutSceneData
            {
                trackList = new List<MCutSceneTrack> { new MCutSceneTrack { type = CStrackType.MAnimation,
                    modelData = new MCutSceneModelData { goType = CSmodelType.Monster, goId = 7, goIndex = 1 },
                    modelClips = new List<MCutSceneAnimClip> { new MCutSceneAnimClip { path = "CutSceneDatas/Test/Wave/Hand.anim" } } } },
            };
            WriteCutscene("Test/Wave", "duration 1\ntrack Ro.Timeline.MAnimationTrack Poring\nclip 0 1 {}", data);
            MCutSceneMgr.singleton.DesignatedFadeTime = 0;
            MCutSceneMgr.singleton.Play("Test/Wave");
            CommandTests.Frames(_game, 4);
            var director = GameObject.Find("CutSceneRoot").GetComponent<PlayableDirector>();
            // The animation track is bound to the model GameObject, which carries the Animator.
            var model = (GameObject)director.GetGenericBinding(((TimelineAsset)director.playableAsset).GetOutputTracks().First());
            AnimatorStateInfo state = model.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0);
            Assert.True(state.IsName("Action"));
            // The Action state plays the Hand clip, so the state length is the clip's 0.8 s.
            Assert.Equal(0.8f, state.length);
            // 12 more frames bring the total to 1.6 s, which is past the 1 s timeline.
            CommandTests.Frames(_game, 12);
            Assert.False(MCutSceneMgr.singleton.IsPlaying);
        }

        [Fact]
        public void RowWithALocationAsksTheServerToTeleportThereWhenItStops()
        {
            // Row 7 plays Test/C and holds the location 3|0|4.5 in its float[] cell.
            _game.Write("StreamingAssets/Table/CutSceneTable.txt", "ID:int\tCutScenePath:string[]\tIsDistinguishSex:bool\tBGM:string\t" +
                "BGMCover:bool\tJumpType:int\tCutSceneType:int\tNoSnapshot:bool\tLocation:float[]\n7\tTest/C\t\t\t\t\t1\t\t3|0|4.5\n");
            MCppTableLoader.singleton.UnloadTable("CutSceneTable");
            MCppTableLoader.singleton.ReadFile("CutSceneTable");
            var location = CutSceneTable.singleton.GetByID(7).Location; // a float sequence cell
            Assert.Equal(new[] { 3f, 0f, 4.5f }, Enumerable.Range(0, location.Count).Select(i => location[i]));
            WriteCutscene("Test/C", "duration 0.2");
            var server = new GameServer.Server();
            try
            {
                // The client must be connected to the local server for the teleport request to be
                // caught.
                Assert.True(MNetClient.singleton.Connect(server.Host, server.Port));
                int ended = 0;
                MCutSceneMgr.singleton.DesignatedFadeTime = 0;
                MCutSceneMgr.singleton.PlayImmById(7, DirectorWrapMode.Hold, () => ended++);
                GameServer.Frame teleport = null;
                for (int i = 0; i < 80 && teleport == null; i++)
                {
                    CommandTests.Frames(_game, 1);
                    // The server's received frames are searched after every frame until the
                    // teleport request shows up.
                    teleport = server.Received().Find(f => f.ProtocolId == 1128746137u); // RpcC2G_CutSceneTeleport
                    System.Threading.Thread.Sleep(20);
                }
                Assert.Equal(1, ended);
                Assert.NotNull(teleport);
                // The request carries the table row id, which is 7.
                Assert.Equal(7, TALNEVEX.CutSceneTeleportArg.Parser.ParseFrom(teleport.Payload).Id);
            }
            finally
            {
                MNetClient.singleton.CloseConnection();
                MNetClient.singleton.NetLoginStep = ENetLoginStep.Begin;
                _game.RunFrames(1);
                server.Dispose();
            }
        }
    }
}
