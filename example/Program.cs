// Does the caller's part for each of the nine parts in turn, with the stand-ins in stubs/, and
// prints what came back and the events that fired.
// Usage: Example.exe PICTURE FROM-ADDRESS TO-ADDRESS TEXT (the mail host is SMTPX_HOST, host:port)
namespace Example
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Stubs;

    /// <summary>
    /// Later steps reuse objects from earlier ones: scanner from the TwainLib step is advised to
    /// the AxTwain multicaster, editor and kd serve the AxKDImage step, and licenceServer and
    /// licence serve the AxSP step, so the steps must keep this order.
    /// </summary>
    public static class Program
    {
        /// <summary>What AxHost.ConnectionPointCookie does for a hosted control: advise the sink.</summary>
        public static int Advise(object container, object sink, Type sourceInterface)
        {
            Guid iid = sourceInterface.GUID;
            UCOMIConnectionPoint point;
            int cookie;
            ((UCOMIConnectionPointContainer)container).FindConnectionPoint(ref iid, out point);
            point.Advise(sink, out cookie);
            return cookie;
        }

        /// <summary>
        /// Calls the getter only for its exception: an AxHost wrapper with no live control throws
        /// InvalidActiveXStateException on property access, which is printed here; any other
        /// exception leaves Refused and ends Main.
        /// </summary>
        private static void Refused(Func<object> property)
        {
            try
            {
                property();
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                Console.WriteLine("  no control attached: " + e.Message);
            }
        }

        public static int Main(string[] args)
        {
            // Exit codes are 2 for a wrong argument count, 1 when the picture can't be opened, and
            // 0 once every step has run.
            if (args.Length != 4)
            {
                Console.WriteLine("Usage: Example.exe PICTURE FROM-ADDRESS TO-ADDRESS TEXT");
                return 2;
            }
            // Resolved once against the current directory, so every component below gets the same
            // absolute path.
            string picture = Path.GetFullPath(args[0]);
            // CreateDirectory does nothing when the folder already exists, so repeated runs write
            // over the same files.
            string output = Path.Combine(Path.GetTempPath(), "games-graphics-media");
            Directory.CreateDirectory(output);

            Console.WriteLine("ImvbLib: image control");
            ImageServer imageServer = new ImageServer { FileName = picture };
            ImvbLib._DImvbEvents_Event imageEvents = ComEvents.Provider<ImvbLib._DImvbEvents_Event>(imageServer);
            int paints = 0;
            imageEvents.ReadyStateChange += () => Console.WriteLine("  event ReadyStateChange");
            // Counted rather than printed, since there may be many; the count is shown with the
            // SaveAs result.
            imageEvents.Paint += () => paints++;
            // The percentage comes by ref; only the 100 value is printed, to keep the output
            // short.
            imageEvents.Status += (ref float percentage) => { if (percentage == 100) Console.WriteLine("  event Status 100%"); };
            ImvbLib._DImvb image = imageServer;
            // A false result stops the run with exit code 1 before any image operation.
            bool opened = image.GetFilename();
            Console.WriteLine("  GetFilename: " + opened);
            if (!opened)
            {
                Console.WriteLine("Cannot open the picture " + picture);
                return 1;
            }
            image.ScaleImage(64, 48);
            image.MirrorHorizontal();
            image.Invert();
            image.Rotate(90, 0xFFFFFF);
            string saved = image.SaveAs(Path.Combine(output, "imvb.png"));
            // Image.FromFile keeps the file open until the image is disposed, hence the using
            // block around the size read.
            using (Image result = Image.FromFile(saved))
            {
                Console.WriteLine("  SaveAs: " + saved + " " + result.Width + "x" + result.Height + ", Paint events: " + paints);
            }
            ((IDisposable)imageEvents).Dispose();

            Console.WriteLine("SmtpXCOMLib: send mail");
            SmtpServer smtpServer = new SmtpServer();
            SmtpXCOMLib._ISmtpXEvents_Event smtpEvents = ComEvents.Provider<SmtpXCOMLib._ISmtpXEvents_Event>(smtpServer);
            smtpEvents.Debug += message => Console.WriteLine("  event Debug " + message);
            smtpEvents.Connected += () => Console.WriteLine("  event Connected");
            smtpEvents.StateChanged += (newState, oldState) => Console.WriteLine("  event StateChanged " + oldState + " -> " + newState);
            smtpEvents.Progress += (message, messages, sent, total) => Console.WriteLine("  event Progress " + sent + "/" + total + " bytes");
            smtpEvents.InvalidRecipient += (string address, ref bool abort) => Console.WriteLine("  event InvalidRecipient '" + address + "'");
            smtpEvents.Done += (method, code, text) => Console.WriteLine("  event Done " + method + " " + code + " " + text);
            smtpEvents.Disconnected += () => Console.WriteLine("  event Disconnected");
            SmtpXCOMLib.ISmtpX smtp = smtpServer;
            // Missing.Value marks an optional VARIANT argument as not given; the arguments are ref
            // object, so they need variables, and attachment boxes the picture path.
            object missing = Missing.Value, attachment = picture;
            smtp.Connect(ref missing, ref missing, ref missing, ref missing);
            smtp.SendMail(args[1], args[2], "Games graphics and media", args[3], ref attachment, ref missing);
            smtp.Disconnect();
            ((IDisposable)smtpEvents).Dispose();

            Console.WriteLine("TwainLib: scan");
            Scanner scanner = new Scanner();
            TwainLib._DTwainEvents_Event scanEvents = ComEvents.Provider<TwainLib._DTwainEvents_Event>(scanner);
            scanEvents.Scan_Event += (eventType, status, hDIB) => Console.WriteLine("  event Scan page " + hDIB + ": " + Scanner.Page(hDIB).Size);
            scanEvents.ScanDone += (eventType, status, hDIB) => Console.WriteLine("  event ScanDone status " + status);
            TwainLib._DTwain twain = scanner;
            twain.AppName = "Example";
            twain.Resolution = 150;
            twain.ScanRight = 2;
            twain.ScanBottom = 1.5f;
            twain.PixelType = TwainLib.enumPixelType.Gray;
            twain.UseADF = true;
            twain.MaxPages = 2;
            Console.WriteLine("  source 0: " + twain.get_Sources(0));
            twain.Scan(false);
            ((IDisposable)scanEvents).Dispose();

            Console.WriteLine("AxTwainLib: scanner control");
            // Never given a control, so property access is refused; its events are still reached
            // through the multicaster advised directly on scanner.
            AxTwainLib.AxTwain axTwain = new AxTwainLib.AxTwain();
            Refused(() => axTwain.AppName);
            axTwain.ScanEvent += (sender, e) => Console.WriteLine("  event AxTwain.ScanEvent page " + e.hDIB);
            axTwain.ScanDone += (sender, e) => Console.WriteLine("  event AxTwain.ScanDone status " + e.status);
            // Does for the multicaster what AxHost would do for a live control, so the next Scan
            // can raise ScanEvent and ScanDone on axTwain although axTwain holds no control.
            Advise(scanner, new AxTwainLib.AxTwainEventMulticaster(axTwain), typeof(TwainLib._DTwainEvents));
            scanner.UseADF = false;
            scanner.Scan(false);

            Console.WriteLine("KDImageEditor: image editor");
            ImageEditor editor = new ImageEditor();
            // ImageEditor converts to the event interface itself, with no provider from ComEvents
            // as in the other steps.
            KDImageEditor.IKDImageEvents_Event editorEvents = editor;
            editorEvents.OnZoomChange += zoom => Console.WriteLine("  event OnZoomChange " + zoom);
            editorEvents.OnSelectionChange += (x1, y1, x2, y2) => Console.WriteLine("  event OnSelectionChange " + x1 + "," + y1 + " " + x2 + "," + y2);
            editorEvents.OnEditChange += change => Console.WriteLine("  event OnEditChange " + change);
            editorEvents.OnPictureChange += changed => Console.WriteLine("  event OnPictureChange " + changed);
            KDImageEditor.IKDImage kd = editor;
            // FileOpen's result code is turned into text by GetErrorMsg; the size is read after
            // the open.
            Console.WriteLine("  FileOpen: " + kd.GetErrorMsg(kd.FileOpen(picture, KDImageEditor.TxPictureType.ptAutoDetect, 1)) + ", " + kd.PictureWidth + "x" + kd.PictureHeight);
            kd.Zoom = 2;
            kd.SelectionRubberbandCreate(0, 0, 10, 10);
            kd.EditCopy();
            kd.DrawLineColor = 0x0000FF;
            // From the first pixel to the last: for a 640x480 picture the line runs from 0,0 to
            // 639,479.
            kd.DrawLine(0, 0, kd.PictureWidth - 1, kd.PictureHeight - 1);
            kd.TextFontBold = true;
            kd.TextWriteLine(2, 2, kd.PictureWidth, kd.PictureHeight, args[3]);
            string edited = Path.Combine(output, "edited.bmp");
            Console.WriteLine("  FileSave: " + kd.GetErrorMsg(kd.FileSave(edited, KDImageEditor.TxPictureType.ptBMP)) + " " + edited);

            Console.WriteLine("AxKDImageEditor: image editor control");
            AxKDImageEditor.AxKDImage axImage = new AxKDImageEditor.AxKDImage();
            Refused(() => axImage.Zoom);
            axImage.OnZoomChange += (sender, e) => Console.WriteLine("  event AxKDImage.OnZoomChange " + e.zoom);
            axImage.OnPictureChange += (sender, e) => Console.WriteLine("  event AxKDImage.OnPictureChange " + e.isPictureChanged);
            // Only changes made after this advise can reach axImage's handlers; the handlers
            // attached through editorEvents stay attached as well.
            Advise(editor, new AxKDImageEditor.AxKDImageEventMulticaster(axImage), typeof(KDImageEditor.IKDImageEvents));
            kd.Zoom = 0.5f;
            kd.Flip(true, false);

            Console.WriteLine("EncoderComObjects: encode and decode");
            EncoderServer encoderServer = new EncoderServer();
            DecoderServer decoderServer = new DecoderServer();
            EncoderComObjects._IEncoderEvents_Event encoderEvents = ComEvents.Provider<EncoderComObjects._IEncoderEvents_Event>(encoderServer);
            EncoderComObjects._IDecoderEvents_Event decoderEvents = ComEvents.Provider<EncoderComObjects._IDecoderEvents_Event>(decoderServer);
            encoderEvents.Done += (method, result) => Console.WriteLine("  event encoder Done " + method + " " + result);
            decoderEvents.Progress += (position, total) => { if (position == total) Console.WriteLine("  event decoder Progress " + position + "/" + total); };
            // Each EncodingTypes value is tried in turn, a round trip from args[3] through the
            // encoder and back through the decoder.
            foreach (EncoderComObjects.EncodingTypes type in Enum.GetValues(typeof(EncoderComObjects.EncodingTypes)))
            {
                // A new box on each pass; because the parameter is ref, whatever the encoder
                // leaves in it is what the decoder receives.
                object encoding = type;
                string encoded, decoded;
                ((EncoderComObjects.IEncoder)encoderServer).StringToString(args[3], out encoded, ref encoding);
                ((EncoderComObjects.IDecoder)decoderServer).StringToString(encoded, out decoded, ref encoding);
                // Carriage returns are dropped and line feeds shown as \n, so an encoding that
                // breaks lines still prints on one line.
                Console.WriteLine("  " + type + ": " + encoded.Replace("\r", "").Replace("\n", "\\n") + " -> " + decoded);
            }

            Console.WriteLine("SoftProtector: licence check");
            LicenceServer licenceServer = new LicenceServer();
            SoftProtector.__SP_Event licenceEvents = ComEvents.Provider<SoftProtector.__SP_Event>(licenceServer);
            licenceEvents.TerminateHostApplication += () => Console.WriteLine("  event TerminateHostApplication");
            SoftProtector.ISoftProtector licence = licenceServer;
            licence.AppName = "Example";
            licence.AppAuthor = "Games graphics and media";
            licence.AppVersion = "1.0";
            licence.NagScreenMessage = "This copy is not licensed.";
            licence.UseNagScreen = true;
            licence.AskUserForKey = true;
            Console.WriteLine("  VerifyKey: " + licence.VerifyKey());
            // NagScreensShown is read from the server class itself, since it is not part of
            // ISoftProtector as used here.
            Console.WriteLine("  CheckDemoValidity: " + licence.CheckDemoValidity() + ", activated: " + licence.IsActivated + ", nag screens shown: " + licenceServer.NagScreensShown);

            Console.WriteLine("AxSoftProtector: licence control");
            AxSoftProtector.AxSP axLicence = new AxSoftProtector.AxSP();
            Refused(() => axLicence.AppAuthor);
            axLicence.TerminateHostApplication += (sender, e) => Console.WriteLine("  event AxSP.TerminateHostApplication");
            // Advised on the same licenceServer, so the second CheckDemoValidity can reach both
            // the AxSP handler and the one attached through licenceEvents.
            Advise(licenceServer, new AxSoftProtector.AxSPEventMulticaster(axLicence), typeof(SoftProtector.ISoftProtectorEvents));
            licence.CheckDemoValidity();
            return 0;
        }
    }
}
