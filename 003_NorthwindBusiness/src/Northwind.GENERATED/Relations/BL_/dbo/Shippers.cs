namespace Northwind.Business.Relations.dbo
{
	using System;
	using System.Collections.Generic;
	using System.Dynamic;
	using System.Linq;
	using System.Data;
	using Northwind.Entities.Relations.dbo;


	/// <summary> Shippers of the Northwind database. </summary>		
	public class Shippers : RelationsDataHandler
	{
		/// <summary> Initializes the business rule handler for Shippers </summary>
		public Shippers() : base()
		{
			_dataItem = new Northwind.Entities.Tables.Shippers();	
			this.WhereParameter	= new CustomWhereParameter();
			this.OrderByParameter = new CustomOrderByParameter();
			this.GroupByParameter = new CustomGroupByParameter();
			this.AggregateParameter = new CustomAggregateParameter();
		}

		/// <summary> 
		/// Contains the custom WHERE clause for this business rule handler. 
		/// </summary>	
		public CustomWhereParameter WhereParameter { get; set; }

		/// <summary> 
		/// Contains the custom ORDER BY clause for this business rule handler. 
		/// </summary>	
		/// <example>
		/// This examples shows how to list all Shippers sorted by the field ShipperID calling the methods
		/// Items() without parameter.		
		/// <code>
		/// using(Shippers BusinessRules = new Shippers()) 
		/// {
		///		BusinessRules.OrderByParameter.Add(Shippers.ColumnEnum.ShipperID, sqlEnum.DirEnum.ASC);
		///		List&lt;Northwind.Entities.Tables.Shippers&gt; collection = BusinessRules.Items();
		/// }         
		/// </code>
		/// </example>
		public CustomOrderByParameter OrderByParameter { get; set; }

		/// <summary> 
		/// For internal use only! Contains the custom GROUP BY clause for this business rule handler. 
		/// </summary>	
		/// <example>If you specify a group by clause, you must specify an aggregate parameter too and vice versa</example>
		public CustomGroupByParameter GroupByParameter { get; set; }

		/// <summary> 
		/// For internal use only! Contains the custom aggregate clause for this business rule handler. 
		/// </summary>	
		/// <example>If you specify an aggregate parameter, you must specify a group by parameter and vice versa</example>
		public CustomAggregateParameter AggregateParameter { get; set; }

		protected List<Northwind.Entities.Tables.Shippers> _cacheItemList = new List<Northwind.Entities.Tables.Shippers>();
		
		/// <summary> Adds a Shippers object to the cache. </summary>	
		/// <param name="item">The entity object Shippers to be stored in cache.</param>	
		/// <example>
		/// This examples adds two Shippers instances to the cache and updates all cached objects afterwards. 
		/// <code>
		/// using(Shippers BusinessRules = new Shippers())
		/// {
		/// 	Northwind.Entities.Tables.Shippers record1 = new Northwind.Entities.Tables.Shippers(..., 'ANIMAL',...);
		/// 	BusinessRules.AddToCache(record1); 
		/// 
		/// 	Northwind.Entities.Tables.Shippers record2 = new Northwind.Entities.Tables.Shippers(..., 'ANIMAL',...);
		/// 	BusinessRules.AddToCache(record2); 
		/// 
		/// 	BusinessRules.UpdateCache();
		/// }
		/// </code>
		/// </example>
		public void AddToCache(Northwind.Entities.Tables.Shippers item)
		{
			_cacheItemList.Add(item);
		}

		/// <summary> Update multiple Shippers objects in the database within one transaction. </summary>	
		/// <example>
		/// This examples adds two Shippers instances to the cache and updates all cached objects afterwards. 
		/// <code>
		/// using(Shippers BusinessRules = new Shippers())
		/// {
		/// 	Northwind.Entities.Tables.Shippers record1 = new Northwind.Entities.Tables.Shippers(..., 'ANIMAL',...);
		/// 	BusinessRules.AddToCache(record1); 
		/// 
		/// 	Northwind.Entities.Tables.Shippers record2 = new Northwind.Entities.Tables.Shippers(..., 'ANIMAL',...);
		/// 	BusinessRules.AddToCache(record2); 
		/// 
		/// 	BusinessRules.UpdateCache();
		/// }
		/// </code>
		/// </example>
		public void UpdateCache()
		{				
			this.BeginTransaction();
			foreach (Northwind.Entities.Tables.Shippers entity in _cacheItemList)
			{
				base.Add(entity);
			}
			this.EndTransaction(true);
			this._cacheItemList.Clear();
		}	

		/// <summary>  Add a Shippers to the database. </summary>
		/// <returns>A Shippers instance</returns>
		public Northwind.Entities.Tables.Shippers Add(
		string CompanyName, 		string Phone			)
		{
			return (Northwind.Entities.Tables.Shippers) base.Add(new Northwind.Entities.Tables.Shippers(CompanyName, Phone));
			}

		/// <summary>	
		/// Gets a Shippers collection. Use the property Result to get the result after using this method.
		/// </summary>
		/// <example>
		/// This examples the use of this method.
		/// <code>		
		/// using(Shippers BusinessRules = new Shippers())
		/// {
		/// 	BusinessRules.WhereParameter.Add(Shippers.ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, 1);
		/// 	
		/// 	List&lt;Northwind.Entities.Tables.Shippers&gt; collection = BusinessRules.Items();
		/// }
		/// 		
		/// using(Shippers BusinessRules = new Shippers())
		/// {
		/// 	BusinessRules.WhereParameter.Add(Shippers.ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, 1);
		/// 	
		/// 	BusinessRules.Items();
		/// 	List&lt;Northwind.Entities.Tables.Shippers&gt; scheduleCollection = BusinessRules.Result; 
		/// }
		/// 			
		/// </code>
		/// </example>		
		public List<Northwind.Entities.Tables.Shippers> Items()
		{
			RelationsDataHandler dataHandler = this;
			dataHandler.WhereParameter = this.WhereParameter.whereParameter;
			dataHandler.OrderByParameter = this.OrderByParameter.orderByParameter;
			dataHandler.GroupByParameter = this.GroupByParameter.groupByParameter;
			dataHandler.AggregateParameter = this.AggregateParameter.aggregateParameter;
			
			_entities = dataHandler.Items().Cast<Northwind.Entities.Tables.Shippers>().ToList();

			return _entities;
		}

		public List<Northwind.Entities.Tables.Shippers> Items(int ShipperID)
		{
			this.WhereParameter.whereParameter.Clear();
			
			if(this.WhereParameter.whereParameter.Count==0)
				this.WhereParameter.Add(ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID);
			else
				this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID);

			return Items();
		}

		public List<Northwind.Entities.Tables.Shippers> Items(int? ShipperID, string CompanyName, string Phone)
		{
			this.WhereParameter.whereParameter.Clear();
			if(ShipperID!=null)
			{
				if(this.WhereParameter.whereParameter.Count==0)
					this.WhereParameter.Add(ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID);
				else
					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID);
			}

			if(CompanyName!=null)
			{
				if(this.WhereParameter.whereParameter.Count==0)
					this.WhereParameter.Add(ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
				else
					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
			}

			if(Phone!=null)
			{
				if(this.WhereParameter.whereParameter.Count==0)
					this.WhereParameter.Add(ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone);
				else
					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone);
			}

			return Items();
		}

		/// <summary>
		/// Use this property to get the result after you used custom methods.
		/// </summary>
		/// <example>
		/// This examples the use of this method.
		/// <code>
		/// using(Shippers BusinessRules = new Shippers())
		/// {
		/// 	BusinessRules.WhereParameter.Add(Shippers.ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, 1);
		/// 	
		/// 	BusinessRules.Items();
		/// 	List&lt;Northwind.Entities.Tables.Shippers&gt; shippersCollection = BusinessRules.Result; 
		/// }
		/// </code>
		/// </example>				
		public List<Northwind.Entities.Tables.Shippers> Result {get {return _entities;}}
		
		protected List<Northwind.Entities.Tables.Shippers> _entities = null;

		/// <summary> Add a Shippers to a transaction. </summary>
		/// <returns>A Shippers instance</returns>
		public new Northwind.Entities.Tables.Shippers Add(Northwind.Entities.Tables.Shippers item)
		{
			return (Northwind.Entities.Tables.Shippers) base.Add(item);
		}
