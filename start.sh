#!/bin/sh
# Builds the program and starts it under Mono.
set -e
cd "$(dirname "$0")"
dotnet build 007_tt/tt.csproj -nologo -v q
./db.sh
export MONO_IOMAP=all LANG=en_AU.UTF-8 LC_ALL=en_AU.UTF-8
cd 007_tt/bin/Debug/net48
exec mono tt.exe "$@"
