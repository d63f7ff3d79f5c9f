/*
 * Pairs one BuffEffectTable row with its MBuffEffectParam through two plain read-write properties;
 * neither is set or checked here, so both start null.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class MBuffEffectConfInfo
    {
        private BuffEffectTable.RowData _rowData;
        private MBuffEffectParam _buffEffectParam;

        public BuffEffectTable.RowData RowData
        {
            get { return _rowData; }
            set { _rowData = value; }
        }

        public MBuffEffectParam BuffEffectParam
        {
            get { return _buffEffectParam; }
            set { _buffEffectParam = value; }
        }
    }
}
