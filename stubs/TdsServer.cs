// Stand-in for SQL Server, to try and test the site here; it is not SQL Server. It speaks as much TDS
// as Mono's SqlClient needs and runs each statement, @name parameters bound, on a SQLite file.
// Usage: mono TdsServer.exe DATABASE_FILE PORT
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

class TdsServer
{
    static string db;

    static void Main(string[] args)
    {
        db = args[0];
        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[1]));
        listener.Start();
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)).Start();
        }
    }

    static void Serve(TcpClient client)
    {
        using (client)
        using (Stream s = client.GetStream())
        using (SqliteConnection cn = new SqliteConnection("Data Source=" + db))
        {
            cn.Open();
            int type;
            byte[] m;
            while ((m = Receive(s, out type)) != null)
            {
                MemoryStream o = new MemoryStream();
                BinaryWriter w = new BinaryWriter(o);
                if (type == 0x12)
                    w.Write(new byte[] { 1, 0, 11, 0, 1, 4, 0, 12, 0, 1, 0xFF, 2, 0 }); // no encryption, no MARS
                else if (type == 0x10)
                {
                    // Sends this success for every login without checking the user or password,
                    // whereas SQL Server refuses a login it cannot verify.
                    w.Write(new byte[] { 0xAD, 10, 0, 1, 0x74, 0, 0, 4, 0, 0, 0, 0, 0 }); // LOGINACK
                    w.Write(new byte[] { 0xE3, 8, 0, 7, 5, 9, 4, 0xD0, 0, 0x34, 0 });   // collation
                    Done(w, 0, 0, 0);
                }
                else if (type == 1 || type == 3)
                    Run(cn, new BinaryReader(new MemoryStream(m)), type, w);
                else
                    continue;
                Send(s, o.ToArray());
            }
        }
    }

    static byte[] Receive(Stream s, out int type)
    {
        MemoryStream m = new MemoryStream();
        byte[] h;
        do
        {
            h = Read(s, 8);
            if (h == null) { type = 0; return null; }
            byte[] body = Read(s, (h[2] << 8 | h[3]) - 8);
            m.Write(body, 0, body.Length);
        } while ((h[1] & 1) == 0);
        type = h[0];
        return m.ToArray();
    }

    static byte[] Read(Stream s, int n)
    {
        byte[] b = new byte[n];
        for (int i = 0, k; i < n; i += k)
            if ((k = s.Read(b, i, n - i)) <= 0) return null;
        return b;
    }

    static void Send(Stream s, byte[] data)
    {
        int at = 0;
        do
        {
            int n = Math.Min(data.Length - at, 4088);
            s.Write(new byte[] { 4, (byte)(at + n == data.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, 0, 0 }, 0, 8);
            s.Write(data, at, n);
            at += n;
        } while (at < data.Length);
    }

    // A batch is its SQL text; an RPC is sp_executesql: the SQL, the declarations, then the values
    static void Run(SqliteConnection cn, BinaryReader r, int type, BinaryWriter w)
    {
        r.ReadBytes(r.ReadInt32() - 4);
        SqliteCommand cmd = new SqliteCommand(cn);
        if (type == 1)
            cmd.CommandText = Text(r.ReadBytes((int)(r.BaseStream.Length - r.BaseStream.Position)));
        else
        {
            r.ReadBytes(6);
            for (int i = 0; r.BaseStream.Position < r.BaseStream.Length; i++)
            {
                string name = Text(r.ReadBytes(2 * r.ReadByte()));
                r.ReadBytes(2);
                string value = Value(r, r.ReadUInt16());
                // The declarations value (i == 1) is skipped and every parameter is bound as a
                // string, whereas SQL Server binds each value in its declared type.
                if (i == 0) cmd.CommandText = value;
                else if (i > 1) cmd.Parameters.AddWithValue(name, value);
            }
        }
        try
        {
            using (SqliteDataReader rd = cmd.ExecuteReader())
            {
                do
                {
                    if (rd.FieldCount == 0) continue;
                    w.Write((byte)0x81);
                    w.Write((short)rd.FieldCount);
                    for (int i = 0; i < rd.FieldCount; i++)
                    {
                        w.Write(new byte[] { 0, 0, 0, 0, 1, 0, 0xE7, 0xFF, 0xFF, 9, 4, 0xD0, 0, 0x34 });
                        w.Write((byte)rd.GetName(i).Length);
                        w.Write(Encoding.Unicode.GetBytes(rd.GetName(i)));
                    }
                    int rows = 0;
                    for (; rd.Read(); rows++)
                    {
                        w.Write((byte)0xD1);
                        for (int i = 0; i < rd.FieldCount; i++)
                        {
                            if (rd.IsDBNull(i)) { w.Write(-1L); continue; }
                            // Every value goes out as its ToString text, whatever its type,
                            // whereas SQL Server sends each column in its own type.
                            byte[] b = Encoding.Unicode.GetBytes(rd.GetValue(i).ToString());
                            w.Write((long)b.Length);
                            if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                            w.Write(0);
                        }
                    }
                    Done(w, 0x11, 0xC1, rows);
                } while (rd.NextResult());
                Done(w, 0x10, 0, Math.Max(rd.RecordsAffected, 0));
            }
        }
        catch (SqliteException e)
        {
            byte[] msg = Encoding.Unicode.GetBytes(e.Message);
            w.Write((byte)0xAA);
            w.Write((short)(msg.Length + 14));
            // Every error carries this same number with the SQLite message, whereas SQL Server
            // gives each error its own number.
            w.Write(50000);
            w.Write(new byte[] { 1, 16 });
            w.Write((short)(msg.Length / 2));
            w.Write(msg);
            w.Write(new byte[] { 0, 0, 0, 0, 0, 0 });
            Done(w, 2, 0, 0);
        }
    }

    // An nvarchar value: a byte count, or for long strings (max 0xFFFF) chunks until a 0 chunk
    static string Value(BinaryReader r, int max)
    {
        r.ReadBytes(5);
        if (max != 0xFFFF)
        {
            int n = r.ReadUInt16();
            return n == 0xFFFF ? null : Text(r.ReadBytes(n));
        }
        if (r.ReadInt64() == -1) return null;
        MemoryStream v = new MemoryStream();
        for (int n; (n = r.ReadInt32()) > 0; )
            v.Write(r.ReadBytes(n), 0, n);
        return Text(v.ToArray());
    }

    static string Text(byte[] b)
    {
        return Encoding.Unicode.GetString(b);
    }

    static void Done(BinaryWriter w, int status, int command, long rows)
    {
        w.Write((byte)0xFD);
        w.Write((short)status);
        w.Write((short)command);
        w.Write(rows);
    }
}
