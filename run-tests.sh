#!/usr/bin/env bash
# Builds everything and runs all tests under Mono (WinForms tests inside xvfb-run).
# Settings (environment): EDB_PG_HOST, EDB_PG_PORT, EDB_PG_USER, EDB_PG_PASSWORD name the PostgreSQL server.
set -eu
cd "$(dirname "$0")"
export EDB_PG_HOST=${EDB_PG_HOST:-127.0.0.1} EDB_PG_PORT=${EDB_PG_PORT:-5432}
export EDB_PG_USER=${EDB_PG_USER:-postgres} EDB_PG_PASSWORD=${EDB_PG_PASSWORD:-postgres}
# Mono maps the code's Windows paths ("folder\localdb") onto real subfolders and files.
export MONO_IOMAP=all
dotnet build ClinicSuite.slnx -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
rc=0
xvfb-run -a mono "$runner" tests/bin/Debug/Tests.dll -noshadow -xml tests/bin/results.xml || rc=$?
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse("tests/bin/results.xml").getroot().find("assembly")
print("%s passed, %s failed, %s skipped" % (a.get("passed"), a.get("failed"), a.get("skipped")))
PY
exit $rc
