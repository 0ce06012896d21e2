#!/usr/bin/env bash
# Printer stand-in. A printer is a device and is not rebuilt here: this starts Debian's CUPS
# daemon if it is not running and adds a default queue named PDF on the cups-pdf backend, so that
# the print preview and Print find a printer and each printed invoice lands as a PDF file
# (cups-pdf writes it under /var/spool/cups-pdf/ or the user's ~/PDF).
set -e
pgrep -x cupsd >/dev/null || cupsd
for _ in $(seq 1 50); do lpstat -r 2>/dev/null | grep -qx "scheduler is running" && break; sleep 0.2; done
lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
