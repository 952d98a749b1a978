using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using sqlEnum;

public class DataHandler : DataHandlerBase, IDataHandler
{
    public WhereParameter WhereParameter { get; set; }
    public OrderByParameter OrderByParameter { get; set; }
    public GroupByParameter GroupByParameter { get; set; }
    public AggregateParameter AggregateParameter { get; set; }

    public DataHandler()
    {
        WhereParameter = new WhereParameter();
        OrderByParameter = new OrderByParameter();
        GroupByParameter = new GroupByParameter();
        AggregateParameter = new AggregateParameter();
    }
    public DataHandler(IDataItem dataItem)
        : this()
    {
        _dataItem = dataItem;
    }
    /// <summary>
    /// Joins the transaction of the given handler.
    /// </summary>
    public DataHandler(IDataHandler dataHandler)
        : this()
    {
        _transaction = dataHandler.GetTransaction();
    }

    /// <summary>
    /// A column of an item to write: its field name, value, and whether it is part of the key.
    /// </summary>
    private sealed class Column
    {
        public string Name;
        public PropertyInfo Property;
        public object Value;
        public bool Key;
    }

    private static bool Has(PropertyInfo property, PropertyAttribute.PropertyAttributeEnum kind)
    {
        return property.GetCustomAttributes<PropertyAttribute>().Any(attribute => attribute._propertyAttribute == kind);
    }
    /// <summary>
    /// Returns the columns that an item writes: its fields that are not excluded, and for each parent
    /// object the parent's key under the property's name.
    /// </summary>
    private static List<Column> GetColumns(IDataItem item)
    {
        List<Column> columns = new List<Column>();
        foreach (PropertyInfo property in item.GetType().GetProperties(AllProperties))
        {
            DataItemAttributeFieldName field = property.GetCustomAttribute<DataItemAttributeFieldName>();
            bool parent = typeof(IDataItem).IsAssignableFrom(property.PropertyType);
            if (Has(property, PropertyAttribute.PropertyAttributeEnum.Exclude) || (field == null && !parent))
                continue;
            object value = property.GetValue(item);
            if (parent && value != null)
                value = value.GetType().GetProperties(AllProperties).First(key => Has(key, PropertyAttribute.PropertyAttributeEnum.Pk)).GetValue(value);
            columns.Add(new Column
            {
                Name = field != null ? field.FieldName : property.Name,
                Property = property,
                Value = value,
                Key = Has(property, PropertyAttribute.PropertyAttributeEnum.Pk)
            });
        }
        return columns;
    }
    /// <summary>
    /// The condition on the key columns; on every column where the item has no key.
    /// </summary>
    private static WhereParameter KeyCondition(List<Column> columns)
    {
        WhereParameter where = new WhereParameter();
        List<Column> keys = columns.Where(column => column.Key).ToList();
        foreach (Column column in keys.Count > 0 ? keys : columns)
            where.Add(column.Name, OperandEnum.Equal, column.Value);
        return where;
    }

    public IDbTransaction GetTransaction()
    {
        return _transaction;
    }
    public void BeginTransaction()
    {
        _transaction = OpenConnection().BeginTransaction();
    }
    public void EndTransaction(bool commit)
    {
        IDbConnection connection = _transaction.Connection;
        if (commit)
            _transaction.Commit();
        else
            _transaction.Rollback();
        connection.Close();
        _transaction = null;
    }

    public List<IDataItem> Items()
    {
        List<object> parameters = new List<object>();
        string columns = string.Join(", ", new[] { GroupByParameter.Columns(GetFieldName), AggregateParameter.Columns(GetFieldName) }.Where(column => column.Length > 0));
        _commandText = "SELECT " + (columns.Length > 0 ? columns : "*") + " FROM " + GetFullDataEntityName()
            + WhereParameter.ToSql(parameters, GetFieldName) + GroupByParameter.ToSql(GetFieldName) + OrderByParameter.ToSql(GetFieldName);
        _datareader = ExecuteReader(_commandText, _transaction, parameters);
        return MapDataReaderToDataItem<IDataItem>(_datareader, _dataItem);
    }
    /// <summary>
    /// Saves the item: updates the row whose key already stands, else inserts it. A numeric key left
    /// at 0 is assigned by the database and read back into the item.
    /// </summary>
    public virtual IDataItem Add(IDataItem item)
    {
        List<Column> columns = GetColumns(item);
        List<Column> keys = columns.Where(column => column.Key).ToList();
        Column identity = keys.Count == 1 && (keys[0].Value == null || keys[0].Value is int || keys[0].Value is long || keys[0].Value is short)
            && Convert.ToInt64(keys[0].Value) == 0 ? keys[0] : null;
        if (identity == null && Update(item) > 0)
            return item;
        List<object> parameters = new List<object>();
        columns.Remove(identity);
        _commandText = "INSERT INTO " + GetFullDataEntityName() + " (" + string.Join(", ", columns.Select(column => "[" + column.Name + "]"))
            + ") VALUES (" + string.Join(", ", columns.Select(column => AddParameter(parameters, column.Value))) + ")";
        if (identity == null)
        {
            ExecuteNonQuery(_commandText, _transaction, parameters);
            return item;
        }
        object key = ExecuteScalar(_commandText + "; SELECT SCOPE_IDENTITY()", _transaction, parameters);
        identity.Property.SetValue(item, ConvertValue(key, identity.Property.PropertyType));
        return item;
    }
    /// <summary>
    /// Updates the row of the item's key; returns the rows changed.
    /// </summary>
    public long Update(IDataItem item)
    {
        List<Column> columns = GetColumns(item);
        List<Column> values = columns.Where(column => !column.Key).ToList();
        List<object> parameters = new List<object>();
        _commandText = "UPDATE " + GetFullDataEntityName() + " SET "
            + string.Join(", ", (values.Count > 0 ? values : columns).Select(column => "[" + column.Name + "] = " + AddParameter(parameters, column.Value)))
            + KeyCondition(columns).ToSql(parameters, GetFieldName);
        return ExecuteNonQuery(_commandText, _transaction, parameters);
    }
    /// <summary>
    /// Deletes the row of the item's key; returns the rows deleted.
    /// </summary>
    public long DeleteItem(IDataItem item)
    {
        List<object> parameters = new List<object>();
        _commandText = "DELETE FROM " + GetFullDataEntityName() + KeyCondition(GetColumns(item)).ToSql(parameters, GetFieldName);
        return ExecuteNonQuery(_commandText, _transaction, parameters);
    }
    /// <summary>
    /// Deletes the rows that the where parameter selects; returns the rows deleted.
    /// </summary>
    public long Delete()
    {
        List<object> parameters = new List<object>();
        _commandText = "DELETE FROM " + GetFullDataEntityName() + WhereParameter.ToSql(parameters, GetFieldName);
        return ExecuteNonQuery(_commandText, _transaction, parameters);
    }
}
