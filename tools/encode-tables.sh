#!/bin/sh
# Encodes the config tables the game loads: each plain source src/Assets/TableSource/<Name>.csv
# becomes src/Assets/Resources/Common/CsvFile/<Name>.csv.bytes, the form ConfigManager reads:
# DES-CBC with key = IV = the 8 bytes of DesHelper.CLientDesKey ("CHANGEME"), PKCS7 padding,
# then base64 on one line.
#   tools/encode-tables.sh                 encode every source table
#   tools/encode-tables.sh Common Title    encode the named tables only
# Needs openssl (OpenSSL 3 keeps DES in its legacy provider; 1.1 has it built in).
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
src="$root/src/Assets/TableSource"
out="$root/src/Assets/Resources/Common/CsvFile"
key=$(printf '%s' CHANGEME | od -An -tx1 | tr -d ' \n')

if openssl list -providers -provider legacy >/dev/null 2>&1; then
    providers="-provider legacy -provider default"
else
    providers=""
fi

if [ $# -eq 0 ]; then
    set -- $(cd "$src" && ls *.csv | sed 's/\.csv$//')
fi

mkdir -p "$out"
for name in "$@"; do
    in="$src/$name.csv"
    [ -f "$in" ] || { echo "no table source $in" >&2; exit 1; }
    # shellcheck disable=SC2086
    openssl enc -des-cbc $providers -K "$key" -iv "$key" -base64 -A -in "$in" -out "$out/$name.csv.bytes"
    echo "$name.csv -> Common/CsvFile/$name.csv.bytes"
done
