-- Example of the SDK jobs, required by GameMain: sign-in, a recharge, a voice recording and a QR code,
-- driven through the bindings; what comes back is printed.

function GameLuaInterface:SDKInitBack(body)
    print("SdkExample: SDK init answered " .. body)
end

function GameLuaInterface:SDKLoginBack(body)
    print("SdkExample: SDK login came back for user " .. body:match('"user":"([^"]*)"'))
end

function GameLuaInterface:SDKRechargeBack(body)
    print("SdkExample: recharge of " .. body:match('"order":"([^"]*)"') .. " came back " .. body:match('"result":"([^"]*)"'))
end

function GameLuaInterface:ChatVoiceStopRecordStopEvent(time, path, result, msg)
    print("SdkExample: voice recorded, " .. time .. " ms at " .. path .. " (result " .. result .. ")")
end

-- A listener plays the recording from the url its upload answered.
function GameLuaInterface:ChatVoiceStopUploadFileEvent(url, result, msg)
    print("SdkExample: voice uploaded to " .. url .. " (result " .. result .. ")")
    YY.YWYY.Instance:RecordStartPlayRequest("", url)
end

function GameLuaInterface:ChatVoiceStopSpeechStopEvent(result, url, text)
    print("SdkExample: speech to text: " .. text .. " (result " .. result .. ")")
end

function GameLuaInterface:ChatVoicePlayRecordFinishPlayEvent(result)
    print("SdkExample: voice played to the end (result " .. result .. ")")
end

function SdkExample()
    Framework.SDKSend.Init()
    Framework.SDKSend.Login('{"user":"player1"}')
    Framework.SDKSend.Recharge('{"order":"order1","amount":6}')

    local yy = YY.YWYY.Instance
    yy:Init()
    yy:Login("player1")
    yy:RecordStartRequest()
    Framework.CSharpHelper.timerManager:RegisterOnce(1, function() yy:RecordStopRequest() end)

    -- The QR code goes into a screenshot, which CreateCode saves.
    local QrCodeHelper = Framework.QrCodeHelper
    QrCodeHelper.MixImagAndQRCode(QrCodeHelper.CaptureScreen(0, 0, 888, 500), QrCodeHelper.CreateQrCodeImage())
    QrCodeHelper.CreateCode()
    print("SdkExample: QR code saved in the screenshot " .. QrCodeHelper.curShotFileName)
end
