using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data.SqlClient;

public class ProcedureDataHandler : DataHandlerBase
{
    public ProcedureDataHandler() { }
    /// <summary>
    /// Keeps the data item that later serves as the mapping template for each reader row.
    /// </summary>
    public ProcedureDataHandler(IDataItem dataItem)
    {
        this._dataItem = dataItem;
    }
    internal virtual List<IDataItem> Items(params object[] parameters)
    {   
        // The trailing space lets the final trim always drop one separator; with no parameters it
        // strips just that space.
        _commandText = "EXEC " + GetFullDataEntityName() + " ";
        foreach (Object param in parameters)
        {
            if (param == null)
            {
                _commandText += "NULL,";
            }
            else if (!param.GetType().FullName.Equals("System.String") 
                && !param.GetType().FullName.Equals("System.DateTime"))
            {
                // Values that are neither strings nor dates, such as 5, are inlined unquoted
                // through ToString.
                _commandText += param.ToString() + ",";
            }
            else
            {
                // Quotes strings and dates and doubles embedded quotes, so O'Neil becomes
                // 'O''Neil'; dates use an invariant year-month-day format with milliseconds.
                _commandText += "'" + (param is DateTime ? ((DateTime)param).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) : param.ToString()).Replace("'", "''") + "',";
            }
        }

        //Ok here we trim the last comma
        _commandText = _commandText.Substring(0, _commandText.Length - 1);
        if (_transaction == null)
            _datareader = ExecuteReader(_commandText, _transaction);
        else
            _datareader = ExecuteReader(_commandText, _transaction);

        // Rows from the reader are turned into IDataItem objects using the stored data item.
        return MapDataReaderToDataItem<IDataItem>(_datareader, _dataItem);
    }
}
