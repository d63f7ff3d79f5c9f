using System;
using System.IO;
using ROGameLibs;
using Xunit;
using ZalnoRel;

namespace Game.Tests
{
    public class TablesTests
    {
        [Fact]
        public void TableClassReadsTheFileByNameReloadsItsChangesAndUnloads()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tablestests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "SameScreenShowTable.txt");
            File.WriteAllText(file, "Type:uint\tWeight:int\n1\t5\n6\t7\n");
            Environment.SetEnvironmentVariable("ROGAMELIBS_TABLES", dir);
            try
            {
                MCppTableLoader.singleton.UnloadTable("SameScreenShowTable"); // the start test's game may have looked at it unloaded
                MCppTableLoader.singleton.ReadFile("SameScreenShowTable");
                Assert.Equal(7, SameScreenShowTable.singleton.GetByType(6).Weight);
                Assert.Null(SameScreenShowTable.singleton.GetByType(2));
                Assert.Null(SameScreenShowTable.singleton[2]);

                File.WriteAllText(file, "Type:uint\tWeight:int\n1\t5\n6\t9\n");
                MCppTableLoader.singleton.ReloadAllTable();
                Assert.Equal(9, SameScreenShowTable.singleton.GetByType(6).Weight);

                MCppTableLoader.singleton.UnloadTable("SameScreenShowTable");
                Assert.False(TableDataMgrProxy.IsExistDataByName("SameScreenShowTable"));
            }
            finally
            {
                MCppTableLoader.singleton.UnloadTable("SameScreenShowTable");
                Environment.SetEnvironmentVariable("ROGAMELIBS_TABLES", null);
            }
        }
    }
}
