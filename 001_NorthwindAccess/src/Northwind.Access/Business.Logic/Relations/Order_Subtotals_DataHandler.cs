/*
 * Typed builders let callers state WHERE, ORDER BY, GROUP BY and aggregate clauses for
 * Order_Subtotals with ColumnEnum members instead of raw column strings. Each Add turns the enum
 * member into its name with Enum.GetName and forwards it, with any operand, conjunction or values,
 * to a parameter instance kept in an internal field, not to the object's inherited state.
 */
using System;
using Northwind.Entities;
using Northwind.Entities.Relations;

namespace Northwind.Business.Relations
{
	/// <summary>
	/// Diese Klasse enthält den DataHandler der Klasse Order_Subtotals.
	/// </summary>
	public partial class Order_Subtotals : RelationsDataHandler
	{
		public class CustomWhereParameter : WhereParameter
		{
			public void Add( ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo )
			{
				whereParameter.Add( Enum.GetName( typeof( ColumnEnum), betweenColumn ), valueFrom, valueTo );
			}

			public void Add( ColumnEnum column, sqlEnum.OperandEnum operand, object value )
			{
				whereParameter.Add( Enum.GetName( typeof( ColumnEnum), column ), operand, value );
			}

			/// <summary>
			/// The conjunction links this range condition to the conditions already added.
			/// </summary>
			public void Add( sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo )
			{
				whereParameter.Add( conjunction, Enum.GetName( typeof( ColumnEnum), betweenColumn ), valueFrom, valueTo );
			}

			public void Add( sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value )
			{
				whereParameter.Add( conjunction, Enum.GetName( typeof( ColumnEnum), column ), operand, value );
			}

			/// <summary>
			/// This is a separate instance from the current object, so every Add lands here.
			/// </summary>
			internal WhereParameter whereParameter = new WhereParameter();
		}

		public class CustomOrderByParameter : OrderByParameter
		{
			public void Add( ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC )
			{
				orderByParameter.Add( Enum.GetName( typeof( ColumnEnum), column ), direction );
			}

			internal OrderByParameter orderByParameter = new OrderByParameter();
		}

		public class CustomGroupByParameter : GroupByParameter
		{
			public void Add( ColumnEnum column )
			{
				groupByParameter.Add( Enum.GetName( typeof( ColumnEnum), column ) );
			}

			internal GroupByParameter groupByParameter = new GroupByParameter();
		}

		public class CustomAggregateParameter : AggregateParameter
		{
			public void Add( sqlEnum.FunctionEnum functionEnum, ColumnEnum column )
			{
				aggregateParameter.Add( functionEnum, Enum.GetName( typeof( ColumnEnum), column ) );
			}

			internal AggregateParameter aggregateParameter = new AggregateParameter();
		}

		/// <summary>
		/// Names double as column names: ColumnEnum.Subtotal becomes "Subtotal", while an undefined
		/// cast value makes Enum.GetName return null.
		/// </summary>
		public enum ColumnEnum
		{
			OrderID = 0,
			Subtotal = 1
		}
	}
}
