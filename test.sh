#!/bin/bash
# Builds the program and its stand-ins, starts them (start.sh) and runs the tests against the running site.
set -e
cd "$(dirname "$0")"
dotnet build Web.csproj -nologo -v q
dotnet build stubs/SqlServer -nologo -v q -o stubs/SqlServer/bin
./start.sh
trap './start.sh stop' EXIT
dotnet test tests -nologo
