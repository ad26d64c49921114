/*
 * Contract for reading a date for the file at a given path.
 */
using System;

namespace PRITEVIK.Mobile.Helpers
{
    public interface IFileHelper
    {
        DateTime GetFileDate(string filePath);
    }
}
