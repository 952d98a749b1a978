using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Reflection;

public class DataHandlerBase
{
    /// <summary>
    /// The provider of the database connections; System.Data.SqlClient unless the caller sets another.
    /// </summary>
    public static DbProviderFactory ProviderFactory = System.Data.SqlClient.SqlClientFactory.Instance;
    /// <summary>
    /// The connection string of the database; the caller sets it.
    /// </summary>
    public static string ConnectionString;

    protected IDataItem _dataItem;
    protected IDbTransaction _transaction;
    protected string _commandText;
    protected IDataReader _datareader;

    protected const BindingFlags AllProperties = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    protected static IDbConnection OpenConnection()
    {
        IDbConnection connection = ProviderFactory.CreateConnection();
        connection.ConnectionString = ConnectionString;
        connection.Open();
        return connection;
    }
    /// <summary>
    /// Adds a value to the command parameters and returns its name.
    /// </summary>
    internal static string AddParameter(List<object> parameters, object value)
    {
        parameters.Add(value);
        return "@p" + (parameters.Count - 1);
    }
    private static IDbCommand CreateCommand(string commandText, IDbTransaction transaction, List<object> parameters)
    {
        IDbConnection connection = transaction != null ? transaction.Connection : OpenConnection();
        IDbCommand command = connection.CreateCommand();
        command.CommandText = commandText;
        command.Transaction = transaction;
        for (int i = 0; parameters != null && i < parameters.Count; i++)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = "@p" + i;
            parameter.Value = parameters[i] ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }
        return command;
    }
    protected IDataReader ExecuteReader(string commandText, IDbTransaction transaction, List<object> parameters = null)
    {
        IDbCommand command = CreateCommand(commandText, transaction, parameters);
        return command.ExecuteReader(transaction == null ? CommandBehavior.CloseConnection : CommandBehavior.Default);
    }
    protected long ExecuteNonQuery(string commandText, IDbTransaction transaction, List<object> parameters)
    {
        return Execute(commandText, transaction, parameters, command => (long)command.ExecuteNonQuery());
    }
    protected object ExecuteScalar(string commandText, IDbTransaction transaction, List<object> parameters)
    {
        return Execute(commandText, transaction, parameters, command => command.ExecuteScalar());
    }
    /// <summary>
    /// Runs the command, and closes its connection afterwards unless it belongs to a transaction.
    /// </summary>
    private static T Execute<T>(string commandText, IDbTransaction transaction, List<object> parameters, Func<IDbCommand, T> execute)
    {
        IDbCommand command = CreateCommand(commandText, transaction, parameters);
        try
        {
            return execute(command);
        }
        finally
        {
            if (transaction == null)
                command.Connection.Close();
        }
    }
    /// <summary>
    /// Reads every row of the reader into a new item of the data item's type, by the items' field names.
    /// </summary>
    protected List<T> MapDataReaderToDataItem<T>(IDataReader dataReader, IDataItem dataItem)
    {
        Dictionary<string, PropertyInfo> fields = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
        foreach (PropertyInfo property in dataItem.GetType().GetProperties(AllProperties))
        {
            DataItemAttributeFieldName field = property.GetCustomAttribute<DataItemAttributeFieldName>();
            if (field != null && property.CanWrite)
                fields[field.FieldName] = property;
        }
        List<T> items = new List<T>();
        using (dataReader)
        {
            while (dataReader.Read())
            {
                object item = Activator.CreateInstance(dataItem.GetType(), true);
                for (int i = 0; i < dataReader.FieldCount; i++)
                {
                    PropertyInfo property;
                    if (!dataReader.IsDBNull(i) && fields.TryGetValue(dataReader.GetName(i), out property))
                        property.SetValue(item, ConvertValue(dataReader.GetValue(i), property.PropertyType));
                }
                items.Add((T)item);
            }
        }
        return items;
    }
    protected static object ConvertValue(object value, Type type)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        if (type.IsInstanceOfType(value))
            return value;
        return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
    }
    /// <summary>
    /// Returns the field name of the item's property that a handler names a column by; another name stands as it is.
    /// </summary>
    protected string GetFieldName(string column)
    {
        DataItemAttributeFieldName field = _dataItem.GetType().GetProperties(AllProperties)
            .Select(property => property.GetCustomAttribute<DataItemAttributeFieldName>())
            .FirstOrDefault(attribute => attribute != null && attribute.FieldFrameworkName == column);
        return field != null ? field.FieldName : column;
    }
    /// <summary>
    /// Returns the entity's full name: [schema].[object], or [object] where the schema is empty.
    /// </summary>
    protected string GetFullDataEntityName()
    {
        Type type = _dataItem.GetType();
        DataItemAttributeSchemaName schema = type.GetCustomAttributes<DataItemAttributeSchemaName>().FirstOrDefault();
        string objectName = "[" + type.GetCustomAttributes<DataItemAttributeObjectName>().First().ObjectName + "]";
        return schema == null || string.IsNullOrEmpty(schema.schemaName) ? objectName : "[" + schema.schemaName + "]." + objectName;
    }
}
