#!/bin/sh
# Builds everything and runs the tests (WinForms under Xvfb, net48 through Mono).
set -e
cd "$(dirname "$0")"
./db.sh
# Mono's file dialogs open in the Desktop folder and stop on a message box when it is missing.
mkdir -p "$HOME/Desktop"
export MONO_IOMAP=all LANG=en_AU.UTF-8 LC_ALL=en_AU.UTF-8 MONO_WINFORMS_XIM_STYLE=disabled
xvfb-run -a dotnet test tests/tests.csproj "$@"
