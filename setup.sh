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
# cups-pdf のキュー PDF を既定のプリンターにする。しおりの用紙「はがき」（100 x 148 mm）を加えた PPD を使う
if ! lpstat -p PDF >/dev/null 2>&1; then
    ppd=$(mktemp --suffix=.ppd)
    sed -E 's#^\*(PageSize|PageRegion) A4/A4: .*#&\n*\1 Hagaki/はがき: "<</PageSize[283 420]/ImagingBBox null>>setpagedevice"#;
            s#^\*ImageableArea A4/A4: .*#&\n*ImageableArea Hagaki/はがき: "0 0 283 420"#;
            s#^\*PaperDimension A4/A4: .*#&\n*PaperDimension Hagaki/はがき: "283 420"#;
            s#^\*LanguageEncoding: .*#*LanguageEncoding: UTF-8#' \
        /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd > "$ppd"
    lpadmin -p PDF -E -v cups-pdf:/ -P "$ppd"
    rm -f "$ppd"
fi
lpadmin -d PDF
