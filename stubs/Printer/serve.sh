#!/bin/sh
# Starts the printer stand-in (a printer is a device): CUPS (Debian's cups) with cups-pdf's queue "PDF"
# (Debian's printer-driver-cups-pdf) as the default printer. Each print becomes a PDF file in ~/PDF of the
# printing user. Mono's System.Drawing.Printing prints to the default CUPS printer through libcups.
# Needs root (cupsd, lpadmin); a running cupsd is kept.
LC_ALL=C lpstat -r | grep -q "is running" || cupsd
lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd && lpadmin -d PDF
