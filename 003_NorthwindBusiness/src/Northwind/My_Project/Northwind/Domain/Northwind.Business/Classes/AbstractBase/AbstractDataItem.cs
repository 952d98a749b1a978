/*
 * Empty marker interfaces for data items, and a handler that exposes its transaction.
 */
using System.Data;

public interface IDataItem
{
}
public interface IRelationsDataITem : IDataItem
{
}
public interface IDataHandler
{
    IDbTransaction GetTransaction();
}
