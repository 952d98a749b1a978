/// <summary>
/// The data handler of items whose parent properties are entity objects: a row's key column fills the
/// item's internal key property, and saving an item writes its parent's key.
/// </summary>
public class RelationsDataHandler : DataHandler
{
    public RelationsDataHandler()
    {
    }
    public RelationsDataHandler(IDataItem dataItem)
        : base(dataItem)
    {
    }
    public RelationsDataHandler(IDataHandler dataHandler)
        : base(dataHandler)
    {
    }
}
