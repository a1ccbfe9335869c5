-- Example game script: the Lua host's part of the start, packed into assets/lua_ab/game.ab.

-- The callbacks GameLuaHelper binds by name; a name left out is not forwarded.
GameLuaInterface = {}
require "Game/SdkExample"

function Main()
    print("GameMain: Lua Main ran")
    SdkExample()
end
