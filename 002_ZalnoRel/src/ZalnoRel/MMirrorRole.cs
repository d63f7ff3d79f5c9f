/*
 * Defines a pooled mirror-role entity that collides on the role layer and marks its model for halo
 * casting, combined mounts and mirror-role handling. It adds a mirror-role HUD and, outside cut
 * scenes, a spectator HUD exposed through SpectatorComonent. Initialisation refuses to go on
 * without an owner.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MMirrorRole : MEntity
    {
        private static int COLLIDER_LAYER = -1;
        public HUDSpectatorComonent SpectatorComonent { get; private set; }

        public MMirrorRole() : base(64)
        {
            _objectType |= ObjectType.Entity_MirrorRole;
            // The layer is read from MLayer.ID_ROLE on the first construction and cached in the
            // static for every later instance.
            if (COLLIDER_LAYER < 0)
            {
                COLLIDER_LAYER = MLayer.ID_ROLE;
            }
            _layer = COLLIDER_LAYER;
        }

        protected override void InitModelData(MModel.OriginData data)
        {
            base.InitModelData(data);
            data.modelType |= EModelType.ECastHalo
                | EModelType.ECombineMount
                | EModelType.EMirrorRole;
        }

        protected override void InitComponents()
        {
            base.InitComponents();

            MSingleton<MComponentMgr>.singleton.CreateComponent<MMirrorRoleHUDComponent>(this);

            if (!IsCutScene)
            {
                SpectatorComonent = MSingleton<MComponentMgr>.singleton.CreateComponent<HUDSpectatorComonent>(this);
            }
        }

        protected override bool OnInit()
        {
            // With no mirror-role attributes or an OwnerUID of zero, OnInit fails before
            // base.OnInit runs, so MObject.Init skips InitComponents and leaves Deprecated and
            // Destroying unchanged.
            if(AttrMirrorRole == null || AttrMirrorRole.OwnerUID == 0)
            {
                return false;
            }

            if (!base.OnInit())
            {
                return false;
            }
            return true;
        }

        public override void Uninit()
        {
            base.Uninit();
        }

        public override void Recycle()
        {
            MActionObjectPool<MMirrorRole>.Release(this);
        }
    }
}
