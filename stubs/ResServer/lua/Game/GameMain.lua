-- Example game script: the Lua host's part, packed into assets/lua_ab/game.ab. Main starts the SDK
-- example (SdkExample.lua) and joins the world (tables, map, player); Update then runs one world job
-- after the other, each when the one before has come back, and prints what the world reports. This
-- script also answers in place of the game server (damage, death, pickup).

local MAP_ID, MY_ID, MONSTER_ID, NPC_ID, DROP_ID = 1001, 1, 2, 3, 4
local SKILL, SKILL_RES, BUFF, HAT = 1, 10, 50, 101

local function say(text, ...)
    print("GameMain: " .. string.format(text, ...))
end

local function role(id)
    return Game.GameModules.role:GetRoleByID(id)
end

local function where(id)
    local r = role(id)
    if r == nil then
        return "gone"
    end
    local data = r.roleData
    return string.format("(%d,%d) dir %d hp %d%s", data.position.x, data.position.y, data.direction_int, data.HPCur,
        data:IsIdleState() and "" or " busy")
end

local function idle(id)
    return function()
        local r = role(id)
        return r ~= nil and not r.IsActionCommandRunning and r.roleData:IsIdleState()
    end
end

local function after(seconds)
    local at = Framework.CSharpHelper.realtimeSinceStartup + seconds
    return function()
        return Framework.CSharpHelper.realtimeSinceStartup >= at
    end
end

-- The callbacks GameLuaHelper binds by name; a name left out is not forwarded.
GameLuaInterface = {}
require "Game/SdkExample"
local G = GameLuaInterface
local arrived, picked, noTarget, autoTarget = false, false, false, nil

function G:SetMapData(mapID, mapData)
    say("SetMapData map %d: %s, %dx%d cells", mapID, mapData.name, mapData.colCount, mapData.rowCount)
end

function G:ShowMapComplete(mapID, x, y)
    say("ShowMapComplete map %d at (%d,%d)", mapID, x, y)
end

function G:MapUpdatePosition(x, y, dir)
    say("MapUpdatePosition (%d,%d) dir %d", x, y, dir)
end

function G:EnterArea(mapID, name, enterType)
    say("EnterArea %s on map %d (enter type %d)", name, mapID, enterType)
end

function G:ExitArea(mapID, name, enterType)
    say("ExitArea %s on map %d (enter type %d)", name, mapID, enterType)
end

function G:OnRoleShowed(r, id)
    say("OnRoleShowed %d at %s", id, where(id))
end

function G:OnRoleRemoved(r, id)
    say("OnRoleRemoved %d", id)
end

function G:SendMapMoveReq(x, y, tx, ty, walkType)
    say("SendMapMoveReq (%d,%d) -> (%d,%d) %s", x, y, tx, ty, walkType == 1 and "walk" or "run")
end

function G:ChangeAutoState(state)
    say("ChangeAutoState %d", state)
end

function G:SetRoleFocusIn(id)
    say("SetRoleFocusIn %d", id)
end

function G:SetRoleFocusOut(id)
    say("SetRoleFocusOut %d", id)
end

function G:GetSkillUseable(skill, distance, targetID, x, y)
    return true
end

function G:GetAutoFightTarget()
    local monster = Game.GameModels.role:GetRoleByID(MONSTER_ID)
    local id = (monster ~= nil and monster.isAlive) and MONSTER_ID or 0
    if id ~= autoTarget then
        say("GetAutoFightTarget -> %d", id)
        autoTarget = id
    end
    return id
end

function G:GetAutoFightSkill(me, target)
    return SKILL
end

function G:HandleAutoFightNoTarget()
    if not noTarget then
        say("HandleAutoFightNoTarget")
        noTarget = true
    end
end

-- The server's part of an attack: the target loses 30 HP, the client shows the damage, and a
-- target left without HP dies.
function G:SendRoleAtkReq(skill, dir, targetType, param)
    say("SendRoleAtkReq skill %d dir %d target type %d param %d", skill, dir, targetType, param)
    local target = Game.GameModels.role:GetRoleByID(param)
    if targetType == 1 and target ~= nil and target.isAlive then
        target.HPCur = math.max(target.HPCur - 30, 0)
        Game.GameModules.scene:RoleShowDamage(param, MY_ID, 1, -30, 0)
        say("damage 30 shown on %d: %s", param, where(param))
        if not target.isAlive then
            Game.GameModules.scene:RoleDead(target)
            say("%d died", param)
        end
    end
