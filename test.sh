#!/bin/bash
# Starts the site as start.sh does and checks both jobs over HTTP.
cd "$(dirname "$0")"
setsid bash start.sh > /dev/null 2>&1 &
trap "kill -- -$!" EXIT
sUrl=http://127.0.0.1:8080/exchangelist.aspx
sLog=src/App_Data/ErrorLog.txt
for i in {1..60}; do curl -sf $sUrl > /dev/null && break; sleep 1; done

# Passes when the answer ($1, then its status) is a 200 that lists every exchange of the data file.
Lists()
{
    [[ $1 == *200 ]] && grep -o 'Name="[^"]*"' src/App_Data/Exchanges.xml | cut -d'"' -f2 |
        while read -r sName; do [[ $1 == *"<td>$sName</td>"* ]] || exit 1; done
}

Lists "$(curl -s -w %{http_code} $sUrl)" || { nFailed=1; echo "FAIL: list"; }
# An entry names ExchangeList.Page_Load once, and once more in its stack trace.
nLines=$(grep -c ExchangeList.Page_Load $sLog 2>/dev/null)
Lists "$(curl -s -w %{http_code} -d '' "$sUrl?sExchange=%3Cb%3E")" &&
    [ "$(grep -c ExchangeList.Page_Load $sLog)" = $((nLines + 2)) ] || { ((nFailed++)); echo "FAIL: logged"; }
echo "$((2 - nFailed)) passed, $((nFailed)) failed"
exit $((nFailed))
