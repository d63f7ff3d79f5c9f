namespace ProtoGen
{
/// <summary>
/// Label of a message field in the proto editor; GetSpecify writes SINGULAR as "singular", REPEAT as
/// "repeated" and OPTIONAL as no keyword.
/// </summary>
public enum FieldSpecify
{
    OPTIONAL,
    SINGULAR,
    REPEAT,
}
}
