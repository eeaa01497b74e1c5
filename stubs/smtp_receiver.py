#!/usr/bin/env python3
"""STAND-IN for the mail server the console's e-mail goes to (mail.company.example:587).

A small SMTP receiver: takes EHLO/HELO and STARTTLS, then AUTH PLAIN or LOGIN (any credentials),
MAIL, RCPT and DATA, and writes each message it accepts, as received, to a numbered .eml file in a
folder; before STARTTLS it refuses AUTH and MAIL. Its certificate for the server's name
(mail-cert.pem, mail-key.pem beside this file) is made with openssl on first start and put in
the user's Mono trust store with cert-sync on every start. /etc/hosts maps the server's name to
127.0.0.1 (see .ci/run and start.sh).

    python3 stubs/smtp_receiver.py --out /tmp/md33-mail [--port 587]
"""
import argparse
import os
import socketserver
import ssl
import subprocess

HERE = os.path.dirname(os.path.abspath(__file__))
CERT, KEY = os.path.join(HERE, 'mail-cert.pem'), os.path.join(HERE, 'mail-key.pem')


class SmtpHandler(socketserver.StreamRequestHandler):
    def reply(self, line):
        self.wfile.write((line + '\r\n').encode('ascii'))

    def handle(self):
        self.reply('220 md33 mail stand-in ready')
        sender, recipients, secure = None, [], False
        while True:
            line = self.rfile.readline()
            if not line:
                return
            command = line.decode('ascii', 'replace').strip()
            verb = command.split(' ')[0].upper()
            if verb == 'EHLO':
                self.reply('250-hello')
                self.reply('250 AUTH PLAIN LOGIN' if secure else '250 STARTTLS')
            elif verb == 'HELO':
                self.reply('250 hello')
            elif verb == 'STARTTLS':
                self.reply('220 ready to start TLS')
                self.connection = self.server.tls.wrap_socket(self.connection, server_side=True)
                self.rfile, self.wfile = self.connection.makefile('rb'), self.connection.makefile('wb', 0)
                secure = True
            elif verb in ('AUTH', 'MAIL') and not secure:
                self.reply('530 must issue a STARTTLS command first')
            elif verb == 'AUTH':
                parts = command.split(' ')
                if parts[1].upper() == 'LOGIN':
                    for prompt in ('VXNlcm5hbWU6', 'UGFzc3dvcmQ6'):  # "Username:", "Password:"
                        self.reply('334 ' + prompt)
                        self.rfile.readline()
                elif len(parts) == 2:
                    self.reply('334 ')
                    self.rfile.readline()
                self.reply('235 accepted')
            elif verb == 'MAIL':
                sender, recipients = command[10:].strip(), []
                self.reply('250 ok')
            elif verb == 'RCPT':
                recipients.append(command[8:].strip())
                self.reply('250 ok')
            elif verb == 'DATA':
                self.reply('354 end with <CRLF>.<CRLF>')
                body = []
                while True:
                    data = self.rfile.readline()
                    if not data or data in (b'.\r\n', b'.\n'):
                        break
                    body.append(data[1:] if data.startswith(b'..') else data)
                self.save(sender, recipients, b''.join(body))
                self.reply('250 queued')
            elif verb in ('RSET', 'NOOP'):
                self.reply('250 ok')
            elif verb == 'QUIT':
                self.reply('221 bye')
                return
            else:
                self.reply('502 not implemented')

    def save(self, sender, recipients, message):
        out = self.server.out
        name = os.path.join(out, '%03d.eml' % (len(os.listdir(out)) + 1))
        with open(name + '.part', 'wb') as f:
            f.write(('X-Envelope-From: %s\r\nX-Envelope-To: %s\r\n' % (sender, ', '.join(recipients))).encode('ascii'))
            f.write(message)
        os.rename(name + '.part', name)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('--out', required=True, help='folder the received messages are written to')
    parser.add_argument('--host', default='127.0.0.1')
    parser.add_argument('--port', type=int, default=587)
    args = parser.parse_args()
    os.makedirs(args.out, exist_ok=True)
    if not os.path.exists(CERT):
        subprocess.run(['openssl', 'req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-days', '3650',
                        '-subj', '/O=MD33 mail stand-in %s/CN=mail.company.example' % os.urandom(4).hex(), '-addext', 'subjectAltName=DNS:mail.company.example',
                        '-keyout', KEY, '-out', CERT], check=True, capture_output=True)
    # On every start: cert-sync keeps only the certificates it is given, so another checkout's
    # start may have dropped this one.
    subprocess.run(['cert-sync', '--user', CERT], check=True, capture_output=True)
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    with socketserver.ThreadingTCPServer((args.host, args.port), SmtpHandler) as server:
        server.out = args.out
        server.tls = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
        server.tls.load_cert_chain(CERT, KEY)
        # Mono's SmtpClient offers TLS 1.0 alone, which Python refuses by default.
        server.tls.minimum_version = ssl.TLSVersion.TLSv1
        server.tls.set_ciphers('DEFAULT:@SECLEVEL=0')
        server.serve_forever()


if __name__ == '__main__':
    main()
