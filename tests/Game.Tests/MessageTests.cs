/*
 * These tests check the generated protobuf message classes of the TALNEVEX and PbLocal namespaces.
 * A message with repeated nested entries survives serialisation and parsing, and a cut buffer
 * makes the parser raise its own error. Reflection over the assembly checks that every file
 * descriptor builds and that each message class agrees with its descriptor.
 */
using System.Linq;
using System.Reflection;
using Google.Protobuf;
using Google.Protobuf.Reflection;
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
            // The second entry leaves Percent at its default, so only the first entry's 55 is
            // checked after parsing.
            data.Entrys.Add(new IdipEntryTableId { TableId = 9 });
            byte[] bytes = data.ToByteArray();

            var back = IdipEquipEnchantData.Parser.ParseFrom(bytes);
            // Assert.Equal uses the messages' value equality, comparing every field and entry.
            Assert.Equal(data, back);
            Assert.Equal(2, back.Entrys.Count);
            Assert.Equal(55, back.Entrys[0].Percent);
        }

        [Fact]
        public void TruncatedBufferGivesTheParsersError()
        {
            // 1UL << 40 needs six varint bytes, so the value is long enough that cutting two bytes
            // from the end leaves an incomplete field.
            var info = new MonsterSingleInfo { MonsterId = 300, KilledNum = 12, AwardSign = 1UL << 40 };
            byte[] bytes = info.ToByteArray();
            System.Array.Resize(ref bytes, bytes.Length - 2);
            Assert.Throws<InvalidProtocolBufferException>(() => MonsterSingleInfo.Parser.ParseFrom(bytes));
        }

        [Fact]
        public void EveryReflectionDescriptorBuildsAndMatchesItsMessageClasses()
        {
            var types = typeof(PbcUnclassifiedReflection).Assembly.GetTypes().Where(t => t.Namespace == "TALNEVEX" || t.Namespace == "PbLocal").ToArray();
            int files = 0;
            foreach (var t in types)
            {
                var p = t.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static);
                // Only reflection classes have a static Descriptor of type FileDescriptor; message
                // classes, whose Descriptor is a MessageDescriptor, are skipped here.
                if (p == null || p.PropertyType != typeof(FileDescriptor)) continue;
                // Reading the property builds the descriptor, so a broken one would throw here.
                Assert.NotNull(p.GetValue(null));
                files++;
            }
            Assert.True(files >= 80, files + " reflection classes");
            foreach (var t in types.Where(t => typeof(IMessage).IsAssignableFrom(t) && !t.IsAbstract))
            {
                // Each concrete message type has a static Descriptor, and its ClrType and Name
                // must point back to the class.
                var d = (MessageDescriptor)t.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static).GetValue(null);
                Assert.Equal(t, d.ClrType);
                Assert.Equal(t.Name, d.Name);
                // The class's literal ...FieldNumber constants, sorted, must equal the
                // descriptor's field numbers in order; classes without such constants are skipped.
                var numbers = t.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral && f.Name.EndsWith("FieldNumber")).Select(f => (int)f.GetValue(null)).OrderBy(n => n).ToArray();
                if (numbers.Length > 0) Assert.Equal(numbers, d.Fields.InFieldNumberOrder().Select(f => f.FieldNumber).ToArray());
            }
        }
    }
}
