#!/usr/bin/env bash
# Runs one example of examples/ under Mono (under Xvfb where there is no display):
#   examples/run.sh Toolbox | DataManClient | FormulaBuilder | GaugeDesigner
# DataManClient first starts the video master server stand-in (stubs/VideoMaster, master.xml) and stops it after.
set -e
cd "$(dirname "$0")/.."
name=$1
dotnet build examples/$name/$name.csproj -v q -nologo | grep -E " error " || true
export MONO_IOMAP=all
if [ "$name" = DataManClient ]; then
  dotnet build stubs/VideoMaster/VideoMaster.csproj -v q -nologo | grep -E " error " || true
  mono stubs/VideoMaster/bin/Debug/VideoMaster.exe & server=$!
  trap 'kill $server' EXIT
  sleep 2
fi
if [ -n "$DISPLAY" ]; then mono examples/$name/bin/Debug/$name.exe
else xvfb-run -a -s "-screen 0 1280x1024x24" mono examples/$name/bin/Debug/$name.exe; fi
