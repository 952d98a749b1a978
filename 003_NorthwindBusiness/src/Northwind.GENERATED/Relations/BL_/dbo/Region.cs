namespace Northwind.Business.Relations.dbo
{
	using System;
	using System.Collections.Generic;
	using System.Dynamic;
	using System.Linq;
	using System.Data;
	using Northwind.Entities.Relations.dbo;


	/// <summary> Region of the Northwind database. </summary>		
	public class Region : RelationsDataHandler
	{
		/// <summary> Initializes the business rule handler for Region </summary>
		public Region() : base()
		{
			_dataItem = new Northwind.Entities.Relations.Region();	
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
		/// This examples shows how to list all Region sorted by the field RegionID calling the methods
		/// Items() without parameter.		
		/// <code>
		/// using(Region BusinessRules = new Region()) 
		/// {
		///		BusinessRules.OrderByParameter.Add(Region.ColumnEnum.RegionID, sqlEnum.DirEnum.ASC);
		///		List&lt;Northwind.Entities.Relations.Region&gt; collection = BusinessRules.Items();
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

		protected List<Northwind.Entities.Relations.Region> _cacheItemList = new List<Northwind.Entities.Relations.Region>();
		
		/// <summary> Adds a Region object to the cache. </summary>	
		/// <param name="item">The entity object Region to be stored in cache.</param>	
		/// <example>
		/// This examples adds two Region instances to the cache and updates all cached objects afterwards. 
		/// <code>
		/// using(Region BusinessRules = new Region())
		/// {
		/// 	Northwind.Entities.Relations.Region record1 = new Northwind.Entities.Relations.Region(..., 'ANIMAL');
		/// 	BusinessRules.AddToCache(record1); 
		/// 
		/// 	Northwind.Entities.Relations.Region record2 = new Northwind.Entities.Relations.Region(..., 'ANIMAL');
		/// 	BusinessRules.AddToCache(record2); 
		/// 
		/// 	BusinessRules.UpdateCache();
		/// }
		/// </code>
		/// </example>
		public void AddToCache(Northwind.Entities.Relations.Region item)
		{
			_cacheItemList.Add(item);
		}

		/// <summary> Update multiple Region objects in the database within one transaction. </summary>	
		/// <example>
		/// This examples adds two Region instances to the cache and updates all cached objects afterwards. 
		/// <code>
		/// using(Region BusinessRules = new Region())
		/// {
		/// 	Northwind.Entities.Relations.Region record1 = new Northwind.Entities.Relations.Region(..., 'ANIMAL');
		/// 	BusinessRules.AddToCache(record1); 
		/// 
		/// 	Northwind.Entities.Relations.Region record2 = new Northwind.Entities.Relations.Region(..., 'ANIMAL');
		/// 	BusinessRules.AddToCache(record2); 
		/// 
		/// 	BusinessRules.UpdateCache();
		/// }
		/// </code>
		/// </example>
		public void UpdateCache()
		{				
			this.BeginTransaction();
			foreach (Northwind.Entities.Relations.Region entity in _cacheItemList)
			{
				base.Add(entity);
			}
			this.EndTransaction(true);
			this._cacheItemList.Clear();
		}	

		/// <summary>  Add a Region to the database. </summary>
		/// <returns>A Region instance</returns>
		public Northwind.Entities.Relations.Region Add(
		int RegionID, 		string RegionDescription			)
		{
			return (Northwind.Entities.Relations.Region) base.Add(new Northwind.Entities.Relations.Region(RegionID, RegionDescription));
			}

		/// <summary>	
		/// Gets a Region collection. Use the property Result to get the result after using this method.
		/// </summary>
		/// <example>
		/// This examples the use of this method.
		/// <code>		
		/// using(Region BusinessRules = new Region())
		/// {
		/// 	BusinessRules.WhereParameter.Add(Region.ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, 5);
		/// 	
		/// 	List&lt;Northwind.Entities.Relations.Region&gt; collection = BusinessRules.Items();
		/// }
		/// 		
		/// using(Region BusinessRules = new Region())
		/// {
		/// 	BusinessRules.WhereParameter.Add(Region.ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, 5);
		/// 	
		/// 	BusinessRules.Items();
		/// 	List&lt;Northwind.Entities.Relations.Region&gt; scheduleCollection = BusinessRules.Result; 
		/// }
		/// 			
		/// </code>
		/// </example>		
		public List<Northwind.Entities.Relations.Region> Items()
		{
			RelationsDataHandler dataHandler = this;
			dataHandler.WhereParameter = this.WhereParameter.whereParameter;
			dataHandler.OrderByParameter = this.OrderByParameter.orderByParameter;
			dataHandler.GroupByParameter = this.GroupByParameter.groupByParameter;
			dataHandler.AggregateParameter = this.AggregateParameter.aggregateParameter;
			
			_entities = dataHandler.Items().Cast<Northwind.Entities.Relations.Region>().ToList();

			return _entities;
		}

		public List<Northwind.Entities.Relations.Region> Items(int RegionID)
		{
			this.WhereParameter.whereParameter.Clear();
			
			if(this.WhereParameter.whereParameter.Count==0)
				this.WhereParameter.Add(ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
			else
				this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);

			return Items();
		}

		public List<Northwind.Entities.Relations.Region> Items(int? RegionID, string RegionDescription)
		{
			this.WhereParameter.whereParameter.Clear();
			if(RegionID!=null)
			{
				if(this.WhereParameter.whereParameter.Count==0)
					this.WhereParameter.Add(ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
				else
					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
			}

			if(RegionDescription!=null)
			{
				if(this.WhereParameter.whereParameter.Count==0)
					this.WhereParameter.Add(ColumnEnum.RegionDescription, sqlEnum.OperandEnum.Equal, RegionDescription);
				else
					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RegionDescription, sqlEnum.OperandEnum.Equal, RegionDescription);
			}

			return Items();
		}

		/// <summary>
		/// Use this property to get the result after you used custom methods.
		/// </summary>
		/// <example>
		/// This examples the use of this method.
		/// <code>
		/// using(Region BusinessRules = new Region())
		/// {
		/// 	BusinessRules.WhereParameter.Add(Region.ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, 5);
		/// 	
		/// 	BusinessRules.Items();
		/// 	List&lt;Northwind.Entities.Relations.Region&gt; regionCollection = BusinessRules.Result; 
		/// }
		/// </code>
		/// </example>				
		public List<Northwind.Entities.Relations.Region> Result {get {return _entities;}}
		
		protected List<Northwind.Entities.Relations.Region> _entities = null;

		/// <summary> Add a Region to a transaction. </summary>
		/// <returns>A Region instance</returns>
		public new Northwind.Entities.Relations.Region Add(Northwind.Entities.Relations.Region item)
		{
			return (Northwind.Entities.Relations.Region) base.Add(item);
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

public enum ColumnEnum { RegionID, RegionDescription }
	} // public class Region
	
} // namespace Northwind.Business.Relations.dbo
