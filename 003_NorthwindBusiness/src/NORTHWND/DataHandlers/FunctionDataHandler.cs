/*
 * Builds a SQL SELECT that calls the full data entity name with the given values inlined as
 * literal arguments. It runs that text through the base class reader and maps the rows using the
 * data item set at construction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

public class FunctionDataHandler : DataHandlerBase
{
	public FunctionDataHandler() { }
	public FunctionDataHandler(IDataItem dataItem)
	{
		_dataItem = dataItem;
	}

	public virtual List<IDataItem> Items(params object[] parameters)
	{
		_commandText = "SELECT " + GetFullDataEntityName() + " (";
		foreach (object parameter in parameters)
		{
			if (parameter == null)
				_commandText = _commandText + "NULL,";
			else if (parameter.GetType().FullName.Equals("System.String") || parameter.GetType().FullName.Equals("System.DateTime"))
				_commandText = _commandText + "'" + (parameter is DateTime ? ((DateTime)parameter).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) : parameter.ToString()).Replace("'", "''") + "',";
			else
				_commandText = _commandText + parameter.ToString() + ",";				
		}

		// This drops the trailing comma left by the loop. With no parameters the call becomes
		// "SELECT name ()".
		if (parameters.Length > 0)
			_commandText = _commandText.Substring(0, _commandText.Length - 1) + ")";
		else
			_commandText = _commandText + ")";

		if (_transaction == null)
		{
			_datareader = ExecuteReader(_commandText, _transaction);
		}
		else
		{
			_datareader = ExecuteReader(_commandText, _transaction);
		}

		return MapDataReaderToDataItem<IDataItem>(_datareader, _dataItem);
	}
}
