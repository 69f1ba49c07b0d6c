// Stand-in for the outside HTTP hosts the site calls. It listens on 127.0.0.1 and is used as the site's
// HTTP proxy (http_proxy=http://127.0.0.1:<port>), so requests arrive with absolute URIs in the request
// line; it dispatches on the request's host (absolute URI, else the Host header):
//   reg.license-server.example  RegisterServerCheck.ashx, RegisterServer.ashx: always "Err2" (refused).
//     The licence client (002_Galsalor RegisterClient) reads "Err2" from the check as "本软件未授权"
//     (not licensed) and from the register call as a failure; nothing here can grant a licence.
//   service.winic.org           /sys_port/gateway/index.asp: the SMS gateway called by the SMS page
//     (016_part ...duanxin_SOLLAZO_InfoSand). Form fields id, pwd, to, content, time (query string and/or
//     x-www-form-urlencoded UTF-8 body). Wrong id -> "-02", wrong pwd -> "-03", missing to/content -> "-04",
//     else each recipient is recorded and the answer starts with "000".
//   anything else               502.
// Command line: --port 8089 --sms-user USER --sms-pass PASS [--sms-log FILE]
// Log file (UTF-8, emptied at start, one line per accepted recipient): to TAB content, where content has
// '\' written as "\\", TAB as "\t", CR as "\r", LF as "\n".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

static class Program
{
    const string LicenceHost = "reg.license-server.example";
    const string SmsHost = "service.winic.org";
    const string SmsPath = "/sys_port/gateway/index.asp";

    static int port = 8089;
    static string smsUser, smsPass, smsLog;
    static readonly object smsLock = new object();