end

function G:UseSkillComplete(skill)
    say("UseSkillComplete %d", skill)
end

-- A tap on the map: the player walks to the tapped cell.
function G:HandleTouchUp(screenX, screenY, x, y)
    say("HandleTouchUp at screen (%d,%d), cell (%d,%d), player at %s", screenX, screenY, x, y, where(MY_ID))
    Game.GameModules.role:StartAutoMove(MAP_ID, x, y, 0, function()
        say("tapped cell (%d,%d) reached", x, y)
    end)
end

function G:RoleClickTarget(id)
    say("RoleClickTarget %d, player at %s", id, where(MY_ID))
end

function G:GetCanPickUpDrop(x, y)
    return Game.GameModels.role:GetRoleByID(DROP_ID) ~= nil and DROP_ID or 0
end

function G:PickUpDropFilter(id)
    return true
end

-- The server's part of a pickup: the drop leaves the map.
function G:PickUpDropRole(id, filter)
    say("PickUpDropRole %d with the player at %s", id, where(MY_ID))
    Game.GameModels.role:RemoveRole(id)
    picked = true
end

local function newRole(type, id, x, y, hp, clothes)
    local data = Game.RoleDataFactory.CreateRoleData(type)
    data.type_int = type
    data.id = id
    data.position = Framework.MapPos.New(x, y)
    data.direction_int = 5
    data.HPMax = hp
    data.HPCur = hp
    data.avatar:SetAvatarResID(0, 0, clothes, 0, 0)
    return data
end

local function placePlayer()
    Game.GameModules.map:ShowMap(MAP_ID, 2, 2)
    local me = Game.MyRoleData.New()
    me.type_int = 1
    me.id = MY_ID
    me.position = Framework.MapPos.New(2, 2)
    me.direction_int = 5
    me.HPMax = 100
    me.HPCur = 100
    me.moveTime = 0.25
    me.avatar:SetAvatarResID(0, 0, 100, 0, 0)
    Game.GameModels.role:SetMyRole(me)
    Game.GameModules.scene:ShowMyRole(MAP_ID, 2, 2, 0, 1)
    say("player placed: %s", where(MY_ID))
end

