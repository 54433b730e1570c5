/*
 * Writes trace messages to a FileStream given to the constructor, prefixing each with the local
 * long time and short date. Any exception in Write, WriteLine or Flush clears noErrors, and every
 * later Write, WriteLine and Flush then does nothing, so logging stops quietly rather than failing
 * the caller. Close still tries to close the writer and swallows any error.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;

namespace CustomGrid.BuisnessComponents
{
    internal class TextWriterTraceListener : TraceListener
    {
        private StreamWriter streamWriter;
        /// <summary>
        /// Only the constructor sets this to true, so after any write or flush failure this
        /// instance stays silent.
        /// </summary>
        private Boolean noErrors = true;

        public TextWriterTraceListener(FileStream fileStream)
        {
            try
            {
                streamWriter = new StreamWriter(fileStream);

                noErrors = true;
            }
            catch (Exception)
            {
                noErrors = false;

                // The failure is rethrown, so no listener is constructed.
                throw;
            }
        }

        public override void Write(String message)
        {
            if (noErrors)
            {
                try
                {
                    DateTime logTime = DateTime.Now;

                    StringBuilder fullMessage = new StringBuilder();
                    // The prefix is long time, space, short date, colon, space, then the message;
                    // both parts follow the current culture.
                    fullMessage.Append(logTime.ToLongTimeString()).Append(" ").Append(logTime.ToShortDateString()).Append(": ").Append(message);

                    streamWriter.Write(fullMessage);
                }
                catch (Exception)
                {
                    noErrors = false;
                }
            }
        }

        public override void WriteLine(String message)
        {
            if (noErrors)
            {
                try
                {
                    DateTime logTime = DateTime.Now;

                    StringBuilder fullMessage = new StringBuilder();
                    fullMessage.Append(logTime.ToLongTimeString()).Append(" ").Append(logTime.ToShortDateString()).Append(": ").Append(message);

                    // Unlike Write, this ends the line, so several Write calls each get their own
                    // timestamp on one line.
                    streamWriter.WriteLine(fullMessage);
                }
                catch (Exception)
                {
                    noErrors = false;
                }
            }
        }

        public override void Flush()
        {
            if (noErrors)
            {
                try
                {
                    streamWriter.Flush();
                }
                catch (Exception)
                {
                    noErrors = false;
                }
            }
        }

        public override void Close()
        {
            try
            {
                // Runs whatever noErrors holds; errors on close are ignored.
                streamWriter.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
