#!/usr/bin/env bash
# Installs what bookMark needs on Debian and brings up the printer's stand-in:
# Mono with its Windows Forms, an X server (Xvfb), Japanese fonts, and CUPS with
# the cups-pdf queue "PDF" as the default printer. Safe to run again.
set -e
pkgs="mono-devel libmono-system-windows-forms4.0-cil libgdiplus xvfb xauth fonts-ipafont-gothic cups printer-driver-cups-pdf"
missing=""
for p in $pkgs; do
    dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
# cupsd（プリンターの代わり）を起動する
running() { lpstat -r 2>/dev/null | grep -q "is running"; }
if ! running; then
    cupsd
    for i in $(seq 1 30); do running && break; sleep 1; done
fi
# cups-pdf のキュー PDF を既定のプリンターにする
if ! lpstat -p PDF >/dev/null 2>&1; then
    ppd=$(ls /usr/share/ppd/cups-pdf/*.ppd | head -n 1)
    lpadmin -p PDF -E -v cups-pdf:/ -P "$ppd"
fi
lpadmin -d PDF
