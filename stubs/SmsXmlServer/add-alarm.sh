#!/usr/bin/env bash
# Sends one alarm to the running server stand-in: the AddAlarms request of AddAlarms.xml beside
# this script, with a fresh UsernameToken (password digest, nonce, time) and timestamp, by curl.
# Usage: add-alarm.sh URL USERNAME PASSWORD ALARM_ID WHAT WHERE [COLOR]
set -euo pipefail
url=$1 user=$2 password=$3 id=$4 what=$5 where=$6 color=${7:-255}
nonce=$(openssl rand -base64 16)
created=$(date -u +%Y-%m-%dT%H:%M:%S.000Z)
expires=$(date -u -d '+5 minutes' +%Y-%m-%dT%H:%M:%S.000Z)
digest=$({ printf '%s' "$nonce" | base64 -d; printf '%s%s' "$created" "$password"; } | openssl sha1 -binary | base64)
escape() { printf '%s' "$1" | sed -e 's/&/\&amp;/g' -e 's/</\&lt;/g' -e 's/>/\&gt;/g' -e 's/[|\\&]/\\&/g'; }
sed -e "s|{Created}|$created|g" -e "s|{Expires}|$expires|" -e "s|{UserName}|$(escape "$user")|" \
    -e "s|{PasswordDigest}|$digest|" -e "s|{Nonce}|$nonce|" -e "s|{AlarmID}|$id|" -e "s|{What}|$(escape "$what")|" \
    -e "s|{Where}|$(escape "$where")|" -e "s|{When}|$(date +%Y-%m-%dT%H:%M:%S)|" -e "s|{Color}|$color|" \
    "$(dirname "$0")/AddAlarms.xml" |
  curl -sS -f -H 'Content-Type: text/xml; charset=utf-8' -H 'SOAPAction: "http://QUARIRIA.com/QUARIRIAAddAlarms"' --data-binary @- "$url"
echo
