/*
 * Stand-in for the encoder and decoder servers (EncoderComObjects), which are outside code. They
 * do the real work of each EncodingTypes value: none, Base64, quoted-printable, uuencode and
 * BinHex 4.0, between streams (a System.IO.Stream stands for the COM stream), strings and files.
 * Each call raises Progress before and after the conversion and Done with the method and its
 * result (0, or the error's HRESULT, which is then thrown) to the sinks advised on the server's
 * source interface. Text given to the encoder is taken as UTF-8; encoded text is ASCII.
 */
namespace Stubs
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using EncoderComObjects;

    public abstract class CodecServer : ConnectionPointContainer
    {
        private static readonly Encoding Ascii = Encoding.GetEncoding(28591);

        protected CodecServer(Type sourceInterface) : base(sourceInterface)
        {
        }

        protected abstract bool Encodes { get; }
        protected abstract void RaiseProgress(int position, int total);
        protected abstract void RaiseDone(MethodsEnum method, int result);

        private Encoding TextIn { get { return Encodes ? Encoding.UTF8 : Ascii; } }
        private Encoding TextOut { get { return Encodes ? Ascii : Encoding.UTF8; } }

        private void Run(MethodsEnum method, Func<byte[]> read, Action<byte[]> write, object encodingType)
        {
            EncodingTypes type = encodingType == null || encodingType is Missing ? EncodingTypes.EncodeBase64 : (EncodingTypes)Convert.ToInt32(encodingType);
            try
            {
                byte[] input = read();
                RaiseProgress(0, input.Length);
                byte[] output = Encodes ? Codecs.Encode(input, type) : Codecs.Decode(input, type);
                RaiseProgress(input.Length, input.Length);
                write(output);
            }
            catch (Exception e)
            {
                RaiseDone(method, e.HResult);
                throw;
            }
            RaiseDone(method, 0);
        }

        private static byte[] ReadStream(object stream)
        {
            MemoryStream copy = new MemoryStream();
            ((Stream)stream).CopyTo(copy);
            return copy.ToArray();
        }

        private static void WriteStream(object stream, byte[] data)
        {
            ((Stream)stream).Write(data, 0, data.Length);
        }

        public void StreamToStream(object Src, object Dst, ref object EncodingType)
        {
            Run(MethodsEnum.StreamToStream, () => ReadStream(Src), b => WriteStream(Dst, b), EncodingType);
        }

        public void StreamToString(object Src, out string Dst, ref object EncodingType)
        {
            string text = null;
            Run(MethodsEnum.StreamToString, () => ReadStream(Src), b => text = TextOut.GetString(b), EncodingType);
            Dst = text;
        }

        public void StreamToFile(object Src, string Dst, ref object EncodingType)
        {
            Run(MethodsEnum.StreamToFile, () => ReadStream(Src), b => File.WriteAllBytes(Dst, b), EncodingType);
        }

        public void StringToStream(string Src, object Dst, ref object EncodingType)
        {
            Run(MethodsEnum.StringToStream, () => TextIn.GetBytes(Src), b => WriteStream(Dst, b), EncodingType);
        }

        public void StringToString(string Src, out string Dst, ref object EncodingType)
        {
            string text = null;
            Run(MethodsEnum.StringToString, () => TextIn.GetBytes(Src), b => text = TextOut.GetString(b), EncodingType);
            Dst = text;
        }

        public void StringToFile(string Src, string Dst, ref object EncodingType)
        {
            Run(MethodsEnum.StringToFile, () => TextIn.GetBytes(Src), b => File.WriteAllBytes(Dst, b), EncodingType);
        }

        public void FileToStream(string Src, object Dst, ref object EncodingType)
        {
            Run(MethodsEnum.FileToStream, () => File.ReadAllBytes(Src), b => WriteStream(Dst, b), EncodingType);
        }

        public void FileToString(string Src, out string Dst, ref object EncodingType)
        {
            string text = null;
            Run(MethodsEnum.FileToString, () => File.ReadAllBytes(Src), b => text = TextOut.GetString(b), EncodingType);
            Dst = text;
        }

        public void FileToFile(string Src, string Dst, ref object EncodingType)
        {
            Run(MethodsEnum.FileToFile, () => File.ReadAllBytes(Src), b => File.WriteAllBytes(Dst, b), EncodingType);
        }

        public void About()
        {
            throw new NotSupportedException();
        }
    }

    public class EncoderServer : CodecServer, IEncoder
    {
        public EncoderServer() : base(typeof(_IEncoderEvents)) { }
        protected override bool Encodes { get { return true; } }
        protected override void RaiseProgress(int position, int total) { Fire<_IEncoderEvents>(sink => sink.Progress(position, total)); }
        protected override void RaiseDone(MethodsEnum method, int result) { Fire<_IEncoderEvents>(sink => sink.Done(method, result)); }
    }

    public class DecoderServer : CodecServer, IDecoder
    {
        public DecoderServer() : base(typeof(_IDecoderEvents)) { }
        protected override bool Encodes { get { return false; } }
        protected override void RaiseProgress(int position, int total) { Fire<_IDecoderEvents>(sink => sink.Progress(position, total)); }
        protected override void RaiseDone(MethodsEnum method, int result) { Fire<_IDecoderEvents>(sink => sink.Done(method, result)); }
    }
}
