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
                Assert.Null(SameScreenShowTable.singleton.GetByType(2));
                Assert.Null(SameScreenShowTable.singleton[2]);

                _game.Write(path, "Type:uint\tWeight:int\n1\t5\n6\t9\n");
                MCppTableLoader.singleton.ReloadAllTable();
                Assert.Equal(9, SameScreenShowTable.singleton.GetByType(6).Weight);

                MCppTableLoader.singleton.UnloadTable("SameScreenShowTable");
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
    }
}
