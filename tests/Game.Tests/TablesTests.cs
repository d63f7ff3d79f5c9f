/*
 * Checks the table loader against files the fixture writes. It covers reading a table by name,
 * reloading changed files, unloading, lookups after a reload that reorders rows, and Windows line
 * ends in a translated string file. A test that overwrites a shipped table writes the shipped text
 * back and reloads it in finally, so other tests see the startup data.
 */
using System.IO;
using ROGameLibs;
using Xunit;
using ZalnoRel;

namespace Game.Tests
{
    [Collection("Game")]
    public class TablesTests
    {
        private readonly GameFixture _game;

        public TablesTests(GameFixture game)
        {
            _game = game;
        }

        [Fact]
        public void TableClassReadsTheFileByNameReloadsItsChangesAndUnloads()
        {
            const string path = "StreamingAssets/Table/SameScreenShowTable.txt";
            try
            {
                _game.Write(path, "Type:uint\tWeight:int\n1\t5\n6\t7\n");
                MCppTableLoader.singleton.UnloadTable("SameScreenShowTable"); // loaded at start from the shipped file
                MCppTableLoader.singleton.ReadFile("SameScreenShowTable");
                Assert.Equal(7, SameScreenShowTable.singleton.GetByType(6).Weight);
                // Type 2 is not in the file, so both the lookup and the indexer must give null
                // instead of throwing.
                Assert.Null(SameScreenShowTable.singleton.GetByType(2));
                Assert.Null(SameScreenShowTable.singleton[2]);

                _game.Write(path, "Type:uint\tWeight:int\n1\t5\n6\t9\n");
                MCppTableLoader.singleton.ReloadAllTable();
                Assert.Equal(9, SameScreenShowTable.singleton.GetByType(6).Weight);

                MCppTableLoader.singleton.UnloadTable("SameScreenShowTable");
                // After the unload the proxy no longer knows the table by name.
                Assert.False(TableDataMgrProxy.IsExistDataByName("SameScreenShowTable"));
            }
            finally
            {
                // The shipped table again, as the start loaded it.
                _game.Write(path, File.ReadAllText(Path.Combine(_game.Shipped, path)));
                MCppTableLoader.singleton.UnloadTable("SameScreenShowTable");
                MCppTableLoader.singleton.ReadFile("SameScreenShowTable");
            }
        }

        [Fact]
        public void LookupByIdAfterAReloadFindsTheRowWhereTheNewFileHasIt()
        {
            const string path = "StreamingAssets/Table/DialogBgTable.txt";
            try
            {
                _game.Write(path, "ID:int\tName:uint\tSortID:int\n5\t0\t1\n6\t0\t2\n");
                MCppTableLoader.singleton.ReadFile("DialogBgTable");
                Assert.Equal(2, DialogBgTable.singleton.GetByID(6).SortID);

                // The new file puts 6 first and adds 7. GetByID must find each row where the
                // reloaded file has it.
                _game.Write(path, "ID:int\tName:uint\tSortID:int\n6\t0\t3\n5\t0\t1\n7\t0\t4\n");
                MCppTableLoader.singleton.ReloadAllTable();
                Assert.Equal(3, DialogBgTable.singleton.GetByID(6).SortID);
                Assert.Equal(4, DialogBgTable.singleton.GetByID(7).SortID);
            }
            finally
            {
                MCppTableLoader.singleton.UnloadTable("DialogBgTable");
                // The table is unloaded and the written file deleted, instead of being restored as
                // the shipped table is above.
                File.Delete(Path.Combine(_game.Data, path));
            }
        }

        [Fact]
        public void ATranslatedTableSavedWithWindowsLineEndsGivesItsValuesWithoutThem()
        {
            string path = _game.Write("Crlf.kvp", "Hello\tKonnichiwa\r\nBye\tSayonara\r\n");
            // The value must come back as Konnichiwa without the trailing carriage return.
            Assert.Equal("Konnichiwa", new TextStringPoolFile(path).Get("Hello"));
        }
    }
}
