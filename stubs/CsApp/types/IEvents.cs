// Stand-in for the maker's CsApp.types: the base interfaces of the program's event listeners.
namespace CsApp.types
{
    public interface IEvents
    {
    }

    public interface ILog
    {
    }
}
