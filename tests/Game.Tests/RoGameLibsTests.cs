using System;
using System.IO;
using System.Runtime.InteropServices;
using ROGameLibs;
using Xunit;

namespace Game.Tests
{
    public class RoGameLibsTests : IDisposable
    {
        public void Dispose() { Environment.SetEnvironmentVariable("ROGAMELIBS_TABLES", null); } // the game reads its data folder's tables

        static string TableDir()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "Data", "RoGameLibs")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "Data", "RoGameLibs", "Table");
        }

        [Fact]
        public void NodeKeepsItsArgsGoesThroughItsPoolAndIsFreedOnce()
        {
            var args = new AIRandomInt.NodeArgs();
            args.min = 3;
            args.max = 9;
            args.store_result_NAME = "roll";
            Assert.Equal(3, args.min);
            Assert.Equal(9, args.max);
            Assert.Equal("roll", args.store_result_NAME);

            var node = new AIRandomInt();
            Assert.True(node.SetNodeArgs(new SWIGTYPE_p_void(args.getPtr().Handle, false)));
            HandleRef handle = node.getPtr();
            node.ReturnPool();
            Assert.Equal(IntPtr.Zero, node.getPtr().Handle);
            node.ReturnPool();

            AIRandomInt again = AIRandomInt.GetFromPool(handle, false);
            Assert.Same(node, again);
            // ReturnPool freed the native node; freeing it a second time is refused.
            Assert.Throws<InvalidOperationException>(() => new AIRandomInt(handle.Handle, true).Dispose());
        }

        [Fact]
        public void TableFileLoadsByNameAndRowsAreFoundById()
        {
            Environment.SetEnvironmentVariable("ROGAMELIBS_TABLES", TableDir());
            TableDataMgrProxy.AddData("RoGameLibsRows");
            Assert.True(TableDataMgrProxy.IsExistDataByName("RoGameLibsRows"));
            TableData table = TableDataMgrProxy.GetDataByName("RoGameLibsRows");
            Assert.Equal(3u, TableDataProxy.Size(table));

            int row = TableDataProxy.GetRowIDByINT(table, 30);
            Assert.Equal(2, row);
            TableDataRowValue gamma = TableDataProxy.GetRow(table, (uint)row);
            Assert.Equal("gamma", RowDataProxy.GetValueString(gamma, 1));
            Assert.Equal(2f, RowDataProxy.GetValueFloat(gamma, 2));
            Assert.Equal(new[] { 7 }, new IntVector(RowDataProxy.GetValueIntVector(gamma, 3)));

            TableDataRowValue alpha = TableDataProxy.GetRow(table, (uint)TableDataProxy.GetRowIDByINT(table, 10));
            Assert.Equal(0.5f, RowDataProxy.GetValueFloat(alpha, 2));
            UIntVectorVector pairs = RowDataProxy.GetValueUIntVectorVector(alpha, 4);
            Assert.Equal(2, pairs.Count);
            Assert.Equal(new uint[] { 3, 4 }, pairs[1]);

            Assert.Equal(-1, TableDataProxy.GetRowIDByINT(table, 15));
            Assert.Null(TableDataProxy.GetRow(table, 3));
        }

        [Fact]
        public void MissingTableFileFailsTheLoad()
        {
            Environment.SetEnvironmentVariable("ROGAMELIBS_TABLES", TableDir());
            Assert.Throws<FileNotFoundException>(() => TableDataMgrProxy.AddData("NoSuchTable"));
            Assert.False(TableDataMgrProxy.IsExistDataByName("NoSuchTable"));
            Assert.Null(TableDataMgrProxy.GetDataByName("NoSuchTable"));
        }
    }
}
