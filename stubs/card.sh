#!/bin/sh
# Stand-in for the video input card, a device that is not rebuilt here: only its FTP server is
# stood in, by Debian's python3-pyftpdlib, serving FOLDER as the card's files (videoin.json,
# modectrl.json) to anonymous users with write access on port 21 of ADDRESS.
# Usage: sh stubs/card.sh ADDRESS FOLDER
mkdir -p "$2"
exec /usr/bin/python3 -m pyftpdlib -i "$1" -p 21 -w -d "$2"
