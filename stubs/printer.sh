#!/usr/bin/env bash
# Stand-in for the printer: Debian's CUPS with the cups-pdf back end, made the default queue "PDF".
# A printed page lands as a PDF in ~/PDF/. Printing and the Load of frmShinro and frmKotoba (which
# set page margins) need an installed printer under Mono.
set -euo pipefail
if ! command -v cupsd >/dev/null || [ ! -e /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd ]; then
  apt-get install -y cups printer-driver-cups-pdf
fi
running() { lpstat -r 2>/dev/null | grep -q "is running"; }
running || cupsd
for i in $(seq 20); do running && break; sleep 0.5; done
lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
