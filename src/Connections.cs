/*
 * Listens on the loopback address, port 80, and serves one TCP client at a time on a background
 * thread, logging each connection event and message as a control in the form's layout panel. Each
 * read of up to 1260 bytes is matched against the header prefixes in messageTypes. A matching
 * handler may read the rest of its body from the shared stream and return a viewer; anything else
 * is logged raw. AddLogEntry moves every addition onto the UI thread. Load starts the listener and
 * thread, and FormClosed closes the connection, aborts the thread and stops the listener.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace AVREmulator
{
    /// <summary>
    /// Provide a window where all connections to the emulator are logged.
    /// </summary>
    public partial class Connections : Form
    {
        private TcpListener server;
        private TcpClient connection;
        private Thread connectionLoopThread;
        private NetworkStream stream;
        private MessageType[] messageTypes;

        public Connections()
        {
            InitializeComponent();
            // Prefixes are tried in this order and the first match wins. Only "PUT /screen" has a
            // handler, so the other matches are logged as raw messages.
            messageTypes = new MessageType[] {
                new MessageType("PUT /screen", new MessageType.MessageHandler(ScreenMessageHandler)),
                new MessageType("PUT /font", null),
                new MessageType("PUT /color", null),
                new MessageType("POST ", null),
                new MessageType("GET ", null),
            };
        }

        /// <summary>
        /// Searches the start of a request for the blank line that ends the
        /// headers, and returns its position, or -1 if it is not found.
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private int SkipHeader(byte[] message)
        {
            // Only the first 256 bytes are searched, so a header block longer than that gives -1.
            // The caller's buffer is 1260 bytes, so this read stays in range.
            string messageText = Encoding.ASCII.GetString(message, 0, 256);
            return messageText.IndexOf("\r\n\r\n");
        }

        /// <summary>
        /// Rebuilds one ScreenBuffer.Size body from the part that came in the first read plus the
        /// rest read from the shared stream. For example, if the blank line starts at 60 in a
        /// 1260-byte read, the body starts at 64, 1196 bytes are copied, and ScreenBuffer.Size
        /// minus 1196 bytes are read from the socket. It returns null on any failure, and the
        /// caller then logs the read raw.
        /// </summary>
        private Control ScreenMessageHandler(byte[] firstPacket, int packetLength)
        {
            byte[] screenData = new byte[ScreenBuffer.Size];
            int headerEnd = SkipHeader(firstPacket);
            // The whole CRLFCRLF must lie within the bytes actually received.
            if (headerEnd == -1 || headerEnd + 4 > packetLength)
            {
                return null;
            }

            bool swapChanged = false;
            // The flag is set if the text appears anywhere in the first 256 received bytes,
            // whether in the header or the body.
            if (Encoding.ASCII.GetString(firstPacket, 0, Math.Min(packetLength, 256)).IndexOf("swap_changed") != -1)
            {
                swapChanged = true;
            }
            
            headerEnd += 4; // Skip CRLFCRLF
            int bodyLengthInFirstPacket = packetLength - headerEnd;
            // A first-read body larger than the screen buffer is rejected, since the copy below
            // would not fit.
            if (bodyLengthInFirstPacket > screenData.Length)
            {
                return null;
            }
            Array.Copy(firstPacket, headerEnd, screenData, 0, bodyLengthInFirstPacket);

            int bodyLengthRemaining = ScreenBuffer.Size - bodyLengthInFirstPacket;
            int bodyLengthInSocket = 0;
            // Read may return fewer bytes than asked for, so it loops; a return of 0 means the
            // peer closed the connection.
            while (bodyLengthInSocket < bodyLengthRemaining)
            {
                int read = stream.Read(screenData, bodyLengthInFirstPacket + bodyLengthInSocket, bodyLengthRemaining - bodyLengthInSocket);
                if (read == 0)
                {
                    break;
                }
                bodyLengthInSocket += read;
            }

            // A body cut short by a close is discarded rather than shown partly filled.
            if(bodyLengthInSocket != bodyLengthRemaining)
            {
                return null;
            }

            return new ScreenMessageViewer(new ScreenBuffer(screenData), swapChanged);
        }

        private Label CreateLabelEntry(string text)
        {
            Label messageDesc = new Label();
            messageDesc.AutoSize = true;
            messageDesc.BorderStyle = BorderStyle.None;
            messageDesc.BackColor = SystemColors.ControlLightLight;
            messageDesc.Text = text;
            return messageDesc;
        }

        private delegate void AddEntryCallback(Control control);

        /// <summary>
        /// Called from the connection thread. Invoke re-enters this method on the UI thread and
        /// waits until the control has been added.
        /// </summary>
        public void AddLogEntry(Control control)
        {
            if (layout.InvokeRequired)
            {
                layout.Invoke(new AddEntryCallback(AddLogEntry), new Object[] { control });
                return;
            }
            control.Dock = DockStyle.Top;
            layout.Controls.Add(control);

        }

        /// <summary>
        /// Pairs a request-line prefix with an optional handler that turns the first read into a
        /// display control.
        /// </summary>
        private struct MessageType
        {
            public string Header;

            public delegate Control MessageHandler(byte[] firstPacket, int packetLength);
            public MessageHandler Handler;

            public MessageType(string header, MessageHandler handler)
            {
                this.Header = header;
                this.Handler = handler;
            }
        }

        /// <summary>
        /// Runs until the thread is aborted. AcceptTcpClient blocks until a client connects, and
        /// the inner loop ends when Read returns 0 or throws IOException; the loop then logs the
        /// close and waits again.
        /// </summary>
        private void ConnectionLoop()
        {
            while (true)
            {
                AddLogEntry(CreateLabelEntry("Waiting for Connection on " + server.LocalEndpoint.ToString()));
                connection = server.AcceptTcpClient();
                // Kept for the closing entry, as a reset connection no longer reports its peer; one
                // reset before it was accepted reports none at all.
                string remoteEndPoint = "unknown";
                try
                {
                    remoteEndPoint = connection.Client.RemoteEndPoint.ToString();
                }
                catch (SocketException)
                {
                }
                AddLogEntry(CreateLabelEntry("Connection Accepted from " + remoteEndPoint));
                stream = connection.GetStream();

                byte[] bytes = new byte[1260];
                try
                {
                    int receivedBytes;
                    // A message split across reads is classified one read at a time. Continuation
                    // bytes that no handler consumes start a new classification.
                    while (connection.Connected && ((receivedBytes = stream.Read(bytes, 0, bytes.Length)) != 0))
                    {
                        string messageText = Encoding.ASCII.GetString(bytes, 0, receivedBytes);
                        bool parsed = false;
                        Control controlToDisplay = null;
                        foreach (MessageType type in messageTypes)
                        {
                            if (messageText.StartsWith(type.Header))
                            {
                                parsed = true;
                                if (type.Handler != null)
                                {
                                    // The handler may read the rest of the message from the
                                    // stream, so it runs on this thread, and AddLogEntry adds its
                                    // control on the UI thread.
                                    controlToDisplay = type.Handler(bytes, receivedBytes);
                                }
                                break;
                            }
                        }
                        // Covers both an unmatched prefix and a matched one whose handler is
                        // missing or returned null.
                        if (!parsed || controlToDisplay == null)
                        {
                            controlToDisplay = new LogRawMessage("Unknown Message Received (" + receivedBytes
                                + " bytes)", messageText);
                        }
                        AddLogEntry(controlToDisplay);
                    }
                }
                catch (IOException)
                {
                }
                AddLogEntry(CreateLabelEntry("Connection Closed (" + remoteEndPoint + ")"));
                stream.Close();
            }
        }

        private void Connections_Load(object sender, EventArgs e)
        {
            // This is just for the design view window.
            layout.Controls.Clear();

            IPEndPoint serverEndPoint = new IPEndPoint(IPAddress.Loopback, 80);
            server = new TcpListener(serverEndPoint);
            server.Start();

            // The accept loop blocks, so it runs off the UI thread.
            connectionLoopThread = new Thread(this.ConnectionLoop);
            connectionLoopThread.Start();
        }

        private void Connections_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (connection != null)
            {
                connection.Close();
            }

            // The connection is closed first so that a blocked Read can end.
            connectionLoopThread.Abort();
            server.Stop();
        }
    }
}
