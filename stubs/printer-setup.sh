#!/usr/bin/env bash
# Stands in for the printer: starts CUPS and makes a PDF queue (cups-pdf) the default printer, so
# that what the program prints lands as a PDF in $HOME/PDF/. Run as root; safe to run again.
# The queue's A4 is given as 595.5 x 842 points: with cups-pdf's 595, Mono reads the page as 826
# hundredths of an inch wide, takes it for a custom size, and the program finds no A4 paper.
# PostScript goes to cups-pdf as it is, without pstops: Mono spools landscape pages already turned
# and also asks for landscape=True, which pstops applied again (page 2 onward came out cut).
set -eu
ppd=/var/lib/hanbai-stubs/CUPS-PDF-A4.ppd
mkdir -p "$(dirname "$ppd")"
sed -e 's|^\*PaperDimension A4/A4: "595 842"|*PaperDimension A4/A4: "595.5 842"|' \
    -e 's|^\*% cupsFilter:.*|*cupsFilter: "application/postscript 0 -"|' /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd > "$ppd"
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 1 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.2; done
lpadmin -p PDF -v cups-pdf:/ -P "$ppd" -E 2>/dev/null
lpadmin -d PDF
