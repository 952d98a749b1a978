using System;
using System.Collections.Generic;
using System.Linq;
using sqlEnum;

public class WhereParameter
{
    private static readonly string[] m_operands = { "=", "<>", ">", "<", ">=", "<=" };
    private readonly List<string> m_conditions = new List<string>();
    private readonly List<string> m_columns = new List<string>();
    private readonly List<object[]> m_values = new List<object[]>();

    public int Count
    {
        get { return m_conditions.Count; }
    }
    public void Add(string betweenColumn, object valueFrom, object valueTo)
    {
        Add(ConjunctionEnum.AND, betweenColumn, valueFrom, valueTo);
    }
    public void Add(string column, OperandEnum operand, object value)
    {
        Add(ConjunctionEnum.AND, column, operand, value);
    }
    public void Add(ConjunctionEnum conjunction, string betweenColumn, object valueFrom, object valueTo)
    {
        AddCondition(conjunction, betweenColumn, " BETWEEN {1} AND {2}", valueFrom, valueTo);
    }
    public void Add(ConjunctionEnum conjunction, string column, OperandEnum operand, object value)
    {
        AddCondition(conjunction, column, " " + m_operands[(int)operand] + " {1}", value);
    }
    public void Clear()
    {
        m_conditions.Clear();
        m_columns.Clear();
        m_values.Clear();
    }
    private void AddCondition(ConjunctionEnum conjunction, string column, string condition, params object[] values)
    {
        m_conditions.Add((m_conditions.Count == 0 ? "" : " " + conjunction + " ") + "[{0}]" + condition);
        m_columns.Add(column);
        m_values.Add(values);
    }
    /// <summary>
    /// Returns the where clause, with each column under its field name; its values go to the parameters
    /// list as @p0, @p1, ...
    /// </summary>
    internal string ToSql(List<object> parameters, Func<string, string> fieldName)
    {
        if (m_conditions.Count == 0)
            return "";
        string sql = " WHERE ";
        for (int i = 0; i < m_conditions.Count; i++)
        {
            object[] names = new[] { fieldName(m_columns[i]) }.Concat(m_values[i].Select(value => DataHandlerBase.AddParameter(parameters, value))).ToArray();
            sql += string.Format(m_conditions[i], names);
        }
        return sql;
    }
}
public class OrderByParameter
{
    private readonly List<KeyValuePair<string, DirEnum>> m_columns = new List<KeyValuePair<string, DirEnum>>();

    public void Add(string column, DirEnum direction = DirEnum.ASC)
    {
        m_columns.Add(new KeyValuePair<string, DirEnum>(column, direction));
    }
    internal string ToSql(Func<string, string> fieldName)
    {
        return m_columns.Count == 0 ? "" : " ORDER BY " + string.Join(", ", m_columns.Select(column => "[" + fieldName(column.Key) + "] " + column.Value));
    }
}
public class GroupByParameter
{
    private readonly List<string> m_columns = new List<string>();

    public void Add(string column)
    {
        m_columns.Add(column);
    }
    internal string Columns(Func<string, string> fieldName)
    {
        return string.Join(", ", m_columns.Select(column => "[" + fieldName(column) + "]"));
    }
    internal string ToSql(Func<string, string> fieldName)
    {
        return m_columns.Count == 0 ? "" : " GROUP BY " + Columns(fieldName);
    }
}
public class AggregateParameter
{
    private readonly List<KeyValuePair<FunctionEnum, string>> m_aggregates = new List<KeyValuePair<FunctionEnum, string>>();

    public void Add(FunctionEnum functionEnum, string column)
    {
        m_aggregates.Add(new KeyValuePair<FunctionEnum, string>(functionEnum, column));
    }
    /// <summary>
    /// Returns the aggregates, each under its column's field name, so that it fills the column's property.
    /// </summary>
    internal string Columns(Func<string, string> fieldName)
    {
        return string.Join(", ", m_aggregates.Select(aggregate => aggregate.Key + "([" + fieldName(aggregate.Value) + "]) AS [" + fieldName(aggregate.Value) + "]"));
    }
}
