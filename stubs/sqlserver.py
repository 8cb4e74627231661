# Stand-in for SQL Server: serves TDS on 127.0.0.1:1433 from the SQLite file named by argv[1].
import re, socketserver, sqlite3, struct, sys

def text(value, form='<B', unit=2):
    value = str(value).encode('utf-16le')
    return struct.pack(form, len(value) // unit) + value

class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        db = sqlite3.connect(sys.argv[1])
        while header := self.rfile.read(8):
            message = self.rfile.read(struct.unpack('>H', header[2:4])[0] - 8)
            if header[0] == 0x12:
                reply = b'\x01\x00\x06\x00\x01\xff\x02'
            elif header[0] == 0x10:
                ack = b'\x01\x74\x00\x00\x04' + text('DBPRO') + bytes(4)
                reply = struct.pack('<BH', 0xAD, len(ack)) + ack + b'\xfd' + bytes(12)
            else:
                query = message[struct.unpack('<I', message[:4])[0]:].decode('utf-16le')
                cursor = db.execute(re.sub(r'(?is)SELECT\s+TOP\s+(\d+)\s+(.*)', r'SELECT \2 LIMIT \1', query))
                rows = cursor.fetchall()
                reply = struct.pack('<BH', 0x81, len(cursor.description))
                for column in cursor.description:
                    reply += struct.pack('<IHBHIB', 0, 1, 0xE7, 8000, 0x409, 0) + text(column[0])
                for row in rows:
                    reply += b'\xd1' + b''.join(b'\xff\xff' if v is None else text(v, '<H', 1) for v in row)
                reply += struct.pack('<BHHQ', 0xFD, 0x10, 0xC1, len(rows))
            self.wfile.write(struct.pack('>BBH4x', 4, 1, len(reply) + 8) + reply)

class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = daemon_threads = True

Server(('127.0.0.1', 1433), Handler).serve_forever()
