#!/usr/bin/env bash
# Builds every program, stand-in and test, then runs all tests under Mono on a virtual display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build MUST.sln
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
export MONO_IOMAP=all
export XDG_CONFIG_HOME=$(mktemp -d)
# Run starts the solver by bare name: Mono finds it only on PATH.
export PATH="$XDG_CONFIG_HOME/MUST/Fortran:$PATH"
# MUST runs from its build folder, where it finds its Image folder.
cd build
xvfb-run -a -s "-screen 0 1600x1000x24" mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" MUST.Tests.dll -noshadow -parallel none "$@"
