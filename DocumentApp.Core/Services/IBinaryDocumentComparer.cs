namespace DocumentApp.Core.Services
{
    /// <summary>
    /// This class is in charge to compare if a file is the same than another file in a certain date
    /// </summary>
    public interface IBinaryDocumentComparer
    {
        /// <summary>
        /// Gets the hash.
        /// </summary>
        /// <param name="filepath">The filepath.</param>
        /// <returns></returns>
        string GetHash(string filepath);

        /// <summary>
        /// Determines whether the specified filepath is same.
        /// </summary>
        /// <param name="filepath">The filepath.</param>
        /// <param name="hash">The hash.</param>
        /// <returns>
        ///   <c>true</c> if the specified filepath is same; otherwise, <c>false</c>.
        /// </returns>
        bool IsSame(string filepath, string hash);
    }
}
