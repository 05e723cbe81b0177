/*
 * Contract with a single parameterless WriteDocument method.
 */
namespace WordsFinder.Classes.Writers
{
    public interface IDocumentWriter
    {
        void WriteDocument();
    }
}
