#!/usr/bin/env bash
# Stands in for the printer: starts CUPS and makes a PDF queue (cups-pdf) the default printer, so
# that what the program prints lands as a PDF in $HOME/PDF/. Run as root; safe to run again.
set -eu
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 1 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.2; done
lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E
lpadmin -d PDF
