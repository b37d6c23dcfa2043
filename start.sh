#!/bin/sh
# Builds the program, starts the stand-ins of stubs/ on 127.0.0.1 (the GeoData service on port
# 8090, the release server on port 8091, the addresses TEMPLATE.config names) and runs the program
# from the folder that holds its data files. The stand-ins stop when the program ends.
set -e
cd "$(dirname "$0")"
dotnet build src/RadioWORKS.csproj -nologo -v q
dotnet build stubs/GeoData/GeoDataHost.csproj -nologo -v q
[ -f stubs/GeoData/tiles/N45W122.hgt ] || csharp stubs/GeoData/MakeTile.csx
mono stubs/GeoData/bin/GeoDataHost.exe --address 127.0.0.1 --port 8090 --root stubs/GeoData &
geodata=$!
python3 -m http.server 8091 --bind 127.0.0.1 --directory stubs/Release > /dev/null 2>&1 &
release=$!
trap 'kill $geodata $release 2> /dev/null' EXIT
export FONTCONFIG_FILE="$PWD/fonts.conf"
cd src/bin/Debug/net48
MONO_IOMAP=all mono RadioWORKS.exe
