/*
 * Copies one stream into another with progress reporting: it reads 4096-byte chunks from the
 * source and writes each to the destination, stopping at the first zero-byte read.
 */
namespace PRITEVIK.Mobile.Extensions
{
    using System;
    using System.IO;
    using System.Threading.Tasks;

    public static class StreamExtensions
    {
        private const int BUFFER_SIZE = 4096;

        /// <summary>
        /// Asynchronously copies the contents of the stream
        /// </summary>
        /// <param name="streamSource">Source stream</param>
        /// <param name="streamDest">Destination stream</param>
        /// <param name="progress">Task progress indicator</param>
        public static async Task CopyToAsync(this Stream streamSource, Stream streamDest, IProgress<long> progress)
        {
            var buffer = new byte[BUFFER_SIZE];
            long offset = 0;
            var bytesRead = 0;

            do
            {
                // A read returning 0 marks end of stream and ends the loop.
                bytesRead = await streamSource.ReadAsync(buffer, 0, buffer.Length).ConfigureAwait(false);
                if (bytesRead > 0)
                {
                    await streamDest.WriteAsync(buffer, 0, bytesRead).ConfigureAwait(false);
                    offset += bytesRead;

                    if (progress != null)
                    {
                        // Reports the running total of bytes written, not the chunk size; for
                        // example, reads of 4096 then 100 report 4096 then 4196.
                        progress.Report(offset);
                    }
                }
            }
            while (bytesRead > 0);
        }
    }
}
