#!/usr/bin/env bash
# Przygotowuje maszynę (Debian, jako root): doinstalowuje brakujące pakiety, uruchamia CUPS z drukarką
# PDF (cups-pdf, wydruki w $HOME/PDF) jako domyślną i buduje bibliotekę LD_PRELOAD zastępczej drukarki
# szeregowej (stubs/drukarka).
set -e
pakiety="mono-complete xvfb xauth cups printer-driver-cups-pdf socat poppler-utils python3-pyftpdlib gcc"
brak=$(for p in $pakiety; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$brak" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $brak
fi
LC_ALL=C lpstat -r 2>/dev/null | grep -q "is running" || /usr/sbin/cupsd
for i in $(seq 50); do LC_ALL=C lpstat -r | grep -q "is running" && break; sleep 0.2; done
mkdir -p "$HOME/PDF"
lpstat -p PDF >/dev/null 2>&1 || { lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd && lpadmin -d PDF; }
bash "$(dirname "$0")/stubs/drukarka/drukarka.sh"
