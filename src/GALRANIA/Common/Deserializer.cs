/*
 * Reads back the line-based format that Serializer writes, one value per line. ReadLine is the
 * only reader of the stream, and each public method consumes exactly the lines of one value, so
 * calls must follow the order in which the values were written.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace GALRANIA.Common
{
    // Reads what Serializer writes, byte by byte so that nothing after the last value read is consumed.
    public class Deserializer : IDisposable
    {
        private readonly Stream m_Stream;

        public Deserializer(Stream stream)
        {
            m_Stream = stream;
        }

        public string ReadString()
        {
            // Undoes Serializer's escaping in one left-to-right pass. Because a doubled backslash
            // is matched before the letter after it, stored a\\nb becomes a, one backslash, n, b
            // rather than a line break.
            return Regex.Replace(ReadLine(), @"\\[\\rn]", m => m.Value == @"\r" ? "\r" : m.Value == @"\n" ? "\n" : "\\");
        }

        public int ReadInt32()
        {
            // Invariant culture matches the way Serializer formats integers.
            return int.Parse(ReadLine(), CultureInfo.InvariantCulture);
        }

        public bool ReadBoolean()
        {
            return bool.Parse(ReadLine());
        }

        public Guid ReadGuid()
        {
            return Guid.Parse(ReadLine());
        }

        public IDictionary<Guid, byte[]> ReadConnectorSettings()
        {
            var settings = new Dictionary<Guid, byte[]>();
            // A count line comes first, then one Guid line and one Base64 line per entry. A count
            // of zero or less gives an empty dictionary, and a repeated Guid makes Add throw.
            for (int count = ReadInt32(); 0 < count; count--)
            {
                settings.Add(ReadGuid(), Convert.FromBase64String(ReadLine()));
            }
            return settings;
        }

        private string ReadLine()
        {
            var bytes = new List<byte>();
            // Bytes are collected up to LF and decoded only after that. LF never occurs inside a
            // multi-byte UTF-8 sequence, so no character is split.
            for (int b; '\n' != (b = m_Stream.ReadByte()); bytes.Add((byte)b))
            {
                // Reaching the end of the stream before LF throws, even when some bytes of the
                // line were already read.
                if (-1 == b) throw new EndOfStreamException();
            }
            // Removes the CR of the CRLF line end that Serializer appends.
            return Encoding.UTF8.GetString(bytes.ToArray()).TrimEnd('\r');
        }

        /// <summary>
        /// Does nothing, so the stream stays open for its owner.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
