#!/bin/bash
# HTTP checks of both pages, against the site started as `make run` does.
set -m
make run > site/run.log 2>&1 &
site=$!
trap 'kill -- -$site' EXIT
U=http://127.0.0.1:8080
J=$(mktemp -d)
pass=0 fail=0
check() { # name, expected, actual
  if [ "$2" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1: expected '$2', got '$3'"; fi
}
get() { curl -s -c "$J/$1" -b "$J/$1" "${@:3}" "$U/$2"; }
logout() { get "$1" Logout.aspx -o /dev/null -w '%{redirect_url}'; }
for i in $(seq 60); do curl -sf -o /dev/null $U/index.aspx && break; sleep 1; done

check "warning on msg01" '<span id="ulbl_message">URL error. Cek mapping menu-template page!</span>' "$(get x 'index.aspx?msg=msg01')"
check "no warning on other msg" '<span id="ulbl_message"></span>' "$(get x 'index.aspx?msg=msg02')"
check "no warning on postback" '<span id="ulbl_message"></span>' "$(get x 'index.aspx?msg=msg01' -d __EVENTTARGET=)"

check "logout without session" "$U/Sipkd.aspx?New=Y" "$(logout n)"
for j in a b; do get $j 'Sipkd.aspx?User=u1&Svr=S1&Db=db_2023_x&Koneksi=K1' > /dev/null; done
get c 'Sipkd.aspx?User=u2&Svr=S2&Db=db_2023_y&Koneksi=K2' > /dev/null
check "logout carries server, suffix, connection" "$U/Sipkd.aspx?New=Y&Svr=S1&Sufix=x&Koneksi=K1" "$(logout a)"
check "every entry of the user gone" u2 "$(get a Sipkd.aspx)"
check "session ended" "$U/Sipkd.aspx?New=Y" "$(logout a)"
get d 'Sipkd.aspx?User=u3&Svr=S3&Db=db_2023&Koneksi=K3' > /dev/null
check "one underscore gives no suffix" "$U/Sipkd.aspx?New=Y&Svr=S3&Sufix=&Koneksi=K3" "$(logout d)"

echo "$pass passed, $fail failed"
[ $fail = 0 ]
