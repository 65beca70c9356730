#!/usr/bin/env bash
# Buduje i uruchamia sklep w folderze roboczym praca/ (baza sklep.sdf, e-hurt.ini, Gazetka, Zdjęcia)
# razem z zastępcami: serwer sklepu ze zdjęciami z praca/serwer-zdjecia na 127.0.0.1:10001,
# serwer FTP gazetki z praca/ftp-gazetka na 127.0.0.1:2121 i drukarka szeregowa na porcie com6,
# której wydruk trafia do praca/wydruk.txt.
set -e
cd "$(dirname "$0")"
bash przygotuj.sh
dotnet build sklep.slnx
mkdir -p praca/serwer-zdjecia praca/ftp-gazetka
cd praca
[ -f e-hurt.ini ] || printf '[Main]\nid=SKLEP-PROBA\n[Gazetka]\nIpAddress=ftp://127.0.0.1:2121\nUser=gazetka\nPassword=gazetka\n' > e-hurt.ini
serial=$(sed -n 's/^id=//p' e-hurt.ini | tr -d '\r' | head -n 1)
mono ../stubs/serwer/bin/Debug/net48/serwer.exe serwer-zdjecia "$serial" 10001 &
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -d ftp-gazetka -u gazetka -P gazetka >/dev/null 2>&1 &
bash ../stubs/drukarka/drukarka.sh . com6 wydruk.txt >/dev/null
trap 'kill $(jobs -p) $(cat com6.pid) 2>/dev/null' EXIT
LD_PRELOAD=$PWD/../stubs/drukarka/bin/pty_ioctl.so MONO_IOMAP=all mono ../sklep/src/bin/Debug/net48/sklep.exe
