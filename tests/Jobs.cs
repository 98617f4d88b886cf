// One test per job through the parts' own code, joined as the example joins them, then the
// error paths that the jobs rest on.
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using Stubs;
    using static Runner;

    public static class Jobs
    {
        private static string TempFile(string extension)
        {
            // A fresh GUID with no dashes gives each call its own file name, so tests never share
            // or overwrite a file.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        private static string Picture(Color color)
        {
            string path = TempFile(".png");
            // A 20 by 10 picture of one colour lets later checks read any pixel and know what to
            // expect, and lets scaling to 8 by 4 show up as a size change.
            using (Bitmap bitmap = new Bitmap(20, 10))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(color);
                }
                bitmap.Save(path);
            }
            return path;
        }

        public static void ImageControlLoadsEditsSavesAndReportsEvents()
        {
            // The server starts with a file name already set, so GetFilename below is expected to
            // open it without asking anyone.
            ImageServer server = new ImageServer { FileName = Picture(Color.FromArgb(10, 20, 30)) };
            // Handlers are added through a provider built over the server rather than on the
            // server itself, the way a COM event sink is joined.
            ImvbLib._DImvbEvents_Event events = ComEvents.Provider<ImvbLib._DImvbEvents_Event>(server);
            List<string> seen = new List<string>();
            events.ReadyStateChange += () => seen.Add("ready");
            events.Status += (ref float percentage) => seen.Add("status " + percentage);
            ImvbLib._DImvb image = server;
            Check(image.GetFilename(), "GetFilename opens the picked file");
            // Scaling from 20 by 10 to 8 by 4 comes before inverting, so the saved file shows both
            // steps.
            image.ScaleImage(8, 4);
            image.Invert();
            string saved = image.SaveAs(TempFile(".png"));
            using (Bitmap result = new Bitmap(saved))
            {
                Check(result.Size == new Size(8, 4), "scaled size");
                // Inverting takes each channel from 255, so (10, 20, 30) becomes (245, 235, 225);
                // pixel (3, 2) lies inside the 8 by 4 result.
                Check(result.GetPixel(3, 2).ToArgb() == Color.FromArgb(245, 235, 225).ToArgb(), "inverted colour");
            }
            // ReadyStateChange must be the first event seen, and Status must reach 100 at some
            // point.
            Check(seen[0] == "ready" && seen.Contains("status 100"), "ReadyStateChange and Status arrive");
        }

        public static void ImageControlEventRemovedStopsArrivingAndProviderStartsOver()
        {
            ImageServer server = new ImageServer();
            ImvbLib._DImvbEvents_Event events = ComEvents.Provider<ImvbLib._DImvbEvents_Event>(server);
            int first = 0, second = 0;
            ImvbLib._DImvbEvents_PaintEventHandler one = () => first++;
            ImvbLib._DImvbEvents_PaintEventHandler two = () => second++;
            events.Paint += one;
            events.Paint += two;
            // Both handlers run on this paint, so first is 1 and second is 1.
            server.RePaint();
            events.Paint -= one;
            // Only two runs here, so first stays 1 and second becomes 2, which the check below
            // expects.
            server.RePaint();
            Check(first == 1 && second == 2, "only the removed handler stops");
            events.Paint -= two;
            server.RePaint();
            Check(second == 2, "the last removal unadvises");
            // Removing a handler that is already gone must do nothing and must not throw.
            events.Paint -= two;
            // Adding after every handler is gone must join the sink again, so the next paint takes
            // first to 2.
            events.Paint += one;
            server.RePaint();
            Check(first == 2, "an add after the last removal connects again");
            ((IDisposable)events).Dispose();
            // After Dispose, the one handler still added must hear nothing, so first stays at 2.
            server.RePaint();
            Check(first == 2, "Dispose unadvises what is left");
        }

        /// <summary>A mail host on this machine for Connect's check and one mail; it keeps what it was sent.</summary>
        private static int MailHost(StringBuilder received)
        {
            // Port 0 lets the system pick a free port; the real one is read from LocalEndpoint
            // once Start has run.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                // Exactly two sessions are served, then the listener stops, so a third connection
                // would be refused.
                for (int session = 0; session < 2; session++)
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    writer.WriteLine("220 test");
                    bool data = false;
                    string line;
                    // Every line, including the message body, goes into received, which is how the
                    // checks later find the Subject header and the attachment.
                    while ((line = reader.ReadLine()) != null)
                    {
                        received.AppendLine(line);
                        // After DATA, lines are body text and get no reply until a lone "." ends
                        // the mail with 250.
                        if (data)
                        {
                            if (line == ".") { data = false; writer.WriteLine("250 queued"); }
                            continue;
                        }
                        string verb = line.Split(' ')[0].ToUpperInvariant();
                        // DATA gets 354, QUIT gets 221, and any other verb gets 250, which is
                        // enough for a client to get through a whole send.
                        writer.WriteLine(verb == "DATA" ? "354 go on" : verb == "QUIT" ? "221 bye" : "250 ok");
                        data = verb == "DATA";
                        if (verb == "QUIT") break;
                    }
                }
                listener.Stop();
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        private static List<string> MailEvents(SmtpServer server)
        {
            // The five handlers write short tags into one list, so each test can compare the order
            // and content of events as plain text.
            SmtpXCOMLib._ISmtpXEvents_Event events = ComEvents.Provider<SmtpXCOMLib._ISmtpXEvents_Event>(server);
            List<string> seen = new List<string>();
            events.Connected += () => seen.Add("connected");
            events.Progress += (n, total, sent, bytes) => seen.Add("progress " + sent + "/" + bytes);
            events.InvalidRecipient += (string address, ref bool abort) => seen.Add("invalid '" + address + "'");
            events.Done += (method, code, text) => seen.Add("done " + method + " " + code);
            events.Disconnected += () => seen.Add("disconnected");
            return seen;
        }

        public static void MailIsSentToTheHostWithItsAttachmentAndEvents()
        {
            StringBuilder received = new StringBuilder();
            // Missing.Value fills the optional by-ref arguments the COM signatures need; the
            // attachment is a real picture file.
            object host = "127.0.0.1:" + MailHost(received), missing = Missing.Value, attachment = Picture(Color.Red);
            SmtpServer server = new SmtpServer();
            List<string> seen = MailEvents(server);
            SmtpXCOMLib.ISmtpX smtp = server;
            smtp.Connect(ref host, ref missing, ref missing, ref missing);
            smtp.SendMail("a@example.org", "b@example.org", "Subject line", "Body text", ref attachment, ref missing);
            smtp.Disconnect();
            // The envelope recipient appears as RCPT TO with angle brackets, and the header
            // appears in the body text the host recorded.
            Check(received.ToString().Contains("Subject: Subject line") && received.ToString().Contains("RCPT TO:<b@example.org>"), "the host got the mail");
            Check(received.ToString().Contains("filename="), "the attachment went along");
            // Done for SendMail must carry 0 for success; the joined list becomes the failure
            // message.
            Check(seen.Contains("connected") && seen.Contains("done SendMailMethod 0") && seen.Contains("disconnected"), string.Join(", ", seen));
        }

        public static void MailToARefusingHostEndsInDoneWithAnError()
        {
            // Binding to port 0 and stopping right away gives a port number that nothing listens
            // on, so Connect is refused.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            object host = "127.0.0.1:" + ((IPEndPoint)closed.LocalEndpoint).Port, missing = Missing.Value;
            closed.Stop();
            SmtpServer server = new SmtpServer();
            List<string> seen = MailEvents(server);
            SmtpXCOMLib.ISmtpX smtp = server;
            smtp.Connect(ref host, ref missing, ref missing, ref missing);
            smtp.SendMail("a@example.org", "b@example.org", "s", "b", ref missing, ref missing);
            // No Connected event may appear, and the first event must be Done for Connect with a
            // code that is not 0.
            Check(!seen.Contains("connected") && seen[0].StartsWith("done ConnectMethod ") && seen[0] != "done ConnectMethod 0", string.Join(", ", seen));
            // SendMail without a connection is expected to end at once in Done with 421 rather
            // than throw.
            Check(seen[1] == "done SendMailMethod 421", "no mail without a connection");
        }

        public static void MailWithAnEmptyRecipientIsRefused()
        {
            StringBuilder received = new StringBuilder();
            object host = "127.0.0.1:" + MailHost(received), missing = Missing.Value;
            SmtpServer server = new SmtpServer();
            List<string> seen = MailEvents(server);
            SmtpXCOMLib.ISmtpX smtp = server;
            smtp.Connect(ref host, ref missing, ref missing, ref missing);
            // An empty recipient is sent to a working host, so any refusal comes from the client
            // side.
            smtp.SendMail("a@example.org", "", "s", "b", ref missing, ref missing);
            // InvalidRecipient must report the empty address, and Done for SendMail must carry
            // 553.
            Check(seen.Contains("invalid ''") && seen.Contains("done SendMailMethod 553"), string.Join(", ", seen));
        }

        public static void ScannerScansPagesFromItsSettings()
        {
            Scanner scanner = new Scanner();
            TwainLib._DTwainEvents_Event events = ComEvents.Provider<TwainLib._DTwainEvents_Event>(scanner);
            List<int> pages = new List<int>();
            int done = 0;
            // Removing a handler that was never added must be harmless; the check below proves it
            // added nothing, because done ends at exactly 1.
            events.ScanDone -= (type, status, hDIB) => done++;
            events.Scan_Event += (type, status, hDIB) => pages.Add(hDIB);
            events.ScanDone += (type, status, hDIB) => done++;
            TwainLib._DTwain twain = scanner;
            // The region is 2 by 3 at resolution 50, so a page is 2 × 50 = 100 pixels wide and 3 ×
            // 50 = 150 high.
            twain.Resolution = 50;
            twain.ScanRight = 2;
            twain.ScanBottom = 3;
            twain.PixelType = TwainLib.enumPixelType.BW;
            // With the feeder on and MaxPages at 3, one Scan call must raise Scan_Event three
            // times and ScanDone once.
            twain.UseADF = true;
            twain.MaxPages = 3;
            twain.Scan(false);
            Check(pages.Count == 3 && done == 1, "three pages, then done");
            // The hDIB handed to Scan_Event is a key that Scanner.Page turns back into a bitmap.
            Bitmap page = Scanner.Page(pages[0]);
            Check(page.Size == new Size(100, 150), "page size from region and resolution");
            // Black and white pixels have red at 0 or 255 only; the left edge must be black and
            // the right edge white.
            Check(page.GetPixel(0, 0).R == 0 && page.GetPixel(99, 0).R == 255, "black and white");
        }

        public static void AxScannerRefusesWithoutControlAndRaisesItsEvents()
        {
            AxTwainLib.AxTwain ax = new AxTwainLib.AxTwain();
            // An AxTwain with no control behind it must refuse both property sets and method
            // calls.
            Throws<AxHost.InvalidActiveXStateException>(() => ax.Brightness = 1);
            Throws<AxHost.InvalidActiveXStateException>(() => ax.Scan(false));
            Scanner scanner = new Scanner();
            List<string> seen = new List<string>();
            ax.ScanEvent += (sender, e) => seen.Add("scan " + (sender == ax) + " " + e.hDIB);
            ax.ScanDone += (sender, e) => seen.Add("done " + e.eventType);
            Example.Program.Advise(scanner, new AxTwainLib.AxTwainEventMulticaster(ax), typeof(TwainLib._DTwainEvents));
            scanner.Scan(false);
            // Events must reach the AxTwain's handlers with the AxTwain as sender, a scan event
            // first and then done with event type 2.
            Check(seen.Count == 2 && seen[0].StartsWith("scan True ") && seen[1] == "done 2", string.Join(", ", seen));
        }

        public static void EditorEditsAndSavesAPictureWithItsEvents()
        {
            ImageEditor editor = new ImageEditor();
            List<string> seen = new List<string>();
            KDImageEditor.IKDImageEvents_Event events = editor;
            events.OnSelectionChange += (x1, y1, x2, y2) => seen.Add("selection " + x1 + "," + y1 + "," + x2 + "," + y2);
            events.OnEditChange += change => seen.Add("edit " + change);
            events.OnPictureChange += changed => seen.Add("picture " + changed);
            events.OnZoomChange += zoom => seen.Add("zoom " + zoom);
            KDImageEditor.IKDImage kd = editor;
            Check(kd.FileOpen(Picture(Color.White), KDImageEditor.TxPictureType.ptAutoDetect, 1) == 0, "opened");
            kd.Zoom = 3;
            // OLE colours are stored as 0x00BBGGRR, so 0x0000FF is pure red.
            kd.DrawLineColor = 0x0000FF;
            Check(kd.DrawLine(0, 5, 19, 5) == 0, "line drawn");
            // The selection spans x 0 to 4 and y 4 to 6, so it copies part of the red line at y 5.
            Check(kd.SelectionRubberbandCreate(0, 4, 4, 6) == 0 && kd.EditCopy() == 0, "copied");
            Check(kd.EditPasteAt(10, 0) == 0, "pasted");
            int red = 0, green = 0, blue = 0;
            // Pasting at (10, 0) moves source (2, 5) to (12, 1), which must be red.
            kd.DrawGetPixelColor(12, 1, ref red, ref green, ref blue);
            Check(red == 255 && green == 0 && blue == 0, "the pasted line is red");
            // A longer string must measure wider, which shows the width comes from the font and is
            // not a fixed value.
            Check(kd.TextCalcWidth("Wide text") > kd.TextCalcWidth("W"), "text measured in the font");
            Check(kd.EditUndo() == 0, "undone");
            kd.DrawGetPixelColor(12, 1, ref red, ref green, ref blue);
            // After the undo, pixel (12, 1) is white again, so green reads 255.
            Check(green == 255, "undo takes the paste back");
            string saved = TempFile(".bmp");
            // Saving must clear IsPictureChanged, and the last event must then be OnPictureChange
            // with false.
            Check(kd.FileSave(saved, KDImageEditor.TxPictureType.ptBMP) == 0 && !kd.IsPictureChanged, "saved");
            using (Bitmap result = new Bitmap(saved))
            {
                // Pixel (7, 5) lies on the line drawn from x 0 to 19 at y 5, so the undo took back
                // only the paste.
                Check(result.GetPixel(7, 5).ToArgb() == Color.Red.ToArgb(), "the line is in the file");
            }
            Check(seen.Contains("zoom 3") && seen.Contains("selection 0,4,4,6") && seen.Contains("edit ctClipboard") && seen.Contains("edit ctUndoRedo") && seen[seen.Count - 1] == "picture False", string.Join(", ", seen));
        }

        public static void AxEditorRefusesWithoutControlAndRaisesItsEvents()
        {
            AxKDImageEditor.AxKDImage ax = new AxKDImageEditor.AxKDImage();
            // Reading a property from an AxKDImage with no control behind it must throw just as a
            // method call does.
            Throws<AxHost.InvalidActiveXStateException>(() => { float zoom = ax.Zoom; });
            Throws<AxHost.InvalidActiveXStateException>(() => ax.DrawLine(0, 0, 1, 1));
            ImageEditor editor = new ImageEditor();
            List<string> seen = new List<string>();
            ax.OnZoomChange += (sender, e) => seen.Add("zoom " + e.zoom);
            ax.OnSelectionChange += (sender, e) => seen.Add("selection " + e.x2 + "," + e.y2);
            ax.OnEditChange += (sender, e) => seen.Add("edit " + e.changeType);
            Example.Program.Advise(editor, new AxKDImageEditor.AxKDImageEventMulticaster(ax), typeof(KDImageEditor.IKDImageEvents));
            editor.FileNew(10, 10, KDImageEditor.TxColorCount.ccTrueColor, 96, 96);
            editor.Zoom = 2;
            editor.SelectionRubberbandCreate(1, 1, 5, 6);
            // The exact joined string fixes both the order and the number of events: one zoom, one
            // selection, then one edit of type ctSelection.
            Check(string.Join(", ", seen) == "zoom 2, selection 5,6, edit ctSelection", string.Join(", ", seen));
        }

        public static void EncodingsRoundTripWithTheirEvents()
        {
            EncoderServer encoder = new EncoderServer();
            DecoderServer decoder = new DecoderServer();
            EncoderComObjects._IEncoderEvents_Event encoderEvents = ComEvents.Provider<EncoderComObjects._IEncoderEvents_Event>(encoder);
            EncoderComObjects._IDecoderEvents_Event decoderEvents = ComEvents.Provider<EncoderComObjects._IDecoderEvents_Event>(decoder);
            List<string> seen = new List<string>();
            // Removing a handler that was never added must leave the list empty.
            encoderEvents.Done -= (method, result) => seen.Add("never added");
            encoderEvents.Done += (method, result) => seen.Add("encoded " + result);
            decoderEvents.Progress += (position, total) => seen.Add("progress " + position + "/" + total);
            // The text mixes non-ASCII letters, a tab, CR LF, a long run of one character and
            // control characters, so each encoding meets lines, escapes and padding.
            string text = "Grüße = 100% \t\r\nline two " + new string('x', 120) + "\u0090\u0090\u0090\u0090\u0090";
            // Every EncodingTypes value is tried, and each must decode back to the exact input.
            foreach (EncoderComObjects.EncodingTypes type in Enum.GetValues(typeof(EncoderComObjects.EncodingTypes)))
            {
                object encoding = type;
                string encoded, decoded;
                ((EncoderComObjects.IEncoder)encoder).StringToString(text, out encoded, ref encoding);
                ((EncoderComObjects.IDecoder)decoder).StringToString(encoded, out decoded, ref encoding);
                Check(decoded == text, type + " gives the input back");
                // All types except EncodeNone must give only characters below 127.
                Check(type == EncoderComObjects.EncodingTypes.EncodeNone || Array.TrueForAll(encoded.ToCharArray(), c => c < 127), type + " is plain ASCII");
            }
            // Only Done from the encoder and Progress from the decoder are counted, so 15 depends
            // on the number of types and the Progress events each decode raises.
            Check(seen.Count == 15 && seen[0] == "encoded 0" && seen[2].StartsWith("progress "), string.Join(", ", seen));
            string file = TempFile(".txt"), encodedFile = TempFile(".b64");
            File.WriteAllText(file, "file text");
            object missing = Missing.Value;
            ((EncoderComObjects.IEncoder)encoder).FileToFile(file, encodedFile, ref missing);
            // When the encoding argument is missing, the file is expected to become Base64 of its
            // UTF-8 bytes.
            Check(File.ReadAllText(encodedFile) == Convert.ToBase64String(Encoding.UTF8.GetBytes("file text")), "Base64 when no type is given");
        }

        public static void DecodingBrokenInputEndsInDoneWithAnError()
        {
            DecoderServer decoder = new DecoderServer();
            EncoderComObjects._IDecoderEvents_Event events = ComEvents.Provider<EncoderComObjects._IDecoderEvents_Event>(decoder);
            List<int> results = new List<int>();
            events.Done += (method, result) => results.Add(result);
            object encoding = EncoderComObjects.EncodingTypes.EncodeBinhex;
            string decoded;
            string broken = "(This file must be converted with BinHex 4.0)\r\n:\"'4KG'%!9%9B9$q3\"!#3\"4-!N!6hdNKPE'a[,#\"h`lCbE'3J25!a+c&Vj`!!:";
            // Replacing one pair of characters breaks the input, so decoding must throw
            // FormatException.
            Throws<FormatException>(() => ((EncoderComObjects.IDecoder)decoder).StringToString(broken.Replace("a[", "b["), out decoded, ref encoding));
            // Even though it throws, the decoder must first raise Done once with a result that is
            // not 0.
            Check(results.Count == 1 && results[0] != 0, "Done carries the error");
        }

        public static void LicenceIsRefusedAndTheHostIsTerminated()
        {
            LicenceServer server = new LicenceServer();
            SoftProtector.__SP_Event events = ComEvents.Provider<SoftProtector.__SP_Event>(server);
            int terminated = 0;
            SoftProtector.ISoftProtectorEvents_TerminateHostApplicationEventHandler handler = () => terminated++;
            events.TerminateHostApplication += handler;
            SoftProtector.ISoftProtector licence = server;
            licence.AppAuthor = "Author";
            licence.UseNagScreen = true;
            licence.AskUserForKey = true;
            licence.Key = "ANY-KEY";
            // No key is valid, so VerifyKey fails and the licence stays inactive.
            Check(!licence.VerifyKey() && !licence.IsActivated, "no key passes");
            Check(!licence.CheckDemoValidity() && server.NagScreensShown == 1, "no trial passes, the nag screen shows");
            // VerifyKey and CheckDemoValidity each raise TerminateHostApplication once, giving 2.
            Check(terminated == 2, "each refusal terminates the host");
            events.TerminateHostApplication -= handler;
            // Calling this again after the handler is removed must leave the count at 2.
            licence.CheckDemoValidity();
            Check(terminated == 2, "a removed handler hears no more");
        }

        public static void AxLicenceRefusesWithoutControlAndRaisesTermination()
        {
            AxSoftProtector.AxSP ax = new AxSoftProtector.AxSP();
            Throws<AxHost.InvalidActiveXStateException>(() => ax.AppAuthor = "Author");
            Throws<AxHost.InvalidActiveXStateException>(() => ax.VerifyKey());
            LicenceServer server = new LicenceServer();
            object sender = null;
            ax.TerminateHostApplication += (s, e) => sender = s;
            Example.Program.Advise(server, new AxSoftProtector.AxSPEventMulticaster(ax), typeof(SoftProtector.ISoftProtectorEvents));
            ((SoftProtector.ISoftProtector)server).CheckDemoValidity();
            // The event must be re-raised with the AxSP as sender.
            Check(sender == ax, "TerminateHostApplication reaches the AxSP's handlers");
        }
    }
}
