#!/usr/bin/env bash
# Runs the program and checks the stand-in got 39 then 37, then the message, and exit 0.
cd "$(dirname "$0")/.." && dotnet build -v q -nologo || { echo "0 passed, 1 failed"; exit 1; }
out=$(dotnet run --no-build 2>&1); rc=$?
got=$(grep -E '^(wininet stand-in|options are)' <<<"$out")
want=$'wininet stand-in: InternetSetOption 39\nwininet stand-in: InternetSetOption 37\noptions are refreshed'
if [ "$rc" = 0 ] && [ "$got" = "$want" ]; then echo "1 passed, 0 failed"; else echo "$out"; echo "0 passed, 1 failed"; exit 1; fi
