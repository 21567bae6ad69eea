#!/usr/bin/env bash
# Builds every project and runs the tests (arguments go to dotnet test, e.g. --filter Name~Sync): the tests through ZenbeVia.DB need the SQL Server stand-in, so it is
# started on 127.0.0.1 with the catalog TestCo made from tests/Data/catalog.sql, and stopped at the end.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build JalroNia.sln -nologo -v:q || exit 1
data=$(mktemp -d)
port=${TEST_PORT:-14330}
server=stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll
# The company database's scripts in the order shared/DATABASE.md gives: tables, then procedures, then template rows.
shopt -s nullglob
db=002_JalroNia/Database
scripts=($db/Tables/*.sql $(find $db -name '*.sql' -not -path "$db/Tables/*" -not -path "$db/Data/*" | sort) $db/Data/*.sql)
dotnet "$server" --data "$data" --create TestCo tests/Data/catalog.sql "${scripts[@]}" > /dev/null || exit 1
# The master catalog's own objects (the database list that SylaTia.frmSqlConfig reads).
dotnet "$server" --data "$data" --create master 002_JalroNia/MasterDatabase/*/*.sql > /dev/null || exit 1
# The backup jobs connect with the Windows account (Integrated Security): GSSAPI's NTLM (gss-ntlmssp) takes this
# machine's account from NTLM_USER_FILE, and the stand-in checks it against its password.
printf 'JALRO:%s:pw\n' "$(id -un)" > "$data/windows-account"
export NTLM_USER_FILE="$data/windows-account"
dotnet "$server" $port --data "$data" --password pw > "$data/server.log" 2>&1 &
# The stand-ins started here are stopped at the end (pids).
pids=$!
trap 'kill $pids 2>/dev/null; rm -rf "$data"' EXIT
# The sync server stand-in (stubs/SyncServer) for the sync's tests; they point the sync at it.
syncport=$((port + 30))
dotnet stubs/SyncServer/bin/Debug/net10.0/SyncServer.dll $syncport > "$data/syncserver.log" 2>&1 &
pids="$pids $!"
export SYNCSERVER_STANDIN_PORT=$syncport
for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
# The maker's SOAP web services (stubs/WebServices): cards and words on App.config's ports, cloud backup on the database
# server's port + 1 (where frmCloudBackup calls it), their files in a folder of their own (WEBSERVICES_DATA for the tests).
if ! (echo > /dev/tcp/127.0.0.1/8703) 2>/dev/null; then
    export WEBSERVICES_DATA="$data/webservices"
    dotnet stubs/WebServices/bin/Debug/net10.0/WebServices.dll --data "$WEBSERVICES_DATA" --cards 8703 --words 8704 --backup $((port + 1)) \
        --sql "Server=127.0.0.1,$port;User ID=sa;Password=pw;Encrypt=False" > "$data/webservices.log" 2>&1 &
    pids="$pids $!"
    for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/8703) 2>/dev/null && break; sleep 0.2; done
fi
# The e-invoice portals' stand-in (stubs/EInvoicePortal, where the e-invoice clients' addresses point) on 127.0.0.1
# ports 8705-8707, unless it answers.
if ! (echo > /dev/tcp/127.0.0.1/8706) 2>/dev/null; then
    dotnet stubs/EInvoicePortal/bin/Debug/net10.0/EInvoicePortal.dll > "$data/einvoice-portal.log" 2>&1 &
    pids="$pids $!"
    for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/8706) 2>/dev/null && break; sleep 0.2; done
fi
# The POS (van sales) web service stand-in on 127.0.0.1:8702 unless one answers; its data folder is the tests' to read.
export PPOS_STANDIN_DATA="$data/ppos"
if ! (echo > /dev/tcp/127.0.0.1/8702) 2>/dev/null; then
    dotnet stubs/PposWebService/bin/Debug/net10.0/PposWebService.dll 8702 --data "$PPOS_STANDIN_DATA" > "$data/ppos.log" 2>&1 &
    pids="$pids $!"
    for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/8702) 2>/dev/null && break; sleep 0.2; done
fi
export SQLSERVER_STANDIN_PORT=$port MONO_IOMAP=all
log=$(mktemp)
# A home of its own: Mono's file dialogs hang opening the last folder that a former run left in ~/.mono/mwf_config once
# that folder is gone.
mkdir "$data/home"
HOME="$data/home" DOTNET_CLI_HOME="$HOME" xvfb-run -a dotnet test JalroNia.sln --no-build "$@" 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
passed=$(grep -oP 'Passed:\s+\K\d+' "$log" | awk '{s+=$1} END {print s+0}')
failed=$(grep -oP 'Failed:\s+\K\d+' "$log" | awk '{s+=$1} END {print s+0}')
rm -f "$log"
echo "$passed passed, $failed failed"
exit "$rc"
