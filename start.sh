#!/usr/bin/env bash
# Builds bookMark and starts it from its output folder on the current display ($DISPLAY).
set -e
cd "$(dirname "$0")"
./setup.sh
dotnet build src/bookMark.csproj -nologo -v q
cd src/bin/Debug/net48
exec mono bookMark.exe
