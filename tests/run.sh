#!/bin/bash
# Builds the unpacker and runs it as a user would, from a folder that holds the install folder.
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/src" -nologo -v q || exit 1
app="$root/src/bin/Debug/net10.0/ConsoleApplication.dll"
cd "$(mktemp -d)" || exit 1
dir='C:\Program Files\Torrefen\Process Tray'
mkdir -p "$dir" src/sub
echo one > src/a.txt
echo two > src/sub/b.txt
(cd src && zip -qr "../$dir/Tray.zip" a.txt sub)
passed=0 failed=0
check() {
  if [ "$1" = 0 ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $2"; fi
}

out=$(dotnet "$app")
[ "$out" = "Zip file extracted successfully." ] && [ "$(cat "$dir/a.txt")" = one ] && [ "$(cat "$dir/sub/b.txt")" = two ]
check $? "first run extracts both files: $out"

echo three > src/a.txt
rm "$dir/Tray.zip"
(cd src && zip -qr "../$dir/Tray.zip" a.txt sub)
out=$(dotnet "$app")
[ "$out" = "Zip file extracted successfully." ] && [ "$(cat "$dir/a.txt")" = three ]
check $? "second run overwrites the earlier install: $out"

echo 'not a zip' > "$dir/Tray.zip"
out=$(dotnet "$app")
[[ $out == "An exception occurred: "* ]]
check $? "a plain text Tray.zip is reported: $out"

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
