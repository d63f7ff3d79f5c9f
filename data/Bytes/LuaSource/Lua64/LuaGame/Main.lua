-- The game's Lua entry, required by MGame at start.
-- PrepairTable names the tables that the managers read at start; MPreloadConfig loads them.
function PrepairTable()
    ZalnoRel.MPreloadConfig.singleton:PreloadTables({ "GlobalTable", "SameScreenShowTable" })
end
