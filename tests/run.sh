#!/usr/bin/env bash
# Builds the program once, then runs it as a user does, its answers on standard input.
cd "$(dirname "$0")/.." && dotnet build src -v q --nologo >/dev/null || exit 1
t=$(mktemp -d) && trap 'rm -rf "$t"' EXIT
pass=0 fail=0
run() { printf '%s\n' "$@" | dotnet src/bin/Debug/net10.0/Name_Formater.dll >/dev/null 2>&1; }
listing() { for f in "$1"/*; do printf '%s=%s ' "${f##*/}" "$(cat "$f")"; done; }
check() {
    if [ "$2" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1: got '$2', want '$3'"; fi
}

mkdir -p "$t/in-1 a" "$t/in2" "$t/out1" "$t/out2"
printf 1 > "$t/in-1 a/my-icon 2.png"; printf 2 > "$t/in-1 a/plain.png"; printf 3 > "$t/in2/x y.txt"
check "two folders, Y then N" "$(run "$t/in-1 a" "$t/out1" Y "$t/in2" "$t/out2" N && echo ok; listing "$t/out1"; listing "$t/out2")" \
    "ok
my_icon_2.png=1 plain.png=2 x_y.txt=3 "

mkdir -p "$t/in3" "$t/out3"
printf new > "$t/in3/a-b"; printf c > "$t/in3/c"; printf old > "$t/out3/a_b"
check "a missing source or a name already in the destination is reported, the run goes on" \
    "$(run "$t/nowhere" "$t/out3" Y "$t/in3" "$t/out3" N && echo ok; listing "$t/out3")" \
    "ok
a_b=old c=c "

echo "$pass passed, $fail failed"
[ "$fail" -eq 0 ]
