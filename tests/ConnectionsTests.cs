/*
 * Runs the connection log end to end. xUnit builds a fresh Connections form for each test, the
 * tests connect real TCP clients to it, and WaitFor pumps the UI thread until the expected log
 * entries appear. Entries are read back from the form's "layout" panel as labels, raw-message
 * boxes and screen viewers. Each test's Dispose waits for the log to return to waiting before it
 * closes the form.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms does not bear forms made on several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AVREmulator.Tests
{
    /// <summary>
    /// Drives a real Connections form, listening on 127.0.0.1:80, with TCP clients.
    /// </summary>
    public class ConnectionsTests : IDisposable
    {
        private readonly Connections form = new Connections();

        public ConnectionsTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            // Once the loop waits again, every client is closed and the port can be bound anew.
            WaitFor(() => Entries().Last() is Label && Entries().Last().Text.StartsWith("Waiting for Connection"));
            form.Close();
        }

        /// <summary>
        /// Pumps the UI thread, which runs what the connection thread invokes, until the
        /// condition holds or ten seconds pass.
        /// </summary>
        public static bool WaitFor(Func<bool> condition)
        {
            // Returns false instead of throwing on timeout, so callers wrap it in Assert.True;
            // polling every 10 ms allows roughly a thousand checks.
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(10))
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        private Control[] Entries()
        {
            // Dispose and AssertRawEntry read these in collection order, taking either the last
            // entry or the index-th entry of a kind.
            return form.Controls["layout"].Controls.Cast<Control>().ToArray();
        }

        private int CountLabels(string start)
        {
            // Prefix matching lets the count ignore the client port and whatever follows it.
            return Entries().OfType<Label>().Count(label => label.Text.StartsWith(start));
        }

        private static void Send(NetworkStream stream, string text)
        {
            // ASCII gives one byte per character, so a string's Length equals the byte count shown
            // in raw-message titles.
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        private void AssertRawEntry(int index, string title, string text)
        {
            // Waits for at least index + 1 raw entries before reading the index-th one, so
            // ElementAt cannot run past the end.
            Assert.True(WaitFor(() => Entries().OfType<LogRawMessage>().Count() > index));
            LogRawMessage entry = Entries().OfType<LogRawMessage>().ElementAt(index);
            Assert.Equal(title, entry.Controls["title"].Text);
            Assert.Equal(text, entry.Controls["messageText"].Text);
        }

        [Fact]
        public void LogsEachConnectionAndWaitsForTheNext()
        {
            Assert.True(WaitFor(() => CountLabels("Waiting for Connection on 127.0.0.1:80") == 1));
            for (int client = 1; client <= 2; ++client)
            {
                using (TcpClient tcp = new TcpClient("127.0.0.1", 80))
                {
                    // Accepted labels accumulate, so the first client expects one and the second
                    // expects two.
                    Assert.True(WaitFor(() => CountLabels("Connection Accepted from 127.0.0.1:") == client));
                    // The second client resets its connection instead of closing it.
                    tcp.LingerState = new LingerOption(client == 2, 0);
                    tcp.Client.Close();
                }
                Assert.True(WaitFor(() => CountLabels("Connection Closed (127.0.0.1:") == client));
            }
            // A client that resets its connection while it waits behind another is logged too.
            using (new TcpClient("127.0.0.1", 80))
            {
                Assert.True(WaitFor(() => CountLabels("Connection Accepted from 127.0.0.1:") == 3));
                TcpClient queued = new TcpClient("127.0.0.1", 80);
                queued.LingerState = new LingerOption(true, 0);
                queued.Client.Close();
            }
            // Four closed labels: two from the loop, the queued client's reset, and the held
            // client once its using block ends; the shorter prefix matches whatever address
            // follows.
            Assert.True(WaitFor(() => CountLabels("Connection Closed (") == 4));
        }

        [Fact]
        public void ScreenMessageInTwoPartsIsDrawnAndFlagged()
        {
            byte[] body = ScreenBufferTests.Body();
            using (TcpClient client = new TcpClient("127.0.0.1", 80))
            {
                NetworkStream stream = client.GetStream();
                Send(stream, "PUT /screen?swap_changed HTTP/1.1\r\nHost: 127.0.0.1\r\n\r\n");
                stream.Write(body, 0, 100);
                // Sends the remaining bytes a second later from another thread, so the body
                // arrives in two parts.
                Thread rest = new Thread(() => { Thread.Sleep(1000); stream.Write(body, 100, body.Length - 100); });
                rest.Start();
                // The log keeps answering while the rest of the body is outstanding.
                Stopwatch pumping = Stopwatch.StartNew();
                WaitFor(() => pumping.ElapsedMilliseconds >= 500);
                // If any pump of the UI thread blocked until the rest arrived at about 1000 ms,
                // the elapsed time would pass this bound.
                Assert.True(pumping.ElapsedMilliseconds < 900);
                // Joining makes sure the whole first body is written before the second message
                // starts on the same stream.
                rest.Join();
                Assert.True(WaitFor(() => Entries().OfType<ScreenMessageViewer>().Count() == 1));

                // Without the swap_changed query, this second message must not be flagged.
                Send(stream, "PUT /screen HTTP/1.1\r\n\r\n");
                stream.Write(body, 0, body.Length);
                Assert.True(WaitFor(() => Entries().OfType<ScreenMessageViewer>().Count() == 2));
            }
            ScreenMessageViewer[] viewers = Entries().OfType<ScreenMessageViewer>().ToArray();
            Assert.Equal(body, viewers[0].Buffer.RawMessage);
            Assert.True(viewers[0].SwapChanged);
            Assert.False(viewers[1].SwapChanged);
            // No raw entries means the split message was taken as one screen message, not logged
            // as fragments.
            Assert.Empty(Entries().OfType<LogRawMessage>());
        }

        [Fact]
        public void ScreenMessageWithoutBlankLineOrFullBodyIsLoggedRaw()
        {
            string header = "PUT /screen HTTP/1.1\r\n\r\n";
            using (TcpClient client = new TcpClient("127.0.0.1", 80))
            {
                NetworkStream stream = client.GetStream();
                string noBlankLine = "PUT /screen HTTP/1.1\r\nHost: 127.0.0.1\r\n";
                Send(stream, noBlankLine);
                // This 39-byte header lacks the empty line that ends the headers, and it is
                // expected in the log while the connection stays open.
                AssertRawEntry(0, "Unknown Message Received (" + noBlankLine.Length + " bytes)", noBlankLine);

                Send(stream, header + new string('x', 1000));
            }
            // 24 header bytes plus 1000 filler bytes give 1024 bytes in the title; the client has
            // closed, so no more body can follow.
            AssertRawEntry(1, "Unknown Message Received (" + (header.Length + 1000) + " bytes)", header + new string('x', 1000));
            Assert.Empty(Entries().OfType<ScreenMessageViewer>());
        }

        [Fact]
        public void OtherMessagesAreLoggedRaw()
        {
            using (TcpClient client = new TcpClient("127.0.0.1", 80))
            {
                NetworkStream stream = client.GetStream();
                // A 24-byte GET to another path is expected as raw text, not as a screen.
                string get = "GET /status HTTP/1.1\r\n\r\n";
                Send(stream, get);
                AssertRawEntry(0, "Unknown Message Received (" + get.Length + " bytes)", get);

                // Text that is not HTTP at all is logged raw as well.
                Send(stream, "HELLO FPGA\r\n");
                AssertRawEntry(1, "Unknown Message Received (12 bytes)", "HELLO FPGA\r\n");
            }
        }
    }
}
