using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Northwind.Business.Tables
{
    public partial class Order_Subtotals : DataHandler
    {
        public CustomWhereParameter Where { get; set; }
        public CustomOrderByParameter OrderBy { get; set; }
        public CustomGroupByParameter GroupBy { get; set; }
        public CustomAggregateParameter Aggregate { get; set; }

        /// <summary>
        /// Do not use these custom convenient classes when you need OR conjunction, combinatorial, 
        /// nested, or functional WHERE clauses.
        /// Instead, use the generic arrays and objects: Parameters, OrderByParameter, WhereParameter, GroupByParameter etc.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            /// <summary>
            /// Add BETWEEN Operand to where clause
            /// </summary>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Add Operand (=,>,<,<>,Like) to where clause
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            /// <summary>
            /// Add BETWEEN Operand to where clause
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Add Operand (=,>,<,<>,Like) to where clause
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
        }

        /// <summary>
        /// Do not use these custom convenient classes when you need multicolumn order by, 
        /// </summary>
        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            /// <summary>
            /// Add order by column
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }

        /// <summary>
        /// Do not use this custom convenient class when group by multiple columns or a "Having" clause. 
        /// Rather, use the GroupByParameter object.
        /// </summary>
        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            /// <summary>
            /// Add group by column
            /// </summary>
            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        /// <summary>
        /// The aggregate object is used for simple Aggregate and Group By queries. 
        /// This is good for simple queries, but when you need a HAVING clause condition, 
        /// then you must instead use the Generic.Parameters array.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();

            /// <summary>
            /// Add Aggregate column.  
            /// </summary>
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }
    }
}
