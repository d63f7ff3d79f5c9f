-- The Lua side of the command scripts: the running block, for Lua commands.
CommandMacro = {}
function CommandMacro.SetBlock(b) CommandMacro.block = b end
