-- The Lua side of the command scripts: the Lua command ids (none here) and their argument check.
CommandConst = {}
function CommandConst.GetCodeIdList() return {} end
function CommandConst.CheckCommandArg(id, args) return false end
