/*
 * Stand-in for the SMTP component (SmtpXCOMLib), which is outside code. Connect checks that the
 * mail host answers; SendMail hands the mail, with its attachment, on to System.Net.Mail against
 * that host. The host is the Host argument ("name" or "name:port"), else the SMTPX_HOST setting
 * of the environment, else localhost:25. It raises StateChanged, Connected, Progress, Debug,
 * InvalidRecipient, Done (with the error code and text of what failed) and Disconnected to the
 * sinks advised on _ISmtpXEvents, from what really happened.
 */
namespace Stubs
{
    using System;
    using System.Linq;
    using System.Net.Mail;
    using System.Net.Sockets;
    using System.Reflection;
    using SmtpXCOMLib;

    public class SmtpServer : ConnectionPointContainer, ISmtpX
    {
        private States state = States.StateDisconnected;
        private string host;
        private int port;

        public SmtpServer() : base(typeof(_ISmtpXEvents))
        {
        }

        private static bool Given(object value)
        {
            return value != null && !(value is Missing) && value.ToString() != "";
        }

        private void SetState(States newState)
        {
            States oldState = state;
            state = newState;
            Fire<_ISmtpXEvents>(sink => sink.StateChanged(newState, oldState));
        }

        private void Done(Methods method, short errorCode, string errorString)
        {
            Fire<_ISmtpXEvents>(sink => sink.Done(method, errorCode, errorString));
        }

        /// <summary>
        /// LogonName, LogonPassword and AuthenticationType are ignored in this stub, so no logon is
        /// made, unlike the component, which takes them for its logon to the host.
        /// </summary>
        public void Connect(ref object Host, ref object LogonName, ref object LogonPassword, ref object AuthenticationType)
        {
            string[] address = (Given(Host) ? Host.ToString() : Environment.GetEnvironmentVariable("SMTPX_HOST") ?? "localhost").Split(':');
            host = address[0];
            port = address.Length > 1 ? int.Parse(address[1]) : 25;
            SetState(States.StateConnecting);
            Fire<_ISmtpXEvents>(sink => sink.Debug("Connecting to " + host + ":" + port));
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(host, port);
                }
            }
            catch (SocketException e)
            {
                SetState(States.StateDisconnected);
                Done(Methods.ConnectMethod, (short)e.ErrorCode, e.Message);
                return;
            }
            SetState(States.StateConnected);
            Fire<_ISmtpXEvents>(sink => sink.Connected());
            Done(Methods.ConnectMethod, 0, "");
        }

        public void SendMail(string From, string To, string Subject, string Body, ref object Filename, ref object EncodingType)
        {
            if (state != States.StateConnected)
            {
                Done(Methods.SendMailMethod, (short)SmtpStatusCode.ServiceNotAvailable, "Not connected");
                return;
            }
            MailMessage message = new MailMessage { From = new MailAddress(From), Subject = Subject, Body = Body };
            foreach (string recipient in (To ?? "").Split(',', ';').Select(r => r.Trim()))
            {
                MailAddress address = null;
                try
                {
                    address = new MailAddress(recipient);
                }
                catch (Exception e) when (e is FormatException || e is ArgumentException)
                {
                }
                if (address != null)
                {
                    message.To.Add(address);
                    continue;
                }
                bool abort = false;
                Fire<_ISmtpXEvents>(sink => sink.InvalidRecipient(recipient, ref abort));
                if (abort)
                {
                    Done(Methods.SendMailMethod, (short)SmtpStatusCode.MailboxNameNotAllowed, "Invalid recipient: " + recipient);
                    return;
                }
            }
            if (message.To.Count == 0)
            {
                Done(Methods.SendMailMethod, (short)SmtpStatusCode.MailboxNameNotAllowed, "No valid recipient");
                return;
            }
            if (Given(Filename))
            {
                message.Attachments.Add(new Attachment(Filename.ToString()));
            }
            int totalBytes = Body.Length + (Given(Filename) ? (int)new System.IO.FileInfo(Filename.ToString()).Length : 0);
            SetState(States.StateSendData);
            Fire<_ISmtpXEvents>(sink => sink.Progress(1, 1, 0, totalBytes));
            try
            {
                using (SmtpClient client = new SmtpClient(host, port))
                {
                    client.Send(message);
                }
            }
            catch (SmtpFailedRecipientException e)
            {
                bool abort = true;
                Fire<_ISmtpXEvents>(sink => sink.InvalidRecipient(e.FailedRecipient, ref abort));
                SetState(States.StateConnected);
                Done(Methods.SendMailMethod, (short)e.StatusCode, e.Message);
                return;
            }
            catch (SmtpException e)
            {
                SetState(States.StateConnected);
                Done(Methods.SendMailMethod, (short)e.StatusCode, e.Message);
                return;
            }
            finally
            {
                message.Dispose();
            }
            Fire<_ISmtpXEvents>(sink => sink.Progress(1, 1, totalBytes, totalBytes));
            SetState(States.StateDataSent);
            SetState(States.StateConnected);
            Done(Methods.SendMailMethod, 0, "");
        }

        public void Disconnect()
        {
            SetState(States.StateDisconnecting);
            SetState(States.StateDisconnected);
            Fire<_ISmtpXEvents>(sink => sink.Disconnected());
            Done(Methods.DisconnectMethod, 0, "");
        }

        /// <summary>
        /// These four members throw NotSupportedException in this stub, whereas the component
        /// carries the call out.
        /// </summary>
        public void Reset() { throw new NotSupportedException(); }
        public void SendMessage(object punkMsg) { throw new NotSupportedException(); }
        public void SendMessages(object MsgsOrFolder) { throw new NotSupportedException(); }
        public void About() { throw new NotSupportedException(); }
    }
}
