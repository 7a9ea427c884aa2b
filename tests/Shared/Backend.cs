using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
    // Starts the stand-in back end (stubs/backend) on a free loopback port with fresh data from its seed,
    // and points Client.MngComn at it. Use as an xunit collection or class fixture.
    public class Backend : IDisposable
    {
        public readonly string Url;
        readonly Process process;
        readonly string dataFile = Path.Combine(Path.GetTempPath(), "backend-" + Guid.NewGuid().ToString("N") + ".xml");

        public static string Root
        {
            get
            {
                string d = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(d, "Client.sln"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
                return d;
            }
        }

        public Backend() : this(null) { }

        // A back end whose branch table holds the seed's branches and then the given ones (id, name, head id). Its
        // Dispose points Client.MngComn back at the back end it replaced.
        public static Backend WithBranches(params string[][] branches)
        {
            string previous = Client.MngComn.MngComn.mServerAddress;
            DataSet seed = new DataSet();
            seed.ReadXml(Path.Combine(Root, "stubs", "backend", "seed", "comn.xml"));
            DataTable t = seed.Tables["cmm_branch"].Copy();
            foreach (DataColumn c in t.Columns) c.ColumnMapping = MappingType.Element;
            foreach (string[] b in branches) t.Rows.Add(b[0], b[1], b[2], "02", "0201");
            DataSet data = new DataSet("Backend");
            data.Tables.Add(t);
            Backend backend = new Backend(data);
            backend.restore = previous;
            return backend;
        }

        string restore;

        Backend(DataSet data)
        {
            if (data != null) data.WriteXml(dataFile, XmlWriteMode.WriteSchema);
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Url = "http://127.0.0.1:" + port;
            string exe = Path.Combine(Root, "stubs", "backend", "bin", "Debug", "Backend.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + dataFile + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            process.OutputDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            Client.MngComn.MngComn.mServerAddress = Url;
        }

        public void Dispose()
        {
            try { process.Kill(); } catch (InvalidOperationException) { }
            if (restore != null) Client.MngComn.MngComn.mServerAddress = restore;
            File.Delete(dataFile);
        }
    }
}
