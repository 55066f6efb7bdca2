// Stands in for: the serial line between the PC and a Mephisto device. Two anonymous pipes, one
// each way, make a pair of streams where what one end writes the other end reads.
using System.IO;
using System.IO.Pipes;

namespace MephistoDevice
{
    /// <summary>
    /// One end of a pair of joined streams. Disposing an end ends the stream the other end reads.
    /// A pipe end cannot be closed under a pending read, so the reading side is closed by that
    /// read when it returns.
    /// </summary>
    public class JoinedStream : Stream
    {
        private readonly Stream _in;
        private readonly Stream _out;
        private int _reads;
        private volatile bool _disposed;

        private JoinedStream(Stream input, Stream output)
        {
            _in = input;
            _out = output;
        }

        public static void Create(out Stream first, out Stream second)
        {
            var firstToSecond = new AnonymousPipeServerStream(PipeDirection.Out);
            var secondToFirst = new AnonymousPipeServerStream(PipeDirection.Out);
            first = new JoinedStream(new AnonymousPipeClientStream(PipeDirection.In, secondToFirst.ClientSafePipeHandle), firstToSecond);
            second = new JoinedStream(new AnonymousPipeClientStream(PipeDirection.In, firstToSecond.ClientSafePipeHandle), secondToFirst);
        }

        public override bool CanRead { get { return true; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return true; } }
        public override long Length { get { throw new System.NotSupportedException(); } }
        public override long Position { get { throw new System.NotSupportedException(); } set { throw new System.NotSupportedException(); } }

        public override int Read(byte[] buffer, int offset, int count)
        {
            System.Threading.Interlocked.Increment(ref _reads);
            try
            {
                return _in.Read(buffer, offset, count);
            }
            finally
            {
                if (System.Threading.Interlocked.Decrement(ref _reads) == 0 && _disposed)
                    _in.Dispose();
            }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            _out.Write(buffer, offset, count);
        }

        public override void Flush()
        {
            _out.Flush();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new System.NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new System.NotSupportedException();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _disposed = true;
                _out.Dispose();
                if (System.Threading.Volatile.Read(ref _reads) == 0)
                    _in.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
