#!/usr/bin/env bash
# Runs the program as a user does, in a pseudo-terminal made by script (Console.ReadKey refuses piped input).
set -u
cd "$(dirname "$0")/.."
dotnet build src -nologo -v q || exit 1
export LC_ALL=C # the grades below use '.' as the decimal separator
pass=0 fail=0
run() { printf "$1" | timeout 60 script -qec 'dotnet run --project src --no-build' /dev/null | tr -d '\r'; printf '\nexit=%s\n' "${PIPESTATUS[1]}"; }
result() { if [ "$2" = 0 ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; echo "$out"; fi; }

# Nine grades, a key after each term.
out=$(run '5\n6\n8\nx7\n7\n10\nx2.5\n4\n9\nx')
[ "$(grep -cxE 'Sua media na (Primeira unidade foi: 6.5|Segunda unidade foi: 8.2|Terceira unidade foi: 5.55)|exit=0' <<<"$out")" = 4 ]
result 'three term averages, weighted 30/30/40' $?

out=$(run '5\n\n')
grep -q System.FormatException <<<"$out" && ! grep -q 'Sua media' <<<"$out" && grep -qxE 'exit=[1-9][0-9]*' <<<"$out"
result 'an empty grade ends the program with FormatException' $?

echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
