/*
 * Writes values as UTF-8 lines in the order they are called, which Deserializer must read back in
 * the same order and with its matching Read method. Every value goes through WriteLine, which
 * appends CRLF directly to the stream.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace GALRANIA.Common
{
    // One value a line, UTF-8; line breaks and backslashes inside strings are escaped.
    public class Serializer : IDisposable
    {
        private readonly Stream m_Stream;

        public Serializer(Stream stream)
        {
            m_Stream = stream;
        }

        public void Write(string value)
        {
            // Backslashes are doubled first. Otherwise the backslashes added for CR and LF would
            // be doubled too, and Deserializer would read them back wrongly.
            WriteLine(value.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n"));
        }

        public void Write(int value)
        {
            WriteLine(value.ToString(CultureInfo.InvariantCulture));
        }

        public void Write(bool value)
        {
            // Produces True or False, which bool.Parse accepts.
            WriteLine(value.ToString());
        }

        public void Write(Guid value)
        {
            // The B format wraps the Guid in braces, which Guid.Parse reads back.
            WriteLine(value.ToString("B"));
        }

        public void WriteConnectorSettings(IDictionary<Guid, byte[]> settings)
        {
            // The count comes first so that Deserializer knows how many Guid and Base64 line pairs
            // follow.
            Write(settings.Count);
            foreach (var ix in settings)
            {
                Write(ix.Key);
                // Base64 text contains no line breaks, so each byte array fits on one line.
                WriteLine(Convert.ToBase64String(ix.Value));
            }
        }

        private void WriteLine(string line)
        {
            var bytes = Encoding.UTF8.GetBytes(line + "\r\n");
            m_Stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Does nothing, so the stream stays open for its owner.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
