#!/usr/bin/env bash
# Runs RemoveFiles through the example on a folder laid out like an install.
set -u
cd "$(dirname "$0")/.."
dotnet build example -v q || exit 1
bin=$PWD/example/bin/Debug/net48
dir=$(mktemp -d)
mkdir -p "$dir/sub/inner"
touch "$dir/sub/inner/a.txt" "$dir/app.exe" "$dir/Other.dll"
cp "$bin/SetupLibrary.dll" "$dir"
passed=0 failed=0
check() { if [ "$1" = "$2" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $3"; fi; }
before=$(find "$dir" | sort)
(cd "$dir" && mono "$bin/Example.exe" "")
check "$?:$(find "$dir" | sort)" "0:$before" "empty path removes nothing"
mono "$bin/Example.exe" "$dir"
check "$?:$(ls -A "$dir")" "0:SetupLibrary.dll" "only SetupLibrary.dll is left"
rm -rf "$dir"
echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
