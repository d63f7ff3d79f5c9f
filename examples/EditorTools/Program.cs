// Example: does the part of the Unity editor's windows (not in the repository) for the editor tools of 005,
// on a data folder: a table read through the table editors and a row looked up by id, a scene data class
// turned into proto text and Xml descriptions by ProtoGen's PbTool, a scene trigger copied to its protobuf
// message and back and cloned by MSceneDataPbTool, and the scene AI's debug behaviour tree ticked by the
// game core's frame (ROGameProxy.Update). It prints what each tool returns.
using System;
using System.Collections.Generic;
using System.IO;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MEditor;
using PbLocal.Xml;
using ROGameLibs;
using UnityEngine;
using ZalnoRel;
using AIIntComparison = BehaviorDesigner.Runtime.Custom.AIIntComparison;

namespace EditorTools
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int id = 1;
            if (args.Length < 1 || (args.Length > 1 && !int.TryParse(args[1], out id)))
            {
                Console.Error.WriteLine("usage: EditorTools DATA_FOLDER [BARROW_ID]");
                return 2;
            }
            if (!Directory.Exists(args[0]))
            {
                Console.Error.WriteLine("data folder not found: " + args[0]);
                return 1;
            }
            PlayerLoopRunner.Start(args[0]);

            // Table editors: StreamingAssets/Table/BarrowTable.txt of the data folder.
            MEditorTableReader.LoadTable("BarrowTable");
            BarrowTableEditor.RowData row = BarrowTableEditor.singleton.GetById(id);
            Console.WriteLine(row == null ? "BarrowTableEditor.GetById(" + id + "): null"
                : string.Format("BarrowTableEditor.GetById({0}): Id={1} Prefab={2} IdleAnim={3} RunAnim={4}", id, row.Id, row.Prefab, row.IdleAnim, row.RunAnim));

            // ProtoGen: the proto text of a scene data class, and its Xml descriptions added to the tool's files.
            Console.WriteLine("PbTool.ChangeToProto(MSceneFxData):\n" + PbTool.ChangeToProto(typeof(MSceneFxData)));
            PbTool.ChangeToXml(typeof(MSceneFxData), null, null);
            string pbl = PathUtils.PB_TOOL_XML_DATA_DIRT + "/pbl_unclassified.xml";
            var described = SerializeUtil.DeserializeXml<List<ProtoGen.PGLocalData>>(pbl);
            Console.WriteLine("PbTool.ChangeToXml(MSceneFxData): " + Path.GetFullPath(pbl) + " describes " + string.Join(", ", described.ConvertAll(d => d.Name)));

            // A scene trigger to its protobuf message and back, then cloned.
            var trigger = new MSceneTriggerObjectData
            {
                id = 7,
                options = new List<SceneTriggerObjectOpType> { SceneTriggerObjectOpType.StoOpTypePlayerEnter },
                position = new f3 { x = 1.5f, y = 0, z = -2.25f },
                box = new MSceneTriggerObjectRangeData { check_time = 2, title = "door" },
                fx_list = new List<MSceneFxData> { new MSceneFxData { fx_id = 11 } },
            };
            var pb = (PbLocal.MSceneTriggerObjectData)PbTool.CopyToProto(typeof(PbLocal.MSceneTriggerObjectData), trigger);
            Console.WriteLine("PbTool.CopyToProto: " + pb);
            var back = (MSceneTriggerObjectData)PbTool.CopyPbToXml(pb, typeof(MSceneTriggerObjectData));
            Console.WriteLine("PbTool.CopyPbToXml: " + Describe(back));
            Console.WriteLine("MSceneDataPbTool.Clone: " + Describe(MSceneDataPbTool.Clone(back)));

            // The scene AI's debug tree: hp >= 2, hp taken from the AI's blackboard on each tick of the game core.
            var go = new GameObject("scene ai");
            go.SetActive(false);
            var tree = go.AddComponent<DebugBehaviorTreeScene>();
            tree.GetBehaviorSource().RootTask = new AIIntComparison { int1 = new SharedInt { Name = "hp" }, cmp_type = NumberComparisonType.kCmpTypeGreaterOrEqualTo, int2 = new SharedInt { Value = 2 } };
            tree.SetVariable("hp", new SharedInt { Name = "hp" });
            go.SetActive(true);
            SharedData board = tree.GetShared();
            var hp = board.CreateIndexByName("hp", SharedData.SharedDataType.kSharedDataInt);
            for (int frame = 0; frame < 4; frame++)
            {
                board.SetIntByIndex(hp, frame);
                PlayerLoopRunner.RunFrame();
                ROGameProxy.Update(Time.deltaTime);
                Console.WriteLine("ROGameProxy.Update, frame {0}: hp={1} tree {2}", frame, tree.GetVariable("hp").GetValue(), tree.ExecutionStatus);
            }
            ROGameProxy.GetSceneAI().GetComp<ROAIComponent>(ROAIComponent.UUID).SetEditorTickCallback(null);
            UnityEngine.Object.DestroyImmediate(go);
            return 0;
        }

        private static string Describe(MSceneTriggerObjectData t)
        {
            return string.Format("id={0} options={1} position=({2}, {3}, {4}) box.title={5} box.check_time={6} fx_list={7}",
                t.id, string.Join("|", t.options), t.position.x, t.position.y, t.position.z, t.box.title, t.box.check_time,
                string.Join("|", t.fx_list.ConvertAll(f => f == null ? "null" : f.fx_id.ToString())));
        }
    }
}
