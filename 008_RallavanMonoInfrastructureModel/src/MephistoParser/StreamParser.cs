using System;
using System.Collections.Generic;
using System.IO;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.MephistoParser
{
    /// <summary>
    /// Turns messages into frames and frames back into messages.
    /// </summary>
    public class StreamParser
    {
        /// <summary>
        /// A parser that reads the given message classes (its Id to class table).
        /// </summary>
        public StreamParser(IEnumerable<Type> readable)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The parser a host uses: it reads the answers of that generation and version (Available{v}In).
        /// </summary>
        public static StreamParser ForAnswers(int generation, int version)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The parser a device uses: it reads the commands of that generation and version (Available{v}Out).
        /// </summary>
        public static StreamParser ForCommands(int generation, int version)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// One whole frame of the message.
        /// </summary>
        public byte[] Write(StreamparserMessage message)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Blocks until one whole frame is read; null at the end of the stream.
        /// </summary>
        public StreamparserMessage Read(Stream stream)
        {
            throw new NotImplementedException();
        }
    }
}
