/*
 * Common base for pooled model components: Init stores the owning model and registers events, and
 * Reset unregisters them, if registered, before dropping the model. The pool's Release hook runs
 * Reset. Subclasses add their own cleanup and must call the base methods to keep the registered
 * flag correct.
 */
using static ZalnoRel.MEntity;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public abstract class MModelComponent : IActionObjectPool
    {
        protected MModel _model = null;
        protected bool _eventRegistered = false;
        
        public abstract void Recycle();

        protected virtual void RegEvents()
        {
            _eventRegistered = true;
        }

        protected virtual void UnregEvents()
        {
            _eventRegistered = false;
        }

        protected virtual void Reset()
        {
            if (_eventRegistered)
            {
                UnregEvents();
            }
            _model = null;
        }
        
        public virtual void Init(MModel model)
        {
            _model = model;
            RegEvents();
        }
        public void Get()
        {
        }

        public void Release()
        {
            Reset();
        }

        public void Destory()
        {
        }
    }
}
