using System.IO;

namespace Google.Protobuf
{
    /// <summary>
    /// The pooled-buffer overloads that the protocol classes call on messages and parsers. The
    /// buffer handed in only sizes the stream's own buffer; the bytes written and read are the
    /// message's own. Internal, so that it hides the package's class in this assembly only.
    /// </summary>
    internal static class MessageExtensions
    {
        public static void WriteTo(this IMessage message, Stream output, byte[] buffer)
        {
            var codedOutput = new CodedOutputStream(output, buffer != null && buffer.Length > 0 ? buffer.Length : 4096);
            message.WriteTo(codedOutput);
            codedOutput.Flush();
        }

        public static T ParseFrom<T>(this MessageParser<T> parser, Stream input, byte[] buffer) where T : IMessage<T>
        {
            return parser.ParseFrom(input);
        }
    }
}
