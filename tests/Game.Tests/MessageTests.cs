using Google.Protobuf;
using TALNEVEX;
using Xunit;

namespace Game.Tests
{
    public class MessageTests
    {
        [Fact]
        public void MessageWithScalarRepeatedAndNestedFieldsRoundTrips()
        {
            var data = new IdipEquipEnchantData();
            data.Entrys.Add(new IdipEntryTableId { TableId = 7, Percent = 55 });
            data.Entrys.Add(new IdipEntryTableId { TableId = 9 });
            byte[] bytes = data.ToByteArray();

            var back = IdipEquipEnchantData.Parser.ParseFrom(bytes);
            Assert.Equal(data, back);
            Assert.Equal(2, back.Entrys.Count);
            Assert.Equal(55, back.Entrys[0].Percent);
        }

        [Fact]
        public void TruncatedBufferGivesTheParsersError()
        {
            var info = new MonsterSingleInfo { MonsterId = 300, KilledNum = 12, AwardSign = 1UL << 40 };
            byte[] bytes = info.ToByteArray();
            System.Array.Resize(ref bytes, bytes.Length - 2);
            Assert.Throws<InvalidProtocolBufferException>(() => MonsterSingleInfo.Parser.ParseFrom(bytes));
        }
    }
}
