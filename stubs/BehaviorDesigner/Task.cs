// Stand-in for BehaviorDesigner's Task, Action, Conditional and the parent tasks (BehaviorDesigner.Runtime.Tasks).
using System.Collections.Generic;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks
{
    public abstract class Task
    {
        protected GameObject gameObject;
        protected Transform transform;
        public Behavior Owner { get; private set; }
        public string FriendlyName = "";
        internal TaskStatus status = TaskStatus.Inactive;

        internal void Init(Behavior owner)
        {
            Owner = owner;
            gameObject = owner.gameObject;
            transform = owner.transform;
        }

        public virtual void OnAwake() { }
        public virtual void OnStart() { }
        public virtual TaskStatus OnUpdate() { return TaskStatus.Success; }
        public virtual void OnEnd() { }
        public virtual void OnReset() { }
    }

    public abstract class Action : Task { }

    public abstract class Conditional : Task { }

    public abstract class ParentTask : Task
    {
        public List<Task> Children { get; set; } = new List<Task>();
        internal int current;

        public virtual void AddChild(Task child, int index) { Children.Insert(index, child); }

        // Runs the children from the one left running: a Sequence stops at the first child that is
        // not Success, a Selector at the first that is not Failure.
        internal TaskStatus RunChildren(TaskStatus goOn, TaskStatus whenDone)
        {
            while (current < Children.Count)
            {
                var s = BehaviorManager.Execute(Children[current]);
                if (s == TaskStatus.Running) return s;
                current++;
                if (s != goOn) return s;
            }
            return whenDone;
        }
    }

    public abstract class Composite : ParentTask { }

    // A decorator runs its own OnUpdate and, when that succeeds, its child, whose status it returns.
    public abstract class Decorator : ParentTask { }

    public class Sequence : Composite { }

    public class Selector : Composite { }
}
