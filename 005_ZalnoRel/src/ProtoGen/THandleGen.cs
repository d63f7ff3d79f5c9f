/*
 * Models protobuf-style message and enum definitions: PGLocalData holds typed PGField entries and
 * PGLocalEnum holds named LocalEnumField entries. Each definition reports a name and a parent
 * group through IHasName, and falls back to a fixed unclassified group when Classify is null or
 * empty. PGField converts its FieldSpecify to and from the singular and repeated keywords.
 * PGLocalEnum supports adding, removing and looking up entries by name, and builds a padded text
 * summary for display. All four types are marked serializable.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ProtoGen
{
/// <summary>
/// hasValue tells whether Value was set explicitly. It starts false, and ToDescriptionString prints
/// or measures Value only when it is true.
/// </summary>
[System.Serializable]
public class LocalEnumField
{
    public string name { get; set; }
    public bool hasValue { get; set; }
    public int Value { get; set; }
    public string variableDesc { get; set; }
    public LocalEnumField()
    {
        hasValue = false;
    }
}
}

namespace ProtoGen
{
[System.Serializable]
public class PGField
{
    public string typeName { get; set; }
    public string variableName { get; set; }
    public FieldSpecify specify { get; set; }
    public string variableDesc { get; set; }
    public PGField()
    {
        specify = FieldSpecify.SINGULAR;
    }
    /// <summary>
    /// OPTIONAL, and any value not listed, maps to an empty string, so a keyword comes back only
    /// for SINGULAR and REPEAT.
    /// </summary>
    public string GetSpecify()
    {
        string fieldSpecify = "";
        switch (specify)
        {
            case FieldSpecify.OPTIONAL:
                break;
            case FieldSpecify.SINGULAR:
                fieldSpecify = "singular";
                break;
            case FieldSpecify.REPEAT:
                fieldSpecify = "repeated";
                break;
        }
        return fieldSpecify;
    }
    /// <summary>
    /// Only the exact strings "singular" and "repeated" change specify. Any other input, including
    /// null or "optional", leaves the current value untouched.
    /// </summary>
    public void SetSpecify(string s)
    {
        if (s == "singular")
        {
            specify = FieldSpecify.SINGULAR;
        }
        else if (s == "repeated")
        {
            specify = FieldSpecify.REPEAT;
        }
    }
    /// <summary>
    /// The fifteen scalar type keywords that can be used as a field typeName.
    /// </summary>
    public static string[] AllTypeList = new string[] { "double", "float", "int32" , "int64", "uint32", "uint64", "sint32", "sint64", "fixed32","fixed64", "sfixed32", "sfixed64", "bool", "string", "bytes"};
}

}

namespace ProtoGen
{
[System.Serializable]
public class PGLocalData : IHasName
{
    public string Name { get; set; }
    public string Classify { get; set; }
    public List<PGField> Fields { get; set; }
    public PGLocalData()
    {
        Fields = new List<PGField>();
    }
    public string GetName()
    {
        return Name;
    }

    /// <summary>
    /// A null or empty Classify falls back to the shared pbl_unclassified group.
    /// </summary>
    public string GetParent()
    {
        if (!string.IsNullOrEmpty(Classify))
        {
            return Classify;
        }
        return "pbl_unclassified";
    }
}
}

namespace ProtoGen
{
[Serializable]
public class PGLocalEnum : IHasName
{
    string _name;
    string _classify;
    List<LocalEnumField> values = new List<LocalEnumField>();

    public PGLocalEnum() { }

    public PGLocalEnum(string name_, string classify_)
    {
        _name = name_;
        _classify = classify_;
    }

    public string Name
    {
        get
        {
            return _name;
        }
        set
        {
            _name = value;
        }
    }

    public string Classify
    {
        get
        {
            return _classify;
        }
        set
        {
            _classify = value;
        }
    }

    public List<LocalEnumField> Fields
    {
        get
        {
            return values;
        }
        set
        {
            values = value;
        }
    }

    public void AddEnumField(LocalEnumField field)
    {
        values.Add(field);
    }

    /// <summary>
    /// Removes only the first entry whose name matches. Later duplicates stay, and an unknown name
    /// does nothing.
    /// </summary>
    public void RemoveEnumField(string name)
    {
        for (int i = 0; i < values.Count; ++i)
        {
            if (values[i].name == name)
            {
                values.RemoveAt(i);
                break;
            }
        }
    }

    /// <summary>
    /// Linear search that returns the first entry with that name, or null when none matches.
    /// </summary>
    public LocalEnumField FindEnumField(string fieldName)
    {
        foreach (var field in values)
        {
            if (field.name == fieldName)
            {
                return field;
            }
        }
        return null;
    }

    public string GetName()
    {
        return _name;
    }

    public string GetParent()
    {
        if (!string.IsNullOrEmpty(Classify))
        {
            return Classify;
        }
        return "enuml_unclassified";
    }

    /// <summary>
    /// Writes a header line with the enum name, then one line per entry, padded so the note column
    /// lines up for entries that have values. Each entry's width is its name length plus the
    /// value's digits plus 3. For example, A = 10 gives 1+2+3 = 6 and Speed = 5 gives 5+1+3 = 9, so
    /// maxLength is 9 and A = 10 gets 3 trailing spaces before its note.
    /// </summary>
    public string ToDescriptionString()
    {
        StringBuilder des = new StringBuilder();
        des.AppendFormat("enum名字: {0}\n", Name);
        int maxLength = 0;
        foreach(var field in Fields)
        {
            // The 3 is the length of the " = " separator. It is added even for entries printed
            // without a value.
            int len = field.name.Length + (field.hasValue ? field.Value.ToString().Length : 0) + 3;
            if(len > maxLength)
            {
                maxLength = len;
            }
        }
        foreach (var field in Fields)
        {
            if (field.hasValue)
            {
                des.Append(string.Format("{0} = {1}", field.name, field.Value));
            }
            else
            {
                des.Append(string.Format("{0}", field.name));
            }
            int total = maxLength - (field.name.Length + (field.hasValue ? field.Value.ToString().Length : 0) + 3);
            for (int i = 0; i < total; ++i)
            {
                des.Append(" ");
            }
            des.Append(" 注释：" + field.variableDesc + "\n");
        }
        return des.ToString();
    }
}
}
