#!/usr/bin/env bash
# Builds the site (site/bin/Site.dll with its string resource, the editor stand-in) and the
# stand-ins that the start needs: the web host and the SQL Server stand-in.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build -nologo -v q Site.csproj
dotnet build -nologo -v q stubs/WebHost/WebHost.csproj
dotnet build -nologo -v q -c Release -o stubs/SqlServer/bin stubs/SqlServer/SqlServer.csproj
