// Stand-in for BehaviorDesigner's Behavior, BehaviorTree and BehaviorSource (BehaviorDesigner.Runtime).
using System;
using System.Collections.Generic;
using System.Reflection;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class BehaviorSource
    {
        internal Behavior Owner;
        public Task RootTask { get; set; }
        public List<SharedVariable> Variables { get; set; } = new List<SharedVariable>();

        public SharedVariable GetVariable(string name)
        {
            return Variables == null || name == null ? null : Variables.Find(v => v.Name == name);
        }

        public void SetVariable(string name, SharedVariable item)
        {
            item.Name = name;
            item.IsShared = true;
            var i = Variables.FindIndex(v => v.Name == name);
            if (i < 0) Variables.Add(item); else Variables[i] = item;
        }
    }

    public abstract class Behavior : MonoBehaviour
    {
        // The behaviour's serialized tree: BehaviorDesigner's reference to its tree asset (externalBehavior), here the
        // Resources path of a tree file (stubs/UnityEngine/FORMAT.md), read on first use.
        public string externalBehavior;
        // BehaviorDesigner's "Log Task Changes": each task's status at its end goes to the log.
        public bool logTaskChanges;
        private BehaviorSource mBehaviorSource = new BehaviorSource();
        private bool awoken;
        public bool StartWhenEnabled { get; set; } = true;
        public bool RestartWhenComplete { get; set; }
        public TaskStatus ExecutionStatus { get; internal set; } = TaskStatus.Inactive;

        // A copy made by Instantiate shares the original's source until it reads its own tree.
        public BehaviorSource GetBehaviorSource()
        {
            if (!string.IsNullOrEmpty(externalBehavior) && mBehaviorSource.Owner != this)
                mBehaviorSource = DeserializeJSON.Load(externalBehavior, this);
            return mBehaviorSource;
        }

        public SharedVariable GetVariable(string name) { return GetBehaviorSource().GetVariable(name); }

        public void SetVariable(string name, SharedVariable item) { GetBehaviorSource().SetVariable(name, item); }

        public void SetVariableValue(string name, object value)
        {
            var v = GetBehaviorSource().GetVariable(name);
            if (v != null) v.SetValue(value);
        }

        public void Start()
        {
            if (StartWhenEnabled) EnableBehavior();
        }

        // Wakes the tasks once (owner, shared variables, OnAwake) and hands the tree to the manager.
        public void EnableBehavior()
        {
            if (!awoken)
            {
                awoken = true;
                Awaken(GetBehaviorSource().RootTask);
            }
            ExecutionStatus = TaskStatus.Running;
            // Only joins the static list: no manager is created here, so the tree is ticked only
            // once one exists, unlike BehaviorDesigner, whose EnableBehavior creates the
            // BehaviorManager itself.
            if (!BehaviorManager.behaviors.Contains(this)) BehaviorManager.behaviors.Add(this);
        }

        public void DisableBehavior()
        {
            BehaviorManager.behaviors.Remove(this);
        }

        private void Awaken(Task task)
        {
            if (task == null) return;
            task.Init(this);
            foreach (var f in task.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (!typeof(SharedVariable).IsAssignableFrom(f.FieldType) || f.FieldType.IsAbstract) continue;
                var v = (SharedVariable)f.GetValue(task);
                var shared = v == null || string.IsNullOrEmpty(v.Name) ? null : GetBehaviorSource().GetVariable(v.Name);
                if (shared != null && f.FieldType.IsInstanceOfType(shared)) f.SetValue(task, shared);
                else if (v == null) f.SetValue(task, Activator.CreateInstance(f.FieldType));
            }
            var parent = task as ParentTask;
            if (parent != null) parent.Children.ForEach(Awaken);
            task.OnAwake();
        }

        public static BehaviorManager CreateBehaviorManager()
        {
            if (BehaviorManager.instance == null)
                BehaviorManager.instance = new GameObject("Behavior Manager").AddComponent<BehaviorManager>();
            return BehaviorManager.instance;
        }
    }

    public class BehaviorTree : Behavior { }
}