local jobs = {}
local function job(name, start)
    jobs[#jobs + 1] = { name = name, start = start }
end

job("spawn a monster, an NPC and a drop", function()
    local monster = newRole(4, MONSTER_ID, 9, 7, 100, 200)
    monster.unitID = 2001
    local npc = newRole(5, NPC_ID, 2, 9, 100, 300)
    npc.unitID = 3001
    local drop = newRole(7, DROP_ID, 7, 4, 0, 0)
    drop.dropIcon = "coin"
    Game.GameModels.role:AddRole(monster)
    Game.GameModels.role:AddRole(npc)
    Game.GameModels.role:AddRole(drop)
    return after(0.3)
end)

job("walk by path-finding to (8,2), round the wall", function()
    Game.GameModules.role:StartAutoMove(MAP_ID, 8, 2, 0, function()
        say("StartAutoMove callback: the last step to (8,2) starts")
        arrived = true
    end)
    return function()
        return arrived and idle(MY_ID)()
    end
end)

job("joystick step to the left", function()
    say("player before: %s", where(MY_ID))
    Game.GameModules.role:SetTouchDown(true)
    Game.GameModules.role:SetTouchDirection(180.0)
    local started = false
    return function()
        if not started then
            started = not idle(MY_ID)()
            if started then
                Game.GameModules.role:SetTouchDown(false)
            end
            return false
        end
        return idle(MY_ID)()
    end
end)

job("server move of the monster", function()
    say("player after the step: %s", where(MY_ID))
    say("monster before: %s", where(MONSTER_ID))
    Game.GameModules.scene:RoleMove(MONSTER_ID, 9, 7, 8, 7, 1, 0, 0, 0)
    return idle(MONSTER_ID)
end)

job("attack the monster with a skill", function()
    say("monster after the move: %s", where(MONSTER_ID))
    local skill = Game.SkillData.New()
    skill.skillCategory = SKILL
    skill.skillResID = SKILL_RES
    skill.targetSelect = 1
    skill.maxDis = 6
    Game.GameModels.skill:AddSkill(skill)
    Game.GameModules.role:SetLockTargetByID(MONSTER_ID, false)
    Game.GameModules.role:UseSkill(SKILL)
    return after(0.2)
end)

job("the attack plays", function()
    say("player attacking: %s", where(MY_ID))
    return after(1)
end)

job("kill the monster", function()
    say("player after the attack: %s", where(MY_ID))
    local monster = Game.GameModels.role:GetRoleByID(MONSTER_ID)
    monster.HPCur = 0
    Game.GameModules.scene:RoleDead(monster)
    return after(0.6)
end)

job("revive the monster", function()
    say("monster dead: %s", where(MONSTER_ID))
    local monster = Game.GameModels.role:GetRoleByID(MONSTER_ID)
    monster.HPCur = monster.HPMax
    Game.GameModules.scene:RoleAlive(monster)
    return idle(MONSTER_ID)
end)

job("add a buff", function()
    say("monster revived: %s", where(MONSTER_ID))
    Game.GameModules.scene:RoleAddBuff(MONSTER_ID, BUFF, 1)
    say("monster has buff %d: %s", BUFF, tostring(Game.GameModels.role:GetRoleByID(MONSTER_ID):HasBuffByID(BUFF)))
    return after(0.3)
end)

job("remove the buff", function()
    Game.GameModules.scene:RoleRemoveBuff(MONSTER_ID, BUFF)
    say("monster has buff %d: %s", BUFF, tostring(Game.GameModels.role:GetRoleByID(MONSTER_ID):HasBuffByID(BUFF)))
end)

job("change the player's hat", function()
    local avatar = Game.GameModels.role.myRole.avatar
    avatar.hatResID = HAT
    Game.GameModules.scene:UpdateRoleAvatar(MY_ID)
    say("player hat %d, hat url %s", avatar.hatResID, avatar:GetHatUrl(1, Framework.ActionDirection.DOWN))
    return after(0.3)
end)

job("pick up the drop", function()
    Game.GameModules.role:StartIdleAutoPickup()
    return function()
        return picked and idle(MY_ID)()
    end
end)

job("auto-fight for a moment", function()
    Game.GameModules.role:StopIdleAutoPickup()
    Game.GameModules.role:StartAutoFight()
    return after(2)
end)

job("stop auto-fight and reset", function()
    Game.GameModules.role:StopAutoFight()
    say("player: %s, monster: %s", where(MY_ID), where(MONSTER_ID))
    Game.GameModules.Reset()
    Game.GameModels.Reset()
    say("after reset: player %s, monster %s, npc %s", where(MY_ID), where(MONSTER_ID), where(NPC_ID))
end)

job("place the player again, for taps on the map (start.sh --touch)", placePlayer)

local current

function Update()
    if current == nil or not current() then
        return
    end
    local nextJob = table.remove(jobs, 1)
    if nextJob == nil then
        say("every job ran; the player stops at its --seconds limit")
        current = nil
        return
    end
    say("-- %s", nextJob.name)
    current = nextJob.start() or function()
        return true
    end
end

function Main()
    say("Lua Main ran")
    SdkExample()
    say("tables loaded: %s, map data loaded: %s", tostring(Game.GameEngine.LoadAssetBundle("assets/config/tables.ab", "tables")),
        tostring(Game.GameEngine.LoadAssetBundle("assets/config/mapdata.ab", "mapdata")))
    Game.GameEngine.InitEngine()
    say("InitEngine: modules map %s, role %s, scene %s", tostring(Game.GameModules.map ~= nil),
        tostring(Game.GameModules.role ~= nil), tostring(Game.GameModules.scene ~= nil))
    Game.GameModules.scene:ShowScene()
    placePlayer()
    current = after(0.5)
end
