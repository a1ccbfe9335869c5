#!/usr/bin/env bash
# Starts the program: builds the player, packs the data into out/, serves it on 127.0.0.1 and runs the
# player against it (arguments go to the player, with --seconds 20 unless given). The persistent folder is out/persistent.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/UnityPlayer/UnityPlayer.csproj -nologo -v q
python3 stubs/ResServer/pack.py out
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
python3 stubs/ResServer/serve.py out/res "$port" &
server=$!
trap 'kill $server' EXIT
server_at="127.0.0.1:$port"
export UNITY_STREAMING_ASSETS="$PWD/out/StreamingAssets" UNITY_PERSISTENT_DATA="$PWD/out/persistent"
export UNITY_IDENTIFIER=com.example.client UNITY_SCREEN="${UNITY_SCREEN:-1334x750}"
export UNITY_HOST_MAP="app.config-host.example=$server_at,report.slcq.example=$server_at,report.rtcq.example=$server_at,voice.example=$server_at,login.example=$server_at"
[[ " $* " == *" --seconds "* ]] || set -- "$@" --seconds 20
dotnet run --no-build --project stubs/UnityPlayer/UnityPlayer.csproj -- "$@"
