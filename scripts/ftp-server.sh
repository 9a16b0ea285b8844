#!/bin/bash
# The FTP server on 127.0.0.1:2121 that the upload tool sends bid files to: Debian's
# python3-pyftpdlib, serving the folder given, with the account FtpClientService uses as it stands.
exec /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -w -d "${1:-ftp-root}" -u FTP_USER_PLACEHOLDER -P FTP_PASSWORD_PLACEHOLDER
