#!/usr/bin/env bash
# Builds once, then answers the program's prompts through stdin as a user would.
cd "$(dirname "$0")/.." && dotnet build src -v q --nologo || exit 1
bin=src/bin/Debug/net10.0/Program p=0 f=0
ok() { if [ $? = 0 ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $1"; fi; }

printf '1\n\n' | $bin | awk '/^Milyen/{getline r; m=1} !m{n++; b+=$1<1||$1>1000; s+=$1}
  END{exit !(m && n>99 && n<1001 && !b && r==s)}'; ok "fill and sum"

coproc $bin
while read -r l <&"${COPROC[0]}" && [[ $l != Milyen* ]]; do v=$l; done
printf '2\n%s\n\n' "$v" >&"${COPROC[1]}"
grep -qx Tartalmazza <&"${COPROC[0]}"; ok "search finds a printed value"

for a in 0 x; do [ "$(printf '2\n%s\n\n' $a | $bin | tail -n1)" = "Nem tartalmazza" ]; ok "search misses $a"; done
for a in 3 x; do [ "$(printf '%s\n\n' $a | $bin | tail -n1)" = "téves kód" ]; ok "other answer $a rejected"; done

echo "$p passed, $f failed"; [ $f = 0 ]
