/*
 * Checks, against the shared game fixture, how the resource loader pools prefab instances, how a
 * missing resource is reported, and how saved player and quality settings return after the player
 * loop is restarted. Each test first writes its data files through the fixture and then drives the
 * game singletons directly. ErrorsOf captures what a call prints to Console.Error so that the
 * missing-path messages can be asserted. The tests that load a table or change a grade undo it in
 * finally so that the shared state stays as the start left it.
 */
using System;
using System.IO;
using MoonCommonLib;
using UnityEngine;
using Xunit;
using ZalnoRel;

namespace Game.Tests
{
    /// <summary>
    /// The "Game" collection keeps these tests from running in parallel with the other fixture
    /// users, since they all share the same singletons.
    /// </summary>
    [Collection("Game")]
    public class ResourcesTests
    {
        private readonly GameFixture _game;

        public ResourcesTests(GameFixture game)
        {
            _game = game;
        }

        /// <summary>
        /// Swaps Console.Error for a StringWriter while the action runs and returns everything
        /// written to it. The finally restores the previous writer even when the action throws, so
        /// later output still reaches the real error stream.
        /// </summary>
        internal static string ErrorsOf(Action action)
        {
            TextWriter old = Console.Error;
            var errors = new StringWriter();
            Console.SetError(errors);
            try { action(); } finally { Console.SetError(old); }
            return errors.ToString();
        }

        [Fact]
        public void APrefabLoadedTwiceComesTheSecondTimeFromThePool()
        {
            // The prefab text gives a RectTransform root with one child named Child, which the
            // Find below looks up.
            _game.Write("Resources/UI/Prefabs/PoolProbe.prefab", "PoolProbe : RectTransform\n  Child\n");
            GameObject first = MResLoader.singleton.CreateObjFromPool("UI/Prefabs/PoolProbe");
            Assert.NotNull(first.transform.Find("Child"));
            // Returning the instance to the pool makes the next create hand back that same object.
            // A third create, while the second is still out, must get a new one.
            MResLoader.singleton.DestroyObj(first);
            GameObject second = MResLoader.singleton.CreateObjFromPool("UI/Prefabs/PoolProbe");
            Assert.Same(first, second);
            GameObject third = MResLoader.singleton.CreateObjFromPool("UI/Prefabs/PoolProbe");
            Assert.NotSame(second, third);

            // Passing false destroys the instance instead of pooling it. After one frame, Unity's
            // overloaded == reports it as null, and the next create cannot return it.
            MResLoader.singleton.DestroyObj(third, false);
            _game.RunFrames(1);
            Assert.True(third == null);
            Assert.NotSame(third, MResLoader.singleton.CreateObjFromPool("UI/Prefabs/PoolProbe"));

            // A held asset whose instances were all destroyed unpooled is let go when unheld.
            var asset = new GameObject("HeldProbe");
            // The asset goes straight into the asset pool under a numeric key, without any path
            // lookup.
            MResAssetPool.singleton.AddAssetToPool(0x48454C44, asset);
            var held = (GameObject)MResGoPool.singleton.CreateObj(asset, false);
            // Holding the pool, destroying its only instance unpooled and then unholding leaves
            // the asset unreferenced, so RemoveUnrefAssets must drop it.
            MResGoPool.singleton.HoldGoPool(asset);
            MResLoader.singleton.DestroyObj(held, false);
            MResGoPool.singleton.UnholdGoPool(asset);
            MResAssetPool.singleton.RemoveUnrefAssets();
            Assert.Null(MResAssetPool.singleton.GetAssetInPool(0x48454C44));
        }

        [Fact]
        public void AResourceThatIsNotThereTakesTheLoadersMissingPath()
        {
            GameObject go = null;
            // The sync path returns null and logs the location with .prefab appended, as the
            // Contains below expects.
            string errors = ErrorsOf(() => go = MResLoader.singleton.CreateObjFromPool("UI/Prefabs/NotThere"));
            Assert.Null(go);
            Assert.Contains("Cannot find asset in pool, location=UI/Prefabs/NotThere.prefab", errors);

            bool called = false;
            UnityEngine.Object loaded = null;
            errors = ErrorsOf(() =>
            {
                // The async path must still call back, with a null object, so the callback is
                // where the failure is observed.
                MResLoader.singleton.CreateObjAsync("UI/Prefabs/NotThereEither", (obj, cb, id) => { called = true; loaded = obj; });
                // The frames run inside the capture so that the error the async load logs is
                // caught as well.
                UiTests.Frames(_game, 3);
            });
            Assert.True(called);
            Assert.Null(loaded);
            Assert.Contains("NotThereEither", errors);
        }

        [Fact]
        public void ASettingChangedAndSavedIsThereAfterARestartWithTheChatDefaultsOfTheConfig()
        {
            // The table is written and read before LoadGloableSetting because the chat defaults
            // asserted below come from its OrgAudioSetting row.
            _game.Write("StreamingAssets/Table/GlobalTable.txt", "Name:string\tValue:string\nOrgAudioSetting\t1|3\n");
            MCppTableLoader.singleton.ReadFile("GlobalTable"); // as MGame's table preload does
            try
            {
                MPlayerSetting setting = MPlayerSetting.singleton;
                setting.LoadGloableSetting();
                // With no saved value, the first load gives 30. The setter then changes it to 60,
                // and PlayerPrefs.Save persists it.
                Assert.Equal(30, setting.TargetFrameRate);
                setting.TargetFrameRate = 60;
                PlayerPrefs.Save();

                // The restart stands in for a new launch. The reload must take 60 from the saved
                // prefs and also apply it to Application.targetFrameRate.
                PlayerLoopRunner.Start(_game.Data);
                setting.LoadGloableSetting();
                Assert.Equal(60, setting.TargetFrameRate);
                Assert.Equal(60, Application.targetFrameRate);
                Assert.True(setting.soundChatData.ChatTeamState);
                Assert.False(setting.soundChatData.ChatGuildState);
            }
            finally
            {
                // Unloaded in finally so the one-row GlobalTable does not reach other tests.
                MCppTableLoader.singleton.UnloadTable("GlobalTable");
            }
        }

        [Fact]
        public void AQualityLevelSetAndSavedIsTheGradeOfThatLevelAndComesBackAfterARestart()
        {
            MPlayerInfo.singleton.UID = 5;
            try
            {
                // Custom level 2 maps to the Quality_Middle grade, as the first assertion checks.
                MQualityGradeSetting.SetCustomLevel(2);
                Assert.Equal(MoonSerializable.QualityGradeType.Quality_Middle, MQualityGradeSetting.GetCurGradeType());
                Assert.Equal(2, MQualityGradeSetting.GetCurLevel());
                PlayerPrefs.Save();

                PlayerLoopRunner.Start(_game.Data);
                // After the restart the level is moved to 4 and the settings-loaded event is fired
                // by hand. Its handling must bring back the saved level 2 over the 4.
                MQualityGradeSetting.SetCurLevel(4);
                MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Player_Setting_Load_Competele, null); // the end of MPlayerSetting.LoadPlayerSetting
                Assert.Equal(2, MQualityGradeSetting.GetCurLevel());
            }
            finally
            {
                // Returns to the hardware grade so the custom level does not carry into later
                // tests.
                MQualityGradeSetting.ResetGradeToHardware();
            }
        }
    }
}
