/*
 * Start sets the entity's buff hair to param.maleBuffHair or param.femaleBuffHair according to
 * AttrComp.IsMale. Stop sets it back to 0 before base.Stop. Both then send PlayerOutLookChange to
 * Lua.
 */
using MoonCommonLib;
using MoonSerializable;

namespace ZalnoRel
{
    public class MBuffEffectChangeHair : MBuffEffect
    {
        public override void Start()
        {
            base.Start();
            MBuffEffectChangeHairParam param = (MBuffEffectChangeHairParam)_data.BuffEffectParam;

            int hairId = _entity.AttrComp.IsMale ? param.maleBuffHair : param.femaleBuffHair;
            _entity.AttrComp.SetBuffHair(hairId);

            //设置buff头发需要告知本地lua刷新待更换外观
            MSingleton<MGame>.singleton.LuaEngine.SendEventToLua("PlayerOutLookChange");
        }        

        public override void Stop()
        {
            //清除buff头发需要告知本地lua刷新待更换外观
            _entity.AttrComp.SetBuffHair(0);
            MSingleton<MGame>.singleton.LuaEngine.SendEventToLua("PlayerOutLookChange");
            base.Stop();
        }
    }
}
