#!/bin/sh
# Builds the program, starts the project's MariaDB server and creates database tt when needed,
# writes the settings that point the program at it when there are none, and runs it under Mono.
set -e
cd "$(dirname "$0")"
dotnet build tt/tt.csproj -nologo -v q
./db.sh tt
SETTINGS=/usr/share/pelleria.com.au/ToolTrakka/7
if [ ! -f "$SETTINGS/ToolTrakka.config" ]; then
    mkdir -p "$SETTINGS"
    pair() { echo "  <anyType xsi:type=\"PELLERIANameValuePair\" Name=\"$1\" Value=\"$2\" />"; }
    {
        echo '<?xml version="1.0" encoding="utf-8"?>'
        echo '<ArrayOfAnyType xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">'
        pair DataProvider MySqlConnector
        pair ConnectionStringPrefix "Server=127.0.0.1;Port=${TT_DB_PORT:-3307};User ID=tt;Password=tt;Database="
        pair PathToData ""
        pair DataFileName tt
        pair ConnectionStringSuffix ";"
        pair IPAddressHost 127.0.0.1
        echo '</ArrayOfAnyType>'
    } >"$SETTINGS/ToolTrakka.config"
fi
export MONO_IOMAP=all LANG=en_AU.UTF-8 MONO_WINFORMS_XIM_STYLE=disabled
cd tt/bin/Debug/net48
exec mono tt.exe "$@"
