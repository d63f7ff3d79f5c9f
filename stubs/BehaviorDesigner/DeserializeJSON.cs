// Stand-in for BehaviorDesigner's tree deserialization (BehaviorDesigner.Runtime.DeserializeJSON): a behaviour's tree
// (its tasks, their fields and its shared variables) read from a tree file of the data folder in the plain JSON of
// stubs/UnityEngine/FORMAT.md.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    internal static class DeserializeJSON
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true, Converters = { new JsonStringEnumConverter() } };
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        internal static BehaviorSource Load(string path, Behavior owner)
        {
            var source = new BehaviorSource { Owner = owner };
            var file = Resources.Load<TextAsset>(path);
            if (file == null)
            {
                Debug.LogError("behaviour tree file not found: " + path);
                return source;
            }
            try
            {
                using (var doc = JsonDocument.Parse(file.text))
                {
                    JsonElement e;
                    if (doc.RootElement.TryGetProperty("Variables", out e))
                        foreach (var v in e.EnumerateArray())
                        {
                            var variable = Variable(v, typeof(SharedVariable));
                            source.SetVariable(variable.Name, variable);
                        }
                    if (doc.RootElement.TryGetProperty("RootTask", out e)) source.RootTask = Task(e);
                }
            }
            catch (Exception x)
            {
                Debug.LogError("behaviour tree file " + path + ": " + x.Message);
            }
            return source;
        }

        // {"Type": task type, "Children": [tasks], field: value...}
        static Task Task(JsonElement e)
        {
            var task = (Task)Activator.CreateInstance(Find(e.GetProperty("Type").GetString(), typeof(Task)));
            foreach (var p in e.EnumerateObject())
            {
                if (p.Name == "Type") continue;
                if (p.Name == "Children")
                {
                    var parent = (ParentTask)task;
                    foreach (var c in p.Value.EnumerateArray()) parent.AddChild(Task(c), parent.Children.Count);
                    continue;
                }
                var f = task.GetType().GetField(p.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f == null) throw new FormatException(task.GetType().Name + " has no field " + p.Name);
                f.SetValue(task, typeof(SharedVariable).IsAssignableFrom(f.FieldType) ? Variable(p.Value, f.FieldType) : p.Value.Deserialize(f.FieldType, options));
            }
            return task;
        }

        // {"Type": variable type (the field's by default), "Name": a variable of the tree, "Value": value}, or the value alone.
        static SharedVariable Variable(JsonElement e, Type type)
        {
            JsonElement p = e;
            bool full = e.ValueKind == JsonValueKind.Object;
            if (full && e.TryGetProperty("Type", out p)) type = Find(p.GetString(), type);
            var v = (SharedVariable)Activator.CreateInstance(type);
            if (full && e.TryGetProperty("Name", out p)) v.Name = p.GetString();
            if (!full || e.TryGetProperty("Value", out p)) v.SetValue(p.Deserialize(ValueType(type), options));
            return v;
        }

        static Type ValueType(Type t)
        {
            while (!t.IsGenericType || t.GetGenericTypeDefinition() != typeof(SharedVariable<>)) t = t.BaseType;
            return t.GetGenericArguments()[0];
        }

        // A full or short type name of any loaded assembly.
        static Type Find(string name, Type baseType)
        {
            Type t;
            if (types.TryGetValue(name, out t) && baseType.IsAssignableFrom(t)) return t;
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] all;
                try { all = a.GetTypes(); } catch (ReflectionTypeLoadException x) { all = Array.FindAll(x.Types, y => y != null); }
                foreach (var c in all)
                    if ((c.FullName == name || c.Name == name) && !c.IsAbstract && baseType.IsAssignableFrom(c)) return types[name] = c;
            }
            throw new FormatException("no type " + name + " (" + baseType.Name + ")");
        }
    }
}
