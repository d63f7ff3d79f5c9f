/*
 * Base AI tree node whose virtual members are no-op defaults: Update succeeds, the argument
 * readers accept anything, and AddChild ignores children. Recycle returns the node to the
 * MAINodeBase pool, so subclasses pooled under their own type override it.
 */
using Google.Protobuf;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MAINodeBase
    {
        protected MNodeType _nodeType;

        public MAINodeBase()
        {
            _nodeType = MNodeType.kNodeTypeBase;
        }

        public virtual void Recycle()
        {
            MCommonObjectPool<MAINodeBase>.Release(this);
        }

        public virtual void UnInit()
        {

        }

        public virtual bool Update(MEntity unit)
        {
            return true;
        }

        public virtual void AddChild(MAINodeBase child)
        {
        }

        public virtual bool ReadArgsFromPb(IMessage obj)
        {
            return true;
        }

        public virtual bool SetNodeArgs(object nodeArgs)
        {
            return true;
        }

        public virtual void SetRootNode(MAIRootNode rootNode) { }

        public virtual bool CheckData(object data) { return true; }

        public MNodeType GetNodeType()
        {
            return _nodeType;
        }
    }
}
