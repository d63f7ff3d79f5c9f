// Stand-in for BehaviorDesigner's BehaviorManager (BehaviorDesigner.Runtime): ticks the enabled trees.
using System.Collections.Generic;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public enum UpdateIntervalType { EveryFrame, SpecifySeconds, Manual }

    public class BehaviorManager : MonoBehaviour
    {
        public static BehaviorManager instance;
        internal static readonly List<Behavior> behaviors = new List<Behavior>();
        public UpdateIntervalType UpdateInterval { get; set; } = UpdateIntervalType.EveryFrame;
        public float UpdateIntervalSeconds { get; set; }
        private float nextTick;

        public void Awake()
        {
            if (instance == null) instance = this;
        }

        public void OnDestroy()
        {
            if (instance == this) instance = null;
        }

        public void Update()
        {
            if (UpdateInterval == UpdateIntervalType.Manual) return;
            if (UpdateInterval == UpdateIntervalType.SpecifySeconds)
            {
                if (Time.time < nextTick) return;
                nextTick = Time.time + UpdateIntervalSeconds;
            }
            Tick();
        }

        public void Tick()
        {
            foreach (var b in behaviors.ToArray()) Tick(b);
        }

        // Runs the tree once from its root; a finished tree leaves the manager unless it restarts.
        public void Tick(Behavior behavior)
        {
            if (!behaviors.Contains(behavior)) return;
            var root = behavior.GetBehaviorSource().RootTask;
            behavior.ExecutionStatus = root == null ? TaskStatus.Failure : Execute(root);
            if (behavior.ExecutionStatus != TaskStatus.Running && !behavior.RestartWhenComplete)
                behaviors.Remove(behavior);
        }

        internal static TaskStatus Execute(Task task)
        {
            var parent = task as ParentTask;
            if (task.status != TaskStatus.Running)
            {
                if (parent != null) parent.current = 0;
                task.OnStart();
            }
            TaskStatus s;
            // Every composite but Selector runs as a Sequence, and no conditional aborts are
            // re-evaluated, unlike BehaviorDesigner, where each composite type sets its own order
            // and aborts can interrupt running branches.
            if (task is Selector) s = parent.RunChildren(TaskStatus.Failure, TaskStatus.Failure);
            else if (task is Composite) s = parent.RunChildren(TaskStatus.Success, TaskStatus.Success);
            else
            {
                s = task.OnUpdate();
                if (task is Decorator && s == TaskStatus.Success && parent.Children.Count > 0)
                    s = parent.RunChildren(TaskStatus.Success, TaskStatus.Success);
            }
            task.status = s;
            if (s != TaskStatus.Running) task.OnEnd();
            if (s != TaskStatus.Running && task.Owner != null && task.Owner.logTaskChanges) Debug.Log(task.Owner.name + ": " + task.GetType().Name + " " + s);
            return s;
        }
    }
}