#region "parameterClasses"

		public class CustomAggregateParameter : AggregateParameter
		{	
			 internal AggregateParameter aggregateParameter = new AggregateParameter();
			 
			/// <summary>
			///Use this method to add an aggregate function.
			/// </summary>		
			public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
			{
					aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
			}
		} // public class CustomAggregateParameter 

		/// <remarks>
		/// For internal use only.
		/// </remarks>
		public class CustomWhereParameter : WhereParameter
		{
		    internal WhereParameter whereParameter = new WhereParameter();
		    
			/// <summary>
			///Use this method to create a WHERE clause with a BETWEEN statement.
			/// </summary>
			public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{
				whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
			}

			/// <summary>
			///Use this method to create a WHERE clause.
			/// </summary>
			public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
			}

			/// <summary>
			///Use this method to create a WHERE clause with conjunctions and a BETWEEN statement.
			/// </summary>	
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{
				whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
			}

			/// <summary>
			///Use this method to create a custom WHERE clause with conjunctions.
			/// </summary>
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
			}
		} // public class CustomWhereParameter 
		
		/// <remarks>
		/// For internal use only.
		/// </remarks>		
		public class CustomOrderByParameter : OrderByParameter
		{
		    internal OrderByParameter orderByParameter = new OrderByParameter();
		    
			/// <summary>
			///Use this method to create a custom ORDER BY clause.
			/// </summary>	
			public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
			{
				orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
			}
		} // public class CustomOrderByParameter 
		
		/// <remarks>
		/// For internal use only.
		/// </remarks>		
		public class CustomGroupByParameter : GroupByParameter
		{
		    internal GroupByParameter groupByParameter = new GroupByParameter();
		    
			public void Add(ColumnEnum column)
			{
				groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
			}
		} // public class CustomGroupByParameter 

#endregion

public enum ColumnEnum { ShipperID, CompanyName, Phone }
	} // public class Shippers
	
} // namespace Northwind.Business.Relations.dbo
