// Stand-in for the Google2u plug-in's runtime: the interfaces that every generated row and
// table implements.
namespace Google2u
{
    public interface IGoogle2uRow
    {
        int Length { get; }
        string this[int i] { get; }
        string GetStringDataByIndex(int index);
        string GetStringData(string colID);
    }

    public interface IGoogle2uDB
    {
        IGoogle2uRow GetGenRow(string in_RowString);
        bool HasRow(string in_RowString);
    }
}
