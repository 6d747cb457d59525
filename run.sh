#!/usr/bin/env bash
# Starts the program (./run.sh) or the configuration program (./run.sh config) under Mono: makes sure PostgreSQL
# runs and the database is loaded, builds, then runs on the user's display, or under Xvfb where there is none.
set -e
cd "$(dirname "$0")"
if pg_lsclusters -h 2>/dev/null | grep -q '^15 \+main .*down'; then pg_ctlcluster 15 main start; fi
su postgres -c "psql -Atqc \"SELECT 1 FROM pg_database WHERE datname = 'jalrevio'\"" | grep -q 1 || database/setup.sh
if [ "$1" = config ]; then project=003_JalrevioConfig/Jalrevio.Config.csproj; exe=Jalrevio.Config.exe
else project=007_JalrevioEnterprise/Jalrevio.Enterprise.csproj; exe=Jalrevio.Enterprise.exe; fi
dotnet build "$project" -v q -nologo | grep -E "error|Warn|Elapsed" || true
cd 007_JalrevioEnterprise/bin/Debug
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then exec mono "$exe"; else exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe"; fi
