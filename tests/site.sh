#!/usr/bin/env bash
# Starts the site as README does, on another loopback port, and drives it with curl.
cd "$(dirname "$0")/.."
export PORT=${TEST_PORT:-18080} FCGI_PORT=
tmp=$(mktemp -d) name=upload-$$.txt
./run.sh > "$tmp/site.log" 2>&1 & site=$!
trap 'kill $site; wait $site; rm -rf "$tmp" "src/App_Data/files/$name"' EXIT
url=http://127.0.0.1:$PORT
for i in $(seq 120); do curl -sf -o /dev/null "$url/" && break; sleep 1; done
[ "$i" -lt 120 ] || cat "$tmp/site.log"
passed=0 failed=0
check() { # name, then the command that has to succeed
	if "${@:2}"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
get() { curl -s -b "$tmp/jar" -c "$tmp/jar" "$url/$1"; }
click() { # the page, the button, then more curl arguments: posts the page's form with that button
	local state=() f
	for f in __VIEWSTATE __EVENTVALIDATION; do
		state+=(--data-urlencode "$f=$(grep -o "id=\"$f\" value=\"[^\"]*" <<< "$1" | cut -d'"' -f4)")
	done
	curl -s -b "$tmp/jar" -c "$tmp/jar" "$url/Default.aspx" "${state[@]}" -d "$2=$2" "${@:3}"
}
shows_window() { grep -q 人事档案信息管理系统 <<< "$1" && grep -q 'value="显示信息" id="cb_2"' <<< "$1" && grep -q 'value="关闭" id="cb_1"' <<< "$1"; }

page=$(get)
check "start page shows the window and its buttons" shows_window "$page"

# A browser with script posts through the update panel.
out=$(click "$page" cb_2 -H "X-MicrosoftAjax: Delta=true" -d __ASYNCPOST=true --data-urlencode "ScriptManager1=upTop|cb_2")
check "显示信息 shows qq titled qq and keeps the window" eval 'grep -qF "alert(\"qq\n\nqq\")" <<< "$out" && grep -q 人事档案信息管理系统 <<< "$out"'

out=$(click "$(get)" cb_1)
check "关闭 closes the window" eval '! grep -q 人事档案信息管理系统 <<< "$out" && grep -q "<form" <<< "$out"'
check "the next request starts the application again" shows_window "$(get)"

printf 'first line\nsecond line\n' > "$tmp/$name"
check "an uploaded file is listed and opens with its bytes" eval 'curl -s -F "file=@$tmp/$name" "$url/PBUploadFilePage.aspx" | grep -q "Stored $name" &&
	get PBOpenFilePage.aspx | grep -q "href=\"?name=$name\"" && cmp -s "$tmp/$name" <(get "PBOpenFilePage.aspx?name=$name")'
check "a name with a path reaches nothing outside the folder" eval '[ "$(curl -s -o /dev/null -w "%{http_code}" "$url/PBOpenFilePage.aspx?name=../../Default.aspx")" = 404 ]'
before=$(get PBOpenFilePage.aspx)
check "an upload with no file stores nothing" eval 'curl -s -F "file=@/dev/null;filename=" "$url/PBUploadFilePage.aspx" | grep -q "No file chosen" && [ "$(get PBOpenFilePage.aspx)" = "$before" ]'

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
