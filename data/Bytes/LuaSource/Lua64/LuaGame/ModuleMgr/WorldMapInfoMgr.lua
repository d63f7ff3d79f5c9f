-- The world map's Lua side, required by MSceneFirstInMgr at start (the game's Lua fills it: IsArrived, ShowMapName, HideMapName).
ModuleMgr = ModuleMgr or {}
ModuleMgr.WorldMapInfoMgr = ModuleMgr.WorldMapInfoMgr or {}
