/*
 * Contract for one end-of-life file: create, clear, delete, test existence, and read or write its
 * text.
 */
namespace DRALADEX.Core.Services.EndOfLife
{
    public interface IEndOfLifeFileService
    {
        void Clear();

        void Create();

        void Delete();

        bool IsExists();

        string Read();

        void Write(string data);
    }
}
