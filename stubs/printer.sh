#!/usr/bin/env bash
# Stand-in for a printer, which these machines lack (Mono refuses page settings when no printer
# exists): CUPS with the cups-pdf virtual printer, as a default queue named PDF. Printed pages
# land as PDF files in ~/PDF. Installs and starts what is missing; safe to run again.
set -e
if ! command -v cupsd >/dev/null || [ ! -e /usr/lib/cups/backend/cups-pdf ]; then
	apt-get update -qq
	DEBIAN_FRONTEND=noninteractive apt-get install -y -qq cups printer-driver-cups-pdf
fi
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 30); do
	lpstat -r 2>/dev/null | grep -q "is running" && break
	sleep 1
done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