    static int Main(string[] args)
    {
        for (int i = 0; i < args.Length; i++)
        {
            string next = i + 1 < args.Length ? args[i + 1] : null;
            switch (args[i])
            {
                case "--port": port = int.Parse(next, CultureInfo.InvariantCulture); i++; break;
                case "--sms-user": smsUser = next; i++; break;
                case "--sms-pass": smsPass = next; i++; break;
                case "--sms-log": smsLog = next; i++; break;
                default:
                    Console.Error.WriteLine("usage: OutsideHosts --port 8089 --sms-user USER --sms-pass PASS [--sms-log FILE]");
                    return 2;
            }
        }
        if (smsLog != null)
            File.WriteAllText(smsLog, "");

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1:" + port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            Task.Run(() => Serve(client));
        }
    }

    // ---- HTTP/1.1: one request per connection, answered with Connection: close ----

    static void Serve(TcpClient client)
    {
        using (client)
        {
            try
            {
                client.ReceiveTimeout = 30000;
                client.SendTimeout = 30000;
                NetworkStream stream = client.GetStream();
                var reader = new ByteReader(stream);

                string requestLine = reader.ReadLine();
                if (string.IsNullOrEmpty(requestLine)) return;
                var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                string line;
                while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0) headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }

                string[] parts = requestLine.Split(' ');
                if (parts.Length < 3) { Answer(stream, 400, "bad request line"); return; }
                string method = parts[0].ToUpperInvariant();
                string target = parts[1];

                if (HeaderIs(headers, "Expect", "100-continue"))
                    Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                byte[] body = ReadBody(reader, headers);

                string host, pathAndQuery;
                if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                {
                    int slash = target.IndexOf('/', target.IndexOf("//") + 2);
                    host = new Uri(slash < 0 ? target : target.Substring(0, slash)).Host;
                    pathAndQuery = slash < 0 ? "/" : target.Substring(slash); // kept byte for byte
                }
                else
                {
                    string h;
                    headers.TryGetValue("Host", out h);
                    host = h ?? "";
                    if (host.StartsWith("[")) host = host.Substring(0, host.IndexOf(']') + 1);
                    else if (host.Contains(':')) host = host.Substring(0, host.IndexOf(':'));
                    pathAndQuery = target;
                }
                int q = pathAndQuery.IndexOf('?');
                string path = q < 0 ? pathAndQuery : pathAndQuery.Substring(0, q);
                string query = q < 0 ? "" : pathAndQuery.Substring(q + 1);
                Console.WriteLine("{0} {1} {2}", method, host, pathAndQuery);

                if (host.Equals(LicenceHost, StringComparison.OrdinalIgnoreCase))
                    Licence(stream, path);
                else if (host.Equals(SmsHost, StringComparison.OrdinalIgnoreCase))
                    Sms(stream, path, query, body);
                else
                    Answer(stream, 502, "outside host not served by the stand-in: " + host);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("connection failed: " + ex.Message);
            }
        }
    }

    static bool HeaderIs(Dictionary<string, string> headers, string name, string value)
    {
        string v;
        return headers.TryGetValue(name, out v) && v.Equals(value, StringComparison.OrdinalIgnoreCase);
    }

    static byte[] ReadBody(ByteReader reader, Dictionary<string, string> headers)
    {
        string v;
        if (headers.TryGetValue("Content-Length", out v))
            return reader.ReadBytes(int.Parse(v, CultureInfo.InvariantCulture));
        return new byte[0];
    }

    static void Answer(Stream stream, int status, string text)
    {
        byte[] body = Encoding.UTF8.GetBytes(text);
        string reason = status == 200 ? "OK" : status == 404 ? "Not Found" : status == 400 ? "Bad Request" : "Bad Gateway";
        Write(stream, "HTTP/1.1 " + status + " " + reason + "\r\n" +
                      "Content-Type: text/plain; charset=utf-8\r\n" +
                      "Content-Length: " + body.Length + "\r\n" +
                      "Connection: close\r\n\r\n");
        stream.Write(body, 0, body.Length);
        stream.Flush();
    }

    static void Write(Stream stream, string text)
    {
        byte[] b = Encoding.ASCII.GetBytes(text);
        stream.Write(b, 0, b.Length);
    }

    // ---- the licence server: always refuses ----

    static void Licence(Stream stream, string path)
    {
        if (path.Equals("/RegisterServerCheck.ashx", StringComparison.OrdinalIgnoreCase) ||
            path.Equals("/RegisterServer.ashx", StringComparison.OrdinalIgnoreCase))
            Answer(stream, 200, "Err2");
        else
            Answer(stream, 404, "not found");
    }

    // ---- the SMS gateway ----

    static void Sms(Stream stream, string path, string query, byte[] body)
    {
        if (!path.Equals(SmsPath, StringComparison.OrdinalIgnoreCase)) { Answer(stream, 404, "not found"); return; }

        var form = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        ParseForm(Encoding.Latin1.GetBytes(query), form);
        ParseForm(body, form);

        string id = Field(form, "id"), pwd = Field(form, "pwd"), to = Field(form, "to"), content = Field(form, "content");
        if (smsUser == null || id != smsUser) { Answer(stream, 200, "-02"); return; }
        if (pwd != smsPass) { Answer(stream, 200, "-03"); return; }

        var recipients = new List<string>();
        foreach (string r in to.Split(',', ';'))
            if (r.Trim() != "") recipients.Add(r.Trim());
        if (recipients.Count == 0 || content == "") { Answer(stream, 200, "-04"); return; }

        string reply;
        lock (smsLock)
        {
            var lines = new StringBuilder();
            foreach (string r in recipients)
            {
                lines.Append(r).Append('\t').Append(Escape(content)).Append('\n');
                Console.WriteLine("sms to {0}: {1}", r, content);
            }
            if (smsLog != null)
                File.AppendAllText(smsLog, lines.ToString(), new UTF8Encoding(false));
            reply = "000/Send:" + recipients.Count + "/Consumption:" + (recipients.Count * 0.1m).ToString(CultureInfo.InvariantCulture);
        }
        Answer(stream, 200, reply);
    }

    static string Field(Dictionary<string, string> form, string name)
    {
        string v;
        return form.TryGetValue(name, out v) ? v : "";
    }

    static string Escape(string s)
    {
        return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
    }

    // application/x-www-form-urlencoded on raw bytes: '+' is a space, %XX a byte; each value's bytes are then
    // read as UTF-8.
    static void ParseForm(byte[] data, Dictionary<string, string> form)
    {
        int start = 0;
        while (start < data.Length)
        {
            int end = Array.IndexOf(data, (byte)'&', start);
            if (end < 0) end = data.Length;
            int eq = Array.IndexOf(data, (byte)'=', start, end - start);
            string name = Encoding.UTF8.GetString(Unescape(data, start, (eq < 0 ? end : eq) - start));
            string value = eq < 0 ? "" : Encoding.UTF8.GetString(Unescape(data, eq + 1, end - eq - 1));
            if (name != "") form[name] = value;
            start = end + 1;
        }
    }

    static byte[] Unescape(byte[] data, int start, int count)
    {
        var o = new MemoryStream();
        for (int i = start; i < start + count; i++)
        {
            byte b = data[i];
            if (b == '+') o.WriteByte((byte)' ');
            else if (b == '%' && i + 2 < start + count && IsHex(data[i + 1]) && IsHex(data[i + 2]))
            {
                o.WriteByte(byte.Parse(((char)data[i + 1]).ToString() + (char)data[i + 2], NumberStyles.HexNumber));
                i += 2;
            }
            else o.WriteByte(b);
        }
        return o.ToArray();
    }

    static bool IsHex(byte b)
    {
        return (b >= '0' && b <= '9') || (b >= 'a' && b <= 'f') || (b >= 'A' && b <= 'F');
    }

    // Reads CRLF lines and counted bytes from the socket through one buffer.
    sealed class ByteReader
    {
        readonly Stream stream;
        readonly byte[] buffer = new byte[8192];
        int pos, len;

        public ByteReader(Stream stream) { this.stream = stream; }

        bool Fill()
        {
            if (pos < len) return true;
            pos = 0;
            len = stream.Read(buffer, 0, buffer.Length);
            return len > 0;
        }

        public string ReadLine()
        {
            var line = new MemoryStream();
            while (true)
            {
                if (!Fill()) return line.Length == 0 ? null : Encoding.Latin1.GetString(line.ToArray());
                byte b = buffer[pos++];
                if (b == '\n') break;
                if (line.Length > 65536) throw new IOException("header line too long");
                line.WriteByte(b);
            }
            byte[] bytes = line.ToArray();
            int n = bytes.Length > 0 && bytes[bytes.Length - 1] == '\r' ? bytes.Length - 1 : bytes.Length;
            return Encoding.Latin1.GetString(bytes, 0, n); // byte for byte; values are decoded later
        }

        public byte[] ReadBytes(int count)
        {
            var result = new byte[count];
            int done = 0;
            while (done < count)
            {
                if (!Fill()) throw new IOException("connection closed inside the body");
                int n = Math.Min(count - done, len - pos);
                Buffer.BlockCopy(buffer, pos, result, done, n);
                pos += n;
                done += n;
            }
            return result;
        }
    }
}
