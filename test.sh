#!/bin/bash
# Starts ./run.sh, checks the page over HTTP, stops it; ends with "N passed, N failed".
cd "$(dirname "$0")" || exit 1
setsid ./run.sh > run.log 2>&1 &
trap "kill -- -$! 2>/dev/null" EXIT
url=http://127.0.0.1:8080/Default.aspx
for i in {1..120}; do curl -sfo /dev/null $url && break; sleep 1; done
passed=0 failed=0
# check NAME TEXT...: passes when each TEXT is on the page
check() {
    for want in "${@:2}"; do grep -qF -- "$want" <<< "$page" || { failed=$((failed + 1)); echo "FAILED: $1"; return; }; done
    passed=$((passed + 1))
}
# post FIELD=VALUE...: a postback of the page last shown; a browser always sends both radio groups
post() {
    local data=() pair
    for pair in __VIEWSTATE __EVENTVALIDATION; do data+=(--data-urlencode "$pair=$(sed -n "s/.*id=\"$pair\" value=\"\([^\"]*\)\".*/\1/p" <<< "$page")"); done
    for pair; do data+=(--data-urlencode "Detail\$$pair"); done
    page=$(curl -s $url "${data[@]}")
}

single="Host=RadioHostSingle Storage=RadioStorageSingle"
page=$(curl -s $url)
check "opens with every list filled in single mode" '>Office<' '>Pool A<' '>Windows 10<' '>Host 1<' '>Host 2<' '>LAN 1<' '>LAN 2<' '>Disk 1<'
post Host=RadioHostGroup Storage=RadioStorageGroup
check "group radios show host, storage and network groups" '>Host group<' '>Storage group<' '>Network group<'
page=$(curl -s $url)
post $single ComboHostTarget=h2 ComboNIC=n2
check "changing the host clears the chosen NIC" 'selected="selected" value="h2"' '<option value="n2">LAN 2<'
page=$(curl -s $url)
post $single ComboNIC=n2
post $single ComboNIC=n2 SaveBtn=Save
check "the chosen NIC stays chosen on later postbacks" 'selected="selected" value="n2"'
page=$(curl -s $url)
grep -q "Service plan saved" <<< "$page" && page= || post $single SaveBtn=Save
check "only Save tells the user the service plan was saved" "Service plan saved."

echo "$passed passed, $failed failed"
((failed == 0))
