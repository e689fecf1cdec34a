#!/bin/sh
# Serves the stand-in update site (it stands in for the product's update site, which can't be had)
# over HTTP on 127.0.0.1 with busybox httpd (Debian package busybox).
# Usage: serve.sh [PORT] [DIR]: copies this folder into DIR (a new temp folder by default), builds
# Product.cs there with mcs once per version of update.xml, prints the manifest's URL and serves DIR.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-8088}
site=${2:-$(mktemp -d)}
cp -r "$here/." "$site"
for v in $(grep -o 'No="[^"]*"' "$here/update.xml" | cut -d'"' -f2); do
  sed "s/VERSION/$v/" "$here/Product.cs" > "$site/Product.$v.cs"
  mcs -nologo -out:"$site/$v/Wellario.EMS.Client.exe" "$site/Product.$v.cs"
done
echo "http://127.0.0.1:$port/update.xml"
exec busybox httpd -f -p "127.0.0.1:$port" -h "$site"
