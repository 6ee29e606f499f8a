// Stand-in for SQL Server (cannot be had here): the program, which listens on 127.0.0.1:<port> and
// serves each TDS connection (PRELOGIN, LOGIN7, SQL batches, RPC calls, attentions) on one database.
//   dotnet SqlServer.dll <port> [file.sql ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: SqlServer <port> [file.sql ...]");
                return 2;
            }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            int port = int.Parse(args[0]);
            var database = new Database(AppContext.BaseDirectory);
            for (int i = 1; i < args.Length; i++)
                database.RunFile(args[i]);

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            Console.Out.Flush();
            while (true)
            {
                var session = new Session(listener.AcceptTcpClient(), database);
                new Thread(session.Serve) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>One client connection. Its requests run one at a time under the lock of the database.</summary>
    sealed class Session
    {
        const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, Reply = 0x04, TransactionManager = 0x0E;

        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly Database database;
        int packetSize = 4096;
        byte packetId;

        public Session(TcpClient client, Database database)
        {
            this.client = client;
            this.database = database;
            client.NoDelay = true;
            stream = client.GetStream();
        }

        public void Serve()
        {
            try
            {
                byte type;
                byte[] message;
                while ((message = ReadMessage(out type)) != null)
                {
                    switch (type)
                    {
                        case PreLogin:
                            Send(PreLoginReply());
                            break;
                        case Login7:
                            Login(message);
                            break;
                        case SqlBatch:
                            Answer(TokenWriter.Done, w =>
                            {
                                var r = new TdsReader(message);
                                r.SkipAllHeaders();
                                database.RunBatch(r.Text(), w);
                            });
                            break;
                        case Rpc:
                            Answer(TokenWriter.DoneProc, w =>
                            {
                                var r = new TdsReader(message);
                                r.SkipAllHeaders();
                                string name = r.ProcedureName();
                                var args = new List<RpcParam>();
                                while (!r.AtEnd)
                                    args.Add(r.Param());
                                database.RunRpc(name, args, w);
                            });
                            break;
                        case TransactionManager:
                            Answer(TokenWriter.Done, w =>
                            {
                                var r = new TdsReader(message);
                                r.SkipAllHeaders();
                                database.RunTransaction(r.UInt16(), w);
                            });
                            break;
                        case Attention:
                            // Every request is answered whole before the next is read: nothing is left to stop.
                            var attention = new TokenWriter();
                            attention.DoneToken(TokenWriter.Done, TokenWriter.DoneAttention, 0, 0);
                            Send(attention.Finish());
                            break;
                        default:
                            Answer(TokenWriter.Done, w =>
                            {
                                throw new SqlError(50000, "Requests of TDS type 0x" + type.ToString("X2") + " are not supported.");
                            });
                            break;
                    }
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                client.Close();
            }
        }

        /// <summary>
        /// Builds the whole answer under the database lock and sends it after; a failure ends the
        /// answer with an ERROR token (class 16), and the connection stays usable.
        /// </summary>
        void Answer(byte finalToken, Action<TokenWriter> run)
        {
            var w = new TokenWriter();
            lock (database)
            {
                try
                {
                    run(w);
                }
                catch (Exception e)
                {
                    var error = e as SqlError ?? new SqlError(50000, e.Message);
                    w.Error(error.Number, error.Message, error.Procedure);
                    w.DoneToken(finalToken, TokenWriter.DoneError, 0, 0);
                }
            }
            Send(w.Finish());
        }

        /// <summary>VERSION, ENCRYPTION = not supported, INSTOPT, MARS = off.</summary>
        static byte[] PreLoginReply()
        {
            byte[][] options =
            {
                new byte[] { 15, 0, 0x07, 0xD0, 0, 0 },
                new byte[] { 2 },
                new byte[] { 0 },
                new byte[] { 0 },
            };
            byte[] tokens = { 0, 1, 2, 4 };
            var data = new MemoryStream();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                data.Write(new[] { tokens[i], (byte)(offset >> 8), (byte)offset, (byte)0, (byte)options[i].Length }, 0, 5);
                offset += options[i].Length;
            }
            data.WriteByte(0xFF);
            foreach (byte[] option in options)
                data.Write(option, 0, option.Length);
            return data.ToArray();
        }

        /// <summary>Any user and password: the answer names the database, the collation and the packet size.</summary>
        void Login(byte[] message)
        {
            // The user name and password are never read here, so every login succeeds; SQL Server
            // refuses wrong credentials with error 18456.
            int requested = BitConverter.ToInt32(message, 8);
            int offset = BitConverter.ToUInt16(message, 68), length = BitConverter.ToUInt16(message, 70);
            // The database name is taken as it stands, without checking that such a database
            // exists; SQL Server refuses an unknown one with error 4060.
            string name = length == 0 ? "master" : Encoding.Unicode.GetString(message, offset, length * 2);
            int size = requested >= 512 && requested <= 32767 ? requested : 4096;

            var w = new TokenWriter();
            w.EnvChange(1, name, "master");
            w.EnvChangeCollation();
            w.LoginAck();
            w.EnvChange(4, size.ToString(), packetSize.ToString());
            Send(w.Finish());
            packetSize = size;
        }

        /// <summary>A client message: the data of its packets up to the one with the end-of-message bit.</summary>
        byte[] ReadMessage(out byte type)
        {
            var data = new MemoryStream();
            var header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFully(header))
                    return null;
                type = header[0];
                var body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(body))
                    return null;
                data.Write(body, 0, body.Length);
            }
            while ((header[1] & 0x01) == 0);
            return data.ToArray();
        }

        bool ReadFully(byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
            {
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0)
                    return false;
            }
            return true;
        }

        /// <summary>Sends an answer in packets of at most the negotiated size.</summary>
        void Send(byte[] data)
        {
            int offset = 0;
            do
            {
                int n = Math.Min(packetSize - 8, data.Length - offset);
                bool last = offset + n == data.Length;
                var packet = new byte[n + 8];
                packet[0] = Reply;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                // Every connection here gets 52, where SQL Server gives each session its own
                // number.
                packet[5] = 52; // SPID
                packet[6] = ++packetId;
                Array.Copy(data, offset, packet, 8, n);
                stream.Write(packet, 0, n + 8);
                offset += n;
            }
            while (offset < data.Length);
        }
    }
}
