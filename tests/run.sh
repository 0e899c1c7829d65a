#!/bin/bash
# One play a job through the built program, in a fresh folder.
cd "$(dirname "$0")/.." && dotnet build -nologo -v q >&2 || exit 1
game=$PWD/bin/Debug/net10.0/Game.dll pass=0 fail=0
cd "$(mktemp -d)" && trap 'rm -rf "$PWD"' EXIT
check() { # frames played and last line wanted, then the keys
    got=$(printf '%s\n' "${@:2}" | dotnet "$game" | awk 'END { print NR, $0 }')
    [ "$got" = "$1" ] && ((++pass)) || { ((++fail)); echo "FAIL: $got"; }
}
check "3 x 0.06 score  best 0" d d a
check "3 x 0.00 score 2 best 0" g q g
check "3 x 0.00 score 2 best 2 game over new best" g g x d
check "1 x 0.00 score  best 2" ""
check "3 x 0.00 score 2 best 2 game over" g g x
echo "$pass passed, $fail failed"
((fail == 0))
