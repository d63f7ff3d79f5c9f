/*
 * Uses reflection to turn C# types into proto3 source text and into PGLocalData/PGLocalEnum XML
 * descriptors, to copy object graphs into generated protobuf objects and back, and to turn a
 * hashtable description of a behavior tree into BehaviorTreeData. DfsToProto gathers every class
 * and enum reachable from a root type; ChangeToProto and ChangeToXml then emit one entry per
 * gathered type. DfsCpyProto and DfsPbToXml mirror each other, pairing each public field with a
 * property whose name VarToPbGetName derives, and calling it through its get_/set_ accessor. The
 * csToPbBase table is shared by the schema and XML generators.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Xml.Serialization;
using ZalnoRel;
using PbLocal;
using ProtoGen;
using Google.Protobuf.Collections;
using UnityEngine;

namespace MEditor
{
    // 转换proto
    public static class PbTool
    {
        /// <summary>
        /// Keyed by the simple Type.Name, not the full name, so any type called "Vector3" maps to
        /// f3 whatever its namespace; types missing here must be classes or enums to be emitted by
        /// name.
        /// </summary>
        private static Dictionary<string, string> csToPbBase = new Dictionary<string, string>
        {
            {"Int32", "int32"},
            {"Int64", "int64"},
            {"UInt32", "uint32"},
            {"UInt64", "uint64"},
            {"String", "string"},
            {"Single", "float"},
            {"Double", "double"},
            {"Boolean", "bool"},
            {"Vector3", "f3"},
            {"Vector4", "f4"}
        };

        #region change to proto
        //获取protype 类型
        public static string GetProtoType(Type ty, string name)
        {
            string resStr = "";
            // List<T> becomes "repeated T" and SerializableDictionary<K,V> becomes "repeated V",
            // with the key type dropped; any other generic is logged and then treated as the
            // generic type itself.
            if (ty.IsGenericType)
            {
                Type oriTy = ty.GetGenericTypeDefinition();
                var genTys = ty.GetGenericArguments();
                if (oriTy == typeof (List<>))
                {
                    resStr += "repeated ";
                    ty = genTys[0];
                }
                else if (oriTy.Name == "SerializableDictionary`2")
                {
                    resStr += "repeated ";
                    ty = genTys[1];
                }
                else
                {
                    Debug.LogError(string.Format("unknown type : {0}", oriTy.Name));
                }
            }
            else if (ty.IsArray)
            {
                resStr += "repeated ";
                ty = ty.GetElementType();
            }

            // String must be tested before the IsClass branch, because string is a class and would
            // otherwise be emitted as "String" instead of the table's "string".
            if (ty == typeof(string))
            {
                string proTy;
                if (csToPbBase.TryGetValue(ty.Name, out proTy))
                {
                    resStr += proTy + " ";
                }
                else
                {
                    Debug.LogError(string.Format("unknown type : {0}", ty.Name));
                }
            }
            else if (ty.IsClass || ty.IsEnum)
            {
                resStr = resStr + ty.Name + " ";
            }
            else
            {
                string proTy;
                if (csToPbBase.TryGetValue(ty.Name, out proTy))
                {
                    resStr = resStr + proTy + " ";
                }
                else
                {
                    Debug.LogError(string.Format("unknown type : {0}", ty.Name));
                }
            }

            // For example, a field List<int> ids yields "repeated int32 ids", and Vector3 pos
            // yields "f3 pos".
            resStr += name;
            return resStr;
        }
        // 合成proto文件
        public static string WriteProto(Type ty)
        {
            string resStr = "";
            if (ty.IsEnum)
            {
                resStr += string.Format("enum {0}", ty.Name);
            }
            else
            {
                resStr += string.Format("message {0}", ty.Name);
            }
            resStr += "{\n";
            if (ty.IsEnum)
            {
                foreach (var eve in ty.GetEnumValues())
                {
                    // Each constant is written as name=integer value; the unboxing cast needs the
                    // enum's underlying type to be int.
                    resStr += string.Format("   {0}={1};\n", eve, (int) eve);
                }
            }
            else
            {
                var fieldArr = ty.GetFields();
                // Field numbers are assigned 1, 2, 3… in the order GetFields returns the public
                // fields, so adding or reordering fields changes the numbers of the fields after
                // them. For example, a class A with int a and string b produces "message A{ int32
                // a=1; string b=2; }".
                int fieldIdx = 1;
                foreach (var field in fieldArr)
                {
                    string ptype = GetProtoType(field.FieldType, field.Name);
                    resStr += string.Format("   {0}={1};\n", ptype, fieldIdx);
                    fieldIdx++;
                }
            }
            resStr += "}\n";
            return resStr;
        }

        /// <summary>
        /// 得到protoHead
        /// </summary>
        /// <returns></returns>
        public static string GetProtoHead()
        {
            // Every generated file starts with this proto3 header, which puts all messages in
            // package PbLocal and imports CommonData.proto.
            string resStr = "";
            resStr += "syntax = \"proto3\";\n";
            resStr += "package PbLocal;\n";
            resStr += "import \"CommonData.proto\";\n";
            return resStr;
        }

        //转变成为protobuf文件
        public static string ChangeToProto(Type ty)
        {
            // Blocks are emitted in the set's iteration order after the header; because the set
            // holds each type once, no message is written twice.
            HashSet<Type> hsTy = new HashSet<Type>();
            DfsToProto(ty, hsTy);
            string resStr = "";
            resStr += GetProtoHead();
            foreach (var ety in hsTy)
            {
                resStr += WriteProto(ety);
            }
            return resStr;
        }
        #endregion

        #region change to xml
        //添加到xml 
        public static void AddToXml(Type ty, PGLocalData pgData)
        {
            // Works like GetProtoType but records the repeat flag and type name separately. Here
            // the table is checked before IsClass, so string fields correctly get "string".
            pgData.Name = ty.Name;
            pgData.Fields = new List<PGField>();

            var fieldArr = ty.GetFields();
            foreach (var field in fieldArr)
            {
                PGField pgField = new PGField();
                // The entry is added before its type is resolved, so a field whose type only logs
                // an error still appears, with typeName unset.
                pgData.Fields.Add(pgField);
                pgField.variableName = field.Name;
                Type fieldTy = field.FieldType;
                // Any generic type is marked REPEAT before its definition is checked, so an
                // unsupported generic stays REPEAT with no typeName.
                if (fieldTy.IsGenericType || fieldTy.IsArray)
                {
                    pgField.specify = FieldSpecify.REPEAT;
                    if (fieldTy.IsArray)
                    {
                        Type arrTy = fieldTy.GetElementType();
                        string eleName = arrTy.Name;
                        string proType;
                        if (csToPbBase.TryGetValue(eleName, out proType))
                        {
                            pgField.typeName = proType;
                        }
                        else if(arrTy.IsClass || arrTy.IsEnum)
                        {
                            pgField.typeName = eleName;
                        }
                        else
                        {
                            Debug.LogError(string.Format("unkown type : {0}", eleName));
                        }
                    }
                    else if (fieldTy.IsGenericType)
                    {
                        Type oriTy = fieldTy.GetGenericTypeDefinition();
                        var genericTypes = fieldTy.GetGenericArguments();
                        if (oriTy == typeof (List<>))
                        {
                            string proType;
                            if (csToPbBase.TryGetValue(genericTypes[0].Name, out proType))
                            {
                                pgField.typeName = proType;
                            }
                            else if (genericTypes[0].IsClass || genericTypes[0].IsEnum)
                            {
                                pgField.typeName = genericTypes[0].Name;
                            }
                            else
                            {
                                Debug.LogError(string.Format("unkown type : {0}", genericTypes[0].Name));
                            }
                        }
                        else if (oriTy.Name == "SerializableDictionary`2")
                        {
                            // Only the dictionary's value type is recorded, matching GetProtoType;
                            // the key type is not stored anywhere.
                            pgField.typeName = genericTypes[1].Name;
                        }
                        else
                        {
                            Debug.LogError(string.Format("unkown type : {0}", oriTy.Name));
                        }
                    }
                    else
                    {
                        Debug.LogError(string.Format("unkown type : {0}", fieldTy.Name));
                    }
                }
                else
                {
                    pgField.specify = FieldSpecify.SINGULAR;
                    string proType;
                    if (csToPbBase.TryGetValue(fieldTy.Name, out proType))
                    {
                        pgField.typeName = proType;
                    }
                    else if (fieldTy.IsClass || fieldTy.IsEnum)
                    {
                        pgField.typeName = fieldTy.Name;
                    }
                    else
                    {
                        Debug.LogError(string.Format("unkown type : {0}", fieldTy.Name));
                    }
                }
            }
        }

        public static void AddToXml(Type ty, PGLocalEnum pgEnum)
        {
            pgEnum.Name = ty.Name;
            pgEnum.Fields = new List<LocalEnumField>();

            var enumArr = ty.GetEnumValues();
            foreach (var val in enumArr)
            {
                LocalEnumField field = new LocalEnumField();
                pgEnum.Fields.Add(field);
                // Names are prefixed with the enum name, so value Red of enum Color becomes
                // "Color_Red". The int unboxing requires an int-based enum.
                field.name = ty.Name + "_" + val;
                field.hasValue = true;
                field.Value = (int)val;
            }
        }

        public static void ChangeToXml(Type ty, string enumClyName, string dataClyName)
        {
            // Empty category names fall back to fixed defaults, which also choose the file names
            // written below.
            if (string.IsNullOrEmpty(enumClyName))
            {
                enumClyName = "enuml_unclassified";
            }

            if (string.IsNullOrEmpty(dataClyName))
            {
                dataClyName = "pbl_unclassified";
            }
            HashSet<Type> hsTy = new HashSet<Type>();
            DfsToProto(ty, hsTy);
            //pbl文件
            string dataPath = PathUtils.PB_TOOL_XML_DATA_DIRT + "/" + dataClyName + ".xml";
            // The existing lists are loaded from both files and new entries are appended to them.
            // Nothing here removes an earlier entry with the same name, so converting a type again
            // adds a second entry.
            List<PGLocalData> ldPro = SerializeUtil.DeserializeXml<List<PGLocalData>>(dataPath);

            // enuml文件
            string enumPath = PathUtils.PB_TOOL_XML_ENUM_DIRT + "/" + enumClyName + ".xml";
            List<PGLocalEnum> ldEnum = SerializeUtil.DeserializeXml<List<PGLocalEnum>>(enumPath);
            foreach (var ety in hsTy)
            {
                // Each reachable enum goes to the enum file, and every other gathered class goes
                // to the data file. Classify is set before AddToXml fills in the rest.
                if (ety.IsEnum)
                {
                    PGLocalEnum pgEnum = new PGLocalEnum();
                    pgEnum.Classify = enumClyName;
                    AddToXml(ety, pgEnum);
                    ldEnum.Add(pgEnum);
                }
                else
                {
                    PGLocalData pgData = new PGLocalData();
                    pgData.Classify = dataClyName;
                    AddToXml(ety, pgData);
                    ldPro.Add(pgData);
                }
            }
            // Both files are rewritten in full with the old entries followed by the new ones.
            SerializeUtil.SerializeXml(dataPath, ldPro);
            SerializeUtil.SerializeXml(enumPath, ldEnum);
        }

        #endregion
        //深度遍历生成proto 支持基础类型、枚举、结构体
        public static void DfsToProto(Type ty, HashSet<Type> hsTy)
        {
            // The visited check ends recursion for types that reference themselves or each other,
            // and stops a shared type from being gathered twice.
            if (hsTy.Contains(ty))
            {
                return;
            }
            
            // Primitives, structs such as Vector3, and string are leaves and are never gathered;
            // enums are gathered, and since an enum's fields are of the enum itself or its integer
            // type, recursion stops there.
            if (!ty.IsEnum && (ty.IsValueType || ty == typeof(string)))
            {
                return;
            }

            // The type is marked before its fields are visited, so a field of the same type
            // returns at the check above.
            hsTy.Add(ty);
            var fieldArr = ty.GetFields();
            foreach (var field in fieldArr)
            {
                var fieldTy = field.FieldType;
                if (fieldTy.IsGenericType)
                {
                    var oriTy = fieldTy.GetGenericTypeDefinition();
                    var genericArr = fieldTy.GetGenericArguments();
                    if (oriTy == typeof (List<>))
                    {
                        DfsToProto(genericArr[0], hsTy);
                    }
                    else if (oriTy.Name == "SerializableDictionary`2")
                    {
                        // Only a dictionary's value type is followed, consistent with the schema
                        // and XML generators.
                        DfsToProto(genericArr[1], hsTy);
                    }
                    else
                    {
                        Debug.LogError(string.Format("unknown type : {0} in class {1}", oriTy.Name, ty.Name));
                    }
                }
                else if (fieldTy.IsArray)
                {
                    DfsToProto(fieldTy.GetElementType(), hsTy);
                }
                else
                {
                    DfsToProto(fieldTy, hsTy);
                }
            }
        }

        #region change to pb
        //基础类型
        public static bool NotNewType(Type ty)
        {
            // Value types (including enums and structs) and string are copied directly rather than
            // built as nested messages; Vector3 and Vector4 are nested messages.
            if ((ty.IsValueType && ty != typeof(UnityEngine.Vector3) && ty != typeof(UnityEngine.Vector4)) || ty == typeof (string))
            {
                return true;
            }
            return false;
        }

        //变量名替换
        public static string VarToPbGetName(string s)
        {
            // Turns a field name into the PascalCase property name of the generated protobuf
            // class. The first letter is capitalised, and each underscore is dropped while the
            // letter after it is capitalised. For example, "scene_id" becomes "SceneId", "minId"
            // becomes "MinId", and a trailing underscore simply disappears, so "a_" becomes "A".
            string resStr = "";
            for (int i = 0; i < s.Length; i++)
            {
                // first
                string resCh = "";
                if (i == 0)
                {
                    if (s[i] >= 'a' && s[i] <= 'z')
                    {
                        resCh = ((char) (s[i] - 'a' + 'A')).ToString();
                    }
                    else
                    {
                        resCh = s[i].ToString();
                    }
                }
                else if (s[i] == '_')
                {
                    if (i + 1 < s.Length)
                    {
                        if (s[i + 1] >= 'a' && s[i + 1] <= 'z')
                        {
                            resCh = ((char) (s[i + 1] - 'a' + 'A')).ToString();
                        }
                        else
                        {
                            resCh = s[i + 1].ToString();
                        }
                    }
                    // Skips the character already consumed after the underscore; together with the
                    // loop increment this moves past both.
                    i++;
                }
                else
                {
                    resCh = s[i].ToString();
                }
                resStr += resCh;
            }
            return resStr;
        }

        //深度遍历原始数据结构复制到proto数据结构
        public static void DfsCpyProto(object orgObj, object desPbObj)
        {
            // Walks the source object's public fields. Scalars are assigned through set_X, enums
            // as int, nested objects as new message instances filled recursively, and list or
            // array contents are inserted into the destination's existing repeated collection.
            Type orgType = orgObj.GetType();
            Type desType = desPbObj.GetType();
            var orgFieldInfos = orgType.GetFields();
            foreach (var orgField in orgFieldInfos)
            {
                object orgFiledVal = orgField.GetValue(orgObj);
                // Null source fields are skipped, leaving the destination's default value.
                if (orgFiledVal == null)
                {
                    continue;
                }
                // The Vector3/Vector4 kEpsilon constant is a public field with no counterpart in
                // f3/f4, so it is skipped.
                if ((orgType == typeof(UnityEngine.Vector3) || orgType == typeof(UnityEngine.Vector4)) && orgField.Name == "kEpsilon")
                {
                    continue;
                }
                //get 方法名
                var orgVarName = VarToPbGetName(orgField.Name);
                var getMethodName = "get_" + orgVarName;
                var desGetMethodInfo = desType.GetMethod(getMethodName);
                // A missing getter is only logged; the Invoke below then fails on the null method,
                // which aborts the copy.
                if (desGetMethodInfo == null)
                {
                    Debug.LogError(string.Format("not find method {0} in pb class,org class :{1}", getMethodName, orgType.Name));
                }
                // The current value is read first because repeated fields are filled through their
                // existing collection; desSetMethodInfo is used only on the singular paths further
                // down.
                var desPbField = desGetMethodInfo.Invoke(desPbObj, null);
                var setMethodName = "set_" + orgVarName;
                var desSetMethodInfo = desType.GetMethod(setMethodName);
                Type orgFieldTy = orgField.FieldType;
                if (orgFieldTy.IsGenericType)
                {
                    Type oriTy = orgFieldTy.GetGenericTypeDefinition();
                    var genericTypes = orgFieldTy.GetGenericArguments();
                    if (oriTy == typeof (List<>))
                    {
                        // The list is turned into an Array through reflection so that list and
                        // array sources share the same iteration.
                        MethodInfo toArrMethod = orgFieldTy.GetMethod("ToArray");
                        Array arrOrgField = (Array)(toArrMethod.Invoke(orgFiledVal, null));
                        var insertType = desPbField.GetType();
                        // Calling Insert with indices 0, 1, 2… on the fresh empty collection
                        // appends in source order, so [5, 7] becomes Insert(0,5) then Insert(1,7).
                        var insertMethod = insertType.GetMethod("Insert");
                        object[] param = new object[2];
                        int insertIdx = 0;
                        // above need recursion
                        if (NotNewType(genericTypes[0]))
                        {
                            foreach (var val in arrOrgField)
                            {
                                param[0] = insertIdx;
                                insertIdx++;
                                if (genericTypes[0].IsEnum)
                                {
                                    // Enum elements are passed as their int value, so the
                                    // destination element type must accept int and the enum must
                                    // be int-based.
                                    param[1] = (int)val;
                                }
                                else
                                {
                                    param[1] = val;
                                }
                                insertMethod.Invoke(desPbField, param);
                            }
                        }
                        else
                        {
                            // The element message type is the collection's generic argument. Each
                            // instance is inserted first and filled afterwards, which works
                            // because it is a reference object.
                            var insertItem = insertType.GetGenericArguments()[0];
                            foreach (var val in arrOrgField)
                            {
                                param[0] = insertIdx;
                                insertIdx++;
                                param[1] = Activator.CreateInstance(insertItem);
                                insertMethod.Invoke(desPbField, param);
                                DfsCpyProto(val, param[1]);
                            }
                        }
                    }
                    else
                    {
                        // Dictionaries and other generics are logged and not copied.
                        Debug.LogError(string.Format("unknown type : {0}", oriTy.Name));
                    }
                }
                else if (orgFieldTy.IsArray)
                {
                    Array arrOrgField = (Array) orgFiledVal;
                    Type eleTy = orgFieldTy.GetElementType();
                    var insertType = desPbField.GetType();
                    var insertMethod = insertType.GetMethod("Insert");
                    object[] param = new object[2];
                    int insertIdx = 0;
                    // above need recursion
                    if (NotNewType(eleTy))
                    {
                        foreach (var val in arrOrgField)
                        {
                            param[0] = insertIdx;
                            insertIdx++;
                            if (eleTy.IsEnum)
                            {
                                param[1] = (int)val;
                            }
                            else
                            {
                                param[1] = val;
                            }
                            insertMethod.Invoke(desPbField, param);
                        }
                    }
                    else
                    {
                        var insertItem = insertType.GetGenericArguments()[0];
                        foreach (var val in arrOrgField)
                        {
                            param[0] = insertIdx;
                            insertIdx++;
                            param[1] = Activator.CreateInstance(insertItem);
                            insertMethod.Invoke(desPbField, param);
                            DfsCpyProto(val, param[1]);
                        }
                    }
                }
                else if(NotNewType(orgFieldTy))
                {
                    object[] param = new object[1];
                    param[0] = orgFiledVal;
                    if (orgFieldTy.IsEnum)
                    {
                       // Enum fields are stored as int values, as in the list branch.
                       param[0] = (int)orgFiledVal; 
                    }
                    desSetMethodInfo.Invoke(desPbObj, param);
                }
                else
                {
                    object[] param = new object[1];
                    // A nested message, including f3 for a Vector3 source, is created from the
                    // getter's return type, assigned, and then filled in place; a Vector3 (1,2,3)
                    // thus sets X, Y and Z on the new f3.
                    param[0] = Activator.CreateInstance(desGetMethodInfo.ReturnType);
                    desSetMethodInfo.Invoke(desPbObj, param);
                    DfsCpyProto(orgFiledVal, param[0]);
                }
            }
        }
        // 复制数据到proto 
        public static object CopyToProto(Type pbTy, object orgObj)
        {
            // pbTy needs a public parameterless constructor, and orgObj must be non-null, because
            // its type drives the walk.
            var obj = Activator.CreateInstance(pbTy);
            DfsCpyProto(orgObj, obj);
            return obj;
        }

        #endregion
        #region copypbtoxml

        

        //深度遍历PB结构体复制到xml结构体
        public static void DfsPbToXml(object orgPb, object desXml)
        {
            // Unlike DfsCpyProto, this walks the destination's fields and pulls each value from
            // the protobuf getter with the matching derived name.
            System.Type orgType = orgPb.GetType();
            FieldInfo[] fieldInfos = desXml.GetType().GetFields();
            foreach (FieldInfo field in fieldInfos)
            {
                // Static fields of Vector3/Vector4, such as kEpsilon, have no getter on f3/f4 and
                // are skipped. A Vector3 destination arrives here boxed, so SetValue changes that
                // same box, which the caller then stores.
                if ((desXml is UnityEngine.Vector3 || desXml is UnityEngine.Vector4) && field.IsStatic)
                {
                    continue;
                }
                string varName = field.Name;
                string getMethodName = "get_" + VarToPbGetName(varName);
                MethodInfo orgSetMethodInfo = orgType.GetMethod(getMethodName);
                if (orgSetMethodInfo == null)
                {
                    Debug.LogError(string.Format("no exist method {0} in class {1}", getMethodName, orgType.Name));
                }
                var orgPbField = orgSetMethodInfo.Invoke(orgPb, null);
                // Unset message fields read back as null and are skipped, keeping the destination
                // default.
                if (orgPbField == null)
                {
                    continue;
                }
                Type orgPbType = orgPbField.GetType();

                Type desType = field.FieldType;
                if (NotNewType(desType))
                {
                    if (desType.IsEnum)
                    {
                        // Enum fields receive the protobuf int value, which must be a boxed int
                        // for this cast.
                        int newVal = (int)orgPbField;
                        field.SetValue(desXml, newVal);
                    }
                    else
                    {
                        field.SetValue(desXml, orgPbField);
                    }
                }
                else
                {
                    if (desType.IsGenericType)
                    {
                        var oriTy = desType.GetGenericTypeDefinition();
                        var genericArr = desType.GetGenericArguments();
                        if (oriTy == typeof (List<>))
                        {
                            // A new list replaces whatever the field held and is attached before
                            // it is filled.
                            var desObj = Activator.CreateInstance(desType);
                            field.SetValue(desXml, desObj);

                            //get method and invoke
                            MethodInfo countGetMethod = orgPbType.GetMethod("get_Count");
                            var countRes = countGetMethod.Invoke(orgPbField, null);
                            int eleCount = (int) countRes;

                            var desAddMethod = desType.GetMethod("Add");

                            object[] idxParam = new object[1];
                            object[] addParam = new object[1];
                            //above need recursion
                            if (NotNewType(genericArr[0]))
                            {
                                for (int i = 0; i < eleCount; i++)
                                {
                                    idxParam[0] = i;
                                    var getValue = orgPbType.GetMethod("get_Item");
                                    var setValue = getValue.Invoke(orgPbField, idxParam);
                                    addParam[0] = setValue;
                                    
                                    desAddMethod.Invoke(desObj, addParam);
                                }
                            }
                            else
                            {
                                for (int i = 0; i < eleCount; i++)
                                {
                                    // Each element is created, filled from the matching protobuf
                                    // item, and only then added, so struct elements keep their
                                    // filled values.
                                    addParam[0] = Activator.CreateInstance(genericArr[0]);
                                    
                                    idxParam[0] = i;
                                    var getValue = orgPbType.GetMethod("get_Item");
                                    var setValue = getValue.Invoke(orgPbField, idxParam);
                                    DfsPbToXml(setValue, addParam[0]);
                                    desAddMethod.Invoke(desObj, addParam);
                                }
                            }
                        }
                        else
                        {
                            // Only List<> generic collections are handled; dictionaries in XML
                            // types end up here.
                            Debug.LogError("undefinition");
                        }
                    }
                    else if (desType.IsArray)
                    {
                        Type eleTy = desType.GetElementType();
                        int eleCount = (int) orgPbType.GetMethod("get_Count").Invoke(orgPbField, null);
                        var getValue = orgPbType.GetMethod("get_Item");
                        // The array is sized to the protobuf count before filling, so its length
                        // always matches the source.
                        Array desArr = Array.CreateInstance(eleTy, eleCount);
                        object[] idxParam = new object[1];
                        for (int i = 0; i < eleCount; i++)
                        {
                            idxParam[0] = i;
                            var setValue = getValue.Invoke(orgPbField, idxParam);
                            if (eleTy.IsEnum)
                            {
                                // Enum.ToObject converts the stored integer into the array's enum
                                // element type.
                                desArr.SetValue(Enum.ToObject(eleTy, setValue), i);
                            }
                            else if (NotNewType(eleTy))
                            {
                                desArr.SetValue(setValue, i);
                            }
                            else
                            {
                                var item = Activator.CreateInstance(eleTy);
                                DfsPbToXml(setValue, item);
                                desArr.SetValue(item, i);
                            }
                        }
                        field.SetValue(desXml, desArr);
                    }
                    else
                    {
                        // A single nested object, such as a Vector3 from an f3, is created,
                        // filled, then assigned; for a struct the same boxed value is filled and
                        // stored.
                        var obj = Activator.CreateInstance(desType);
                        DfsPbToXml(orgPbField, obj);
                        field.SetValue(desXml, obj);
                    }
                    //深度遍历
                }
            }
        }

        //结构原始数据复制到xml结构
        public static object CopyPbToXml(object orgPb, Type desTy)
        {
            // desTy needs a public parameterless constructor.
            var obj = Activator.CreateInstance(desTy);
            DfsPbToXml(orgPb, obj);
            return obj;
        }
        #endregion
        #region pbBehaviourExport
        /// <summary>
        /// 将原始行为数据包装成BehaviourTree数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="behaviorTreeConf"></param>
        /// <returns></returns>
        public static object ExportBehaviorToPb(Hashtable data, BehaviorTreeData behaviorTreeConf)
        {
            // The sections are filled in the order entry task, the recursive root task tree, Unity
            // object strings, and shared variables. Each key must be present with the expected
            // collection type, because a failed 'as' cast passes null to a helper that
            // dereferences it. The passed object is returned.
            copyEntryTask(data["EntryTask"] as Hashtable, behaviorTreeConf);
            behaviorTreeConf.RootTask = copyRootTask(data["RootTask"] as Hashtable);
            copyUnityObjects(data["UnityObjects"] as ArrayList, behaviorTreeConf);
            copySharedVariables(data["Variables"] as ArrayList, behaviorTreeConf);

            return behaviorTreeConf;
        }

        /// <summary>
        /// copy entry task数据至BehaviorTreeData，入口 是“EntryTask的UI显示”
        /// </summary>
        /// <param name="data"></param>
        /// <param name="behavior"></param>
        private static void copyEntryTask(Hashtable data, BehaviorTreeData behavior)
        {
            behavior.EntryTask = new BehaviorNodeData();
            EntryTask task = new EntryTask();

            // Hard casts require "Instant" to be a boxed bool and "ID" a boxed int; a missing key
            // fails here.
            task.Instant = (bool) data["Instant"];
            task.Id = (int) data["ID"];

            behavior.EntryTask.Name = data["Name"].ToString();
            // The node type is stored as the int of NodeType.EntryTask.
            behavior.EntryTask.Type = (int) Enum.Parse(typeof (NodeType), "EntryTask");

            EntryTaskData cdata = new EntryTaskData();
            // Only the Offset from the nested NodeData table is kept, as a string.
            string newStr = ((Hashtable) data["NodeData"])["Offset"].ToString();
            cdata.Offset = newStr;

            task.NodeData = cdata;
            behavior.EntryTask.EntryTask = task;
        }


        /// <summary>
        /// 复制数据至BehaviorTreeData对象
        /// </summary>
        /// <param name="data"></param>
        private static BehaviorNodeData copyRootTask(Hashtable data)
        {
            // The "Type" string names the PbLocal class to build, and through typeVarToPb it also
            // names both the NodeType member and the BehaviorNodeData property that holds the
            // node's data.
            string name = data["Type"].ToString();

            BehaviorNodeData bNode = new BehaviorNodeData();


            bNode.Name = data["Name"].ToString();
            // Enum.Parse throws if the converted name is not a NodeType member.
            bNode.Type = (int)Enum.Parse(typeof(NodeType), typeVarToPb(name));


            if (data.ContainsKey("Children"))
            {
                ArrayList children = data["Children"] as ArrayList;

                for (int i = 0; i < children.Count; i++)
                {
                    // Children are converted depth first and appended in their listed order.
                    bNode.Children.Add(copyRootTask(children[i] as Hashtable));
                }
            }

            if (name == "BehaviorTreeReference")
            {
                // This node type is filled explicitly from fixed keys rather than by the generic
                // property loop below.
                BehaviorTreeReference bTReference =
                    (BehaviorTreeReference) (Assembly.GetAssembly(typeof (BehaviorTreeData))
                        .CreateInstance("PbLocal." + name));

              
                // 获取外部时间
                ArrayList data1 = data["ExternalBehavior[]externalBehaviors"] as ArrayList;
                for (int i = 0; i < data1.Count; i++)
                {
                    // Each external behavior entry must be a boxed int.
                    bTReference.ExternalBehaviors.Add((int)data1[i]);
                }

                // 需要共享的值
                data1 = data["SharedNamedVariable[]variables"] as ArrayList;
                for (int i = 0; i < data1.Count; i++)
                {
                    bTReference.SharedNamedVariables.Add(data1[i] as string);
                }
                bTReference.Booleancollapsed = (bool)data["Booleancollapsed"];
                // Each node type has its own property on BehaviorNodeData, chosen by the same
                // converted name used for NodeType.
                typeof(BehaviorNodeData).GetProperty(typeVarToPb(name)).SetValue(bNode, bTReference);

            }
            else
            {
                object pbObj = Assembly.GetAssembly(typeof (BehaviorTreeData)).CreateInstance("PbLocal." + name);
                if (pbObj == null)
                {
                    // A type with no PbLocal class yields a node with only its name, type and
                    // children.
                    return bNode;
                }

                Type testType = pbObj.GetType();
                
                foreach (DictionaryEntry obj in data)
                {
                    string key = VarToPbGetName(obj.Key.ToString());
                    // These keys were handled above; the check runs after conversion, so a
                    // lower-case "type" key is skipped too.
                    if (key == "Children" || key == "Name" || key == "Type")
                        continue;


                    // Every other key must match a property of the PbLocal class, or the SetValue
                    // below fails on a null property.
                    PropertyInfo protoPropertyInfo = testType.GetProperty(key);


                  

                    // A built-in value, such as a string, under a key ending in "Type" is read as
                    // an enum name. The enum is PbLocal.<key>, and the value goes through
                    // typeVarToPb before being stored as int. For example, key "moveType" with
                    // "fast_walk" parses FastWalk in PbLocal.MoveType. Such keys need at least
                    // four characters.
                    if (IsBulitinType(obj.Value.GetType()) == true && key.Substring(key.Length - 4) == "Type")
                     {
                         Type t = Assembly.GetAssembly(typeof (BehaviorTreeData)).GetType("PbLocal." + key);
                         string typeName = typeVarToPb(obj.Value.ToString());
                         protoPropertyInfo.SetValue(pbObj, (int) Enum.Parse(t, typeName));

                     }
                     else
                     {
                         // Every other value must be a Hashtable that describes a variable.
                         Hashtable dataHash = obj.Value as Hashtable;
                         protoPropertyInfo.SetValue(pbObj, hashtableToVariable(dataHash));
                     }

                }

                // 设置值
                typeof(BehaviorNodeData).GetProperty(typeVarToPb(name)).SetValue(bNode, pbObj);

                foreach (PropertyInfo property in testType.GetProperties())
                {
                    var t = property.GetValue(pbObj);
                }

                // 特殊处理一个行为节点
                object checkObj = Assembly.GetAssembly(typeof (MAINodeBase)).CreateInstance("ZalnoRel." + name);
                var checkMethodInfo = checkObj.GetType().GetMethod("CheckData");
                if (checkMethodInfo != null)
                {
                    object[] parameters = new object[1];
                    parameters[0] = pbObj;
                    checkMethodInfo.Invoke(checkObj, parameters);
                }
            }
            return bNode;
        }

        /// <summary>
        /// 复制数据至unityobjects中
        /// </summary>
        /// <param name="data"></param>
        /// <param name="behaviorTreeConf"></param>
        private static void copyUnityObjects(ArrayList data, BehaviorTreeData behaviorTreeConf)
        {
            for (int i = 0; i < data.Count; i++)
            {
                // Each entry is stored through ToString in list order, so a null entry fails.
                behaviorTreeConf.UnityObjects.Add(data[i].ToString());
            }
        }

        /// <summary>
        /// 复制数据至SharedVariables中
        /// </summary>
        /// <param name="data"></param>
        /// <param name="behaviorTreeConf"></param>
        private static void copySharedVariables(ArrayList data, BehaviorTreeData behaviorTreeConf)
        {
            for (int i = 0; i < data.Count; ++i)
            {
                // Each entry must be a Hashtable; it is converted exactly as node variables are.
                Hashtable tb = data[i] as Hashtable;
                behaviorTreeConf.Variables.Add(hashtableToVariable(tb));
            }
        }

        /// <summary>
        /// Turns a type or enum name into the PascalCase spelling used by NodeType, the
        /// BehaviorNodeData properties and the PbLocal enums. The first letter is upper-cased, and
        /// an underscore followed by a lower-case letter is dropped while that letter is
        /// capitalised. Any capitals that follow an upper-case letter are lowered, including the
        /// capital that starts the next word. For example, "move_to" becomes "MoveTo" and "UIText"
        /// becomes "Uitext". An empty string fails on s[0].
        /// </summary>
        private static string typeVarToPb(string s)
        {
            string sres = null;
            int i = 0;
            if (Char.IsLower(s[i]))
            {
                sres += Char.ToUpper(s[i]);
                i++;
            }
            else if (Char.IsUpper(s[i]))
            {
                sres += Char.ToUpper(s[i]);
                while (i < s.Length-1 && Char.IsUpper(s[i+1]))
                {
                    sres += Char.ToLower(s[i + 1]);
                    i++;
                }
                i++;
            }
            while (i < s.Length)
            {
                if (s[i] == '_')
                {
                    i++;
                    if (i < s.Length && Char.IsLower(s[i]))
                    {
                        sres += Char.ToUpper(s[i]);
                        i++;
                    }
                }
                else
                {
                    sres += s[i];
                    if (Char.IsUpper(s[i]))
                    {

                        while (i < s.Length-1 && Char.IsUpper(s[i + 1]))
                        {
                            sres += Char.ToLower(s[i + 1]);
                            i++;
                        }
                    }
                    i++;
                }
            }
            return sres;
        }

        /// <summary>
        /// Type must name a VarType member, and a null Name becomes "". IsShared (a boxed bool) and
        /// Value are optional, and Value is always stored as text.
        /// </summary>
        private static NodeVariableData hashtableToVariable(Hashtable hash)
        {
            NodeVariableData nvd = new NodeVariableData
            {
                Type = (int) Enum.Parse(typeof (VarType), hash["Type"].ToString()),
                Name = hash["Name"] == null ? "" : hash["Name"].ToString(),
            };

            if (hash.ContainsKey("IsShared"))
            {
                nvd.IsShared = (bool) hash["IsShared"];
            }

            if (hash.ContainsKey("Value"))
            {
                nvd.Value = hash["Value"].ToString();
            }

            return nvd;
        }

        /// <summary>
        /// 判断是否内建类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static bool IsBulitinType(System.Type type)
        {
            // True for object and for every type whose TypeCode is not Object, such as primitives,
            // string, decimal and enums; a Hashtable therefore counts as not built-in.
            if (type == typeof(object) || Type.GetTypeCode(type) != TypeCode.Object)
            {
                return true;
            }
            return false;
        }
        #endregion
    }

}
