#!/usr/bin/env bash
# Starts JalroNia.exe as a user would: ./start.sh [PPOS|KOT|OC|KOTPRINTSERVICE]. The company catalog is made from
# 002_JalroNia/Database when it is missing (in data/, untracked), the SQL Server stand-in is started on 127.0.0.1
# unless one answers there, and the connection files are written where the program reads them (its working folder).
set -uo pipefail
cd "$(dirname "$0")"
port=${SQLSERVER_PORT:-1433} catalog=${CATALOG:-Company} data=$PWD/data
server=stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll exe=002_JalroNia/bin/Debug/net48/JalroNia.exe
[ -f "$server" ] && [ -f "$exe" ] || dotnet build JalroNia.sln -nologo -v:q || exit 1
if [ ! -f "$data/$catalog.sqlite" ]; then
    db=002_JalroNia/Database
    dotnet "$server" --data "$data" --create "$catalog" $db/Tables/*.sql \
        $(find $db -name '*.sql' -not -path "$db/Tables/*" -not -path "$db/Data/*" | sort) $db/Data/*.sql || exit 1
fi
# The master catalog's own views (the database list of SylaTia.frmSqlConfig).
[ -f "$data/master.sqlite" ] || dotnet "$server" --data "$data" --create master 002_JalroNia/MasterDatabase/*/*.sql || exit 1
if ! (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null; then
    setsid dotnet "$server" $port --data "$data" > "$data/server.log" 2>&1 < /dev/null &
    for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
fi
# The maker's SOAP web services (stubs/WebServices): cards and words on App.config's ports, cloud backup on the database
# server's port + 1 (where frmCloudBackup calls it), their files in data/webservices.
ws=stubs/WebServices/bin/Debug/net10.0/WebServices.dll
[ -f "$ws" ] || dotnet build stubs/WebServices -nologo -v:q || exit 1
if ! (echo > /dev/tcp/127.0.0.1/8703) 2>/dev/null; then
    setsid dotnet "$ws" --data "$data/webservices" --cards 8703 --words 8704 --backup $((port + 1)) \
        --sql "Server=127.0.0.1,$port;User ID=sa;Password=${SQLSERVER_PASSWORD:-sa};Encrypt=False" > "$data/webservices.log" 2>&1 < /dev/null &
fi
# The e-invoice portals' stand-in (stubs/EInvoicePortal; App.config points the e-invoice clients at it) on 127.0.0.1
# ports 8705-8707, unless it answers.
if ! (echo > /dev/tcp/127.0.0.1/8706) 2>/dev/null; then
    setsid dotnet stubs/EInvoicePortal/bin/Debug/net10.0/EInvoicePortal.dll > "$data/einvoice-portal.log" 2>&1 < /dev/null &
fi
# The POS (van sales) web service stand-in (stubs/PposWebService) on 127.0.0.1:8702 unless one answers there.
if ! (echo > /dev/tcp/127.0.0.1/8702) 2>/dev/null; then
    setsid dotnet stubs/PposWebService/bin/Debug/net10.0/PposWebService.dll 8702 --data "$data/ppos" > "$data/ppos.log" 2>&1 < /dev/null &
fi
# What the program reads from its Windows host: ProgramFiles, a folder of its own in data/, with the program's folder
# under it where frmCloudBackup downloads the cloud backups (its name as frmCloudBackup builds it).
export ProgramFiles=$data/programs
mkdir -p "$ProgramFiles/$(sed -n 's/.*"ProgramFiles") + @"\\\([^"]*\)".*/\1/p' 002_JalroNia/src/JalroNia/General/frmCloudBackup.cs)"
cd "$(dirname "$exe")"
mkdir -p C:/Temp "Setup/$(hostname)"
printf '127.0.0.1,%s\n%s\n' "$port" "$catalog" > C:/Temp/DB1.BT
printf 'USERNAME:sa\nPASSWORD:%s\n' "${SQLSERVER_PASSWORD:-sa}" > C:/Temp/DB.BT
# The sync server stand-in (stubs/SyncServer) on 127.0.0.1 unless one answers there; the branch sync reads its address
# from syncserverurl.txt in the working folder.
syncport=${SYNCSERVER_PORT:-5522}
if ! (echo > /dev/tcp/127.0.0.1/$syncport) 2>/dev/null; then
    setsid dotnet "$OLDPWD/stubs/SyncServer/bin/Debug/net10.0/SyncServer.dll" $syncport > "$data/syncserver.log" 2>&1 < /dev/null &
fi
printf 'http://127.0.0.1:%s/syncservice.asmx\n' "$syncport" > syncserverurl.txt
# The branch this system signs in to (Users.loginUser reads it from the local system folder).
[ -f "Setup/$(hostname)/botinfo.dat" ] || echo 1 > "Setup/$(hostname)/botinfo.dat"
# frmSqlConfig's and the backups' Windows login (Integrated Security): GSSAPI's NTLM (gss-ntlmssp) takes the account here.
printf 'JALRO:%s:%s\n' "$(id -un)" "${SQLSERVER_PASSWORD:-sa}" > "$data/windows-account"
export NTLM_USER_FILE=$data/windows-account MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then exec mono JalroNia.exe "$@"; else exec xvfb-run -a mono JalroNia.exe "$@"; fi
