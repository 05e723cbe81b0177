/*
 * Contract for readers that return a whole document as one string.
 */
using System;

namespace WordsFinder.Classes.Readers
{
    public interface IDocumentReader
    {
        String ReadDocument();
    }
}
