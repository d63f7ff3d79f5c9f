/*
 * Provides the model-owning base for scene entities: each object holds one MModel, which it sets
 * up when initialised and resets when destroyed. OnInit first applies the fixed model settings,
 * then builds a pooled OriginData through the virtual InitModelData so subclasses can add flags,
 * and passes it to the model. Load callbacks are stored as delegates when the object is
 * constructed and handed to the model during each setup. Tweens attached to the object go into a
 * pooled list, which is killed and released on destroy so tween callbacks do not run against a
 * reused object.
 */
using Config;
using DG.Tweening;
using MoonCommonLib;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{
    public partial class MSceneObject : MObject
    {
        #region protected property

        /// <summary>
        /// Subclasses overwrite this in their constructors with their own collider layer, and
        /// initModel copies it onto the model.
        /// </summary>
        protected int _layer = 0;//默认Role
        protected float _scale = 1;
        protected bool _isCutScene = false;

        protected MModel _model = new MModel();//model
        protected ModelRenderMaterialType _renderMatType = ModelRenderMaterialType.Normal;
 
        /// <summary>
        /// Null until the first AddTweener call, and set back to null when the list returns to the
        /// pool on destroy.
        /// </summary>
        private List<Tweener> _tweenerList = null;//缓动器列表

        /// <summary>
        /// These delegates are created once per instance, so each model setup receives the same
        /// delegate objects.
        /// </summary>
        private Action<GameObject> _onUObjLoaded = null;  
        private Action<MModel> _onModelLoaded = null;
        #endregion
        #region public property
     
        public int DefaultLayer { get { return _layer; } }
        public bool IsCutScene { get { return _isCutScene; } }

        public override bool IsLoaded { get { return Model.IsUObjLoaded; } }

        public float ScaleRate { get { return _scale; } }
        public virtual bool IsVisible { get { return _model.Visible; } set { _model.Visible = value; } }
        public virtual Vector3 Position { get { return _model.Position; } set { _model.Position = value; } }
        public virtual Quaternion Rotation { get { return _model.Rotation; } set { _model.Rotation = value; } }
        public virtual float RunSpeed { get; set; }


        public virtual MModel Model { get { return _model; } }
        public virtual ModelRenderMaterialType RenderMatType
        {
            get { return _renderMatType; }
            // The setter writes the field and the model together so the two stay in sync.
            set { _renderMatType = value; _model.RenderMatType = value; }
        }

        #endregion
    }

    public partial class MSceneObject
    {
        public MSceneObject()
            : this(16)
        { 

        }

        public MSceneObject(int defaultComponentSize) : base(defaultComponentSize)
        {
            // The stored delegates dispatch to the virtual OnUObjLoaded and OnModelLoaded, so
            // subclass overrides receive the load notifications.
            _onUObjLoaded = OnUObjLoaded;
            _onModelLoaded = OnModelLoaded;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneObject>.Release(this);
        }
        
        private void createModel()
        {
            // The data object is borrowed from the pool and goes back right after InitData, so it
            // is only meant to be read during that call.
            MModel.OriginData data = MActionObjectPool<MModel.OriginData>.Get();
            InitModelData(data);
            _model.InitData(data);
            MActionObjectPool<MModel.OriginData>.Release(data);
        }

        protected virtual void InitModelData(MModel.OriginData data)
        {
            data.loadGoCallback = _onUObjLoaded;
            data.loadModelCallback = _onModelLoaded;
            data.eventDispatcher = EventDispatcher;

            // This is an assignment, not an OR, so overrides must call base first and then add
            // their own flags.
            data.modelType = EModelType.EShadow;
            data.materialType = ModelRenderMaterialType.Normal;
        }

        public static bool Valide(MSceneObject e)
        {
            // Returns false for a null reference and for objects that are deprecated or already
            // being destroyed.
            return !ReferenceEquals(e, null) && !e.Deprecated && !e.Destroying;
        }

        private void initModel()
        {
            Model.EnableCC = true;
            Model.Scale = _scale * Vector3.one;
            Model.Layer = DefaultLayer;
            Model.Name = UID.ToString();
            // Setting ParentUObj to null turns off attaching the object to a parent.
            Model.ParentUObj = null;//关掉对象挂载
        }

        protected override bool OnInit()
        {
            // The fixed settings (character controller, scale, layer, name) are applied before the
            // model data is built.
            initModel();
            createModel();
            return true;
        }

        public override void OnDestrory()
        {
            base.OnDestrory();
            // Tweens are killed before the model is reset, and scale and cut-scene state go back
            // to their defaults so a pooled instance starts clean.
            releaseTweenerList();
            _model.Reset();
            _isCutScene = false;
            _scale = 1;
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            if (Model != null)
            {
                Model.Update();
            }
        }

        public void AddTweener(Tweener tweener)
        {
            // A null tweener is ignored. The list is only taken from the pool when the first real
            // tweener arrives.
            if (!ReferenceEquals(tweener, null))
            {
                if (ReferenceEquals(_tweenerList, null))
                {
                    _tweenerList = MListPool<Tweener>.Get();
                }

                _tweenerList.Add(tweener);
            }
        }

        public void RemoveTweener(Tweener tweener, bool isComplete = false)
        {
            if (!ReferenceEquals(tweener, null))
            {
                // A tween that is not playing is not killed. isComplete is passed to Kill to
                // choose whether it completes first.
                if (tweener.IsPlaying())
                {
                    tweener.Kill(isComplete);
                }
 
                if (!ReferenceEquals(_tweenerList, null))
                {
                    _tweenerList.Remove(tweener);
                }
            }
        }

        private void releaseTweenerList()
        {
            if (!ReferenceEquals(_tweenerList, null))
            {
                // The list is walked from the end and each tween is killed before the list goes
                // back to the pool.
                for (int i = _tweenerList.Count - 1; i >= 0; --i)
                {
                    Tweener tweener = _tweenerList[i];
                    if (!ReferenceEquals(tweener, null))
                    {
                        tweener.Kill(true);//退出时强制结束,否则会导致回调函数出现操作无效对象的异常
                    }
                }

                MListPool<Tweener>.Release(_tweenerList);
                _tweenerList = null;
            }
        }

        //do nothing.
        public virtual void OnUObjLoaded(GameObject go)
        {
             
        }

        public virtual void OnModelLoaded(MModel model)
        {
             
        }

        /// <summary>
        /// Registers an extra load callback with the model, alongside the built-in delegate passed
        /// in InitModelData.
        /// </summary>
        public void AddUObjLoadedCallback(Action<GameObject> callback)
        {
            if (_model != null)
            {
                _model.AddLoadGoCallback(callback);
            }
        }

        public void AddModelLoadedCallback(Action<MModel> callback)
        {
            if (_model != null)
            {
                _model.AddLoadModelCallback(callback);
            }
        }
    }
}
