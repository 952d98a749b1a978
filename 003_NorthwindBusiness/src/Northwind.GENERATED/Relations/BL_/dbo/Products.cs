namespace Northwind.Business.Relations.dbo
{
	using System;
	using System.Collections.Generic;
	using System.Dynamic;
	using System.Linq;
	using System.Data;
	using Northwind.Entities.Relations.dbo;


	/// <summary> Products of the Northwind database. </summary>		
	public class Products : RelationsDataHandler
	{
		/// <summary> Initializes the business rule handler for Products </summary>
		public Products() : base()
		{
			_dataItem = new Northwind.Entities.Relations.Products();	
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
		/// This examples shows how to list all Products sorted by the field ProductID calling the methods
		/// Items() without parameter.		
		/// <code>
		/// using(Products BusinessRules = new Products()) 
		/// {
		///		BusinessRules.OrderByParameter.Add(Products.ColumnEnum.ProductID, sqlEnum.DirEnum.ASC);
		///		List&lt;Northwind.Entities.Relations.Products&gt; collection = BusinessRules.Items();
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

		protected List<Northwind.Entities.Relations.Products> _cacheItemList = new List<Northwind.Entities.Relations.Products>();
		
		/// <summary> Adds a Products object to the cache. </summary>	
		/// <param name="item">The entity object Products to be stored in cache.</param>	
		/// <example>
		/// This examples adds two Products instances to the cache and updates all cached objects afterwards. 
		/// <code>
		/// using(Products BusinessRules = new Products())
		/// {
		/// 	Northwind.Entities.Relations.Products record1 = new Northwind.Entities.Relations.Products(..., 'ANIMAL',...);
		/// 	BusinessRules.AddToCache(record1); 
		/// 
		/// 	Northwind.Entities.Relations.Products record2 = new Northwind.Entities.Relations.Products(..., 'ANIMAL',...);
		/// 	BusinessRules.AddToCache(record2); 
		/// 
		/// 	BusinessRules.UpdateCache();
		/// }
		/// </code>
		/// </example>
		public void AddToCache(Northwind.Entities.Relations.Products item)
		{
			_cacheItemList.Add(item);
		}

		/// <summary> Update multiple Products objects in the database within one transaction. </summary>	
		/// <example>
		/// This examples adds two Products instances to the cache and updates all cached objects afterwards. 
		/// <code>
		/// using(Products BusinessRules = new Products())
		/// {
		/// 	Northwind.Entities.Relations.Products record1 = new Northwind.Entities.Relations.Products(..., 'ANIMAL',...);
		/// 	BusinessRules.AddToCache(record1); 
		/// 
		/// 	Northwind.Entities.Relations.Products record2 = new Northwind.Entities.Relations.Products(..., 'ANIMAL',...);
		/// 	BusinessRules.AddToCache(record2); 
		/// 
		/// 	BusinessRules.UpdateCache();
		/// }
		/// </code>
		/// </example>
		public void UpdateCache()
		{				
			this.BeginTransaction();
			foreach (Northwind.Entities.Relations.Products entity in _cacheItemList)
			{
				base.Add(entity);
			}
			this.EndTransaction(true);
			_cacheItemList.Clear();
		}	

		/// <summary>  Add a Products to the database. </summary>
		/// <returns>A Products instance</returns>
		public Northwind.Entities.Relations.Products Add(
		string ProductName, 		Northwind.Entities.Relations.Suppliers SupplierID, 		Northwind.Entities.Relations.Categories CategoryID, 		string QuantityPerUnit, 		decimal UnitPrice, 		short UnitsInStock, 		short UnitsOnOrder, 		short ReorderLevel, 		bool Discontinued			)
		{
			return (Northwind.Entities.Relations.Products) base.Add(new Northwind.Entities.Relations.Products(ProductName, SupplierID, CategoryID, QuantityPerUnit, UnitPrice, UnitsInStock, UnitsOnOrder, ReorderLevel, Discontinued));
			}

		/// <summary>	
		/// Gets a Products collection. Use the property Result to get the result after using this method.
		/// </summary>
		/// <example>
		/// This examples the use of this method.
		/// <code>		
		/// using(Products BusinessRules = new Products())
		/// {
		/// 	BusinessRules.WhereParameter.Add(Products.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, 1);
		/// 	
		/// 	List&lt;Northwind.Entities.Relations.Products&gt; collection = BusinessRules.Items();
		/// }
		/// 		
		/// using(Products BusinessRules = new Products())
		/// {
		/// 	BusinessRules.WhereParameter.Add(Products.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, 1);
		/// 	
		/// 	BusinessRules.Items();
		/// 	List&lt;Northwind.Entities.Relations.Products&gt; scheduleCollection = BusinessRules.Result; 
		/// }
		/// 			
		/// </code>
		/// </example>		
		public List<Northwind.Entities.Relations.Products> Items()
		{
			RelationsDataHandler dataHandler = this;
			dataHandler.WhereParameter = this.WhereParameter.whereParameter;
			dataHandler.OrderByParameter = this.OrderByParameter.orderByParameter;
			dataHandler.GroupByParameter = this.GroupByParameter.groupByParameter;
			dataHandler.AggregateParameter = this.AggregateParameter.aggregateParameter;
			
			_entities = dataHandler.Items().Cast<Northwind.Entities.Relations.Products>().ToList();

			return _entities;
		}

		public List<Northwind.Entities.Relations.Products> Items(int ProductID)
		{
			this.WhereParameter.whereParameter.Clear();
			
			if(this.WhereParameter.whereParameter.Count==0)
				this.WhereParameter.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
			else
				this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);

			return Items();
		}

		public List<Northwind.Entities.Relations.Products> Items(int? ProductID, string ProductName, int? SupplierID, int? CategoryID, string QuantityPerUnit, decimal? UnitPrice, short? UnitsInStock, short? UnitsOnOrder, short? ReorderLevel, bool? Discontinued)
		{
			this.WhereParameter.whereParameter.Clear();
			if(ProductID!=null)
			{
				if(this.WhereParameter.whereParameter.Count==0)
					this.WhereParameter.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
				else
					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
			}

			if(ProductName!=null)
			{
				if(this.WhereParameter.whereParameter.Count==0)
					this.WhereParameter.Add(ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
				else
					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
			}

			if(SupplierID!=null)
			{
				if(this.WhereParameter.whereParameter.Count==0)
					this.WhereParameter.Add(ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
				else
					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
			}

			if(CategoryID!=null)
			{
				if(this.WhereParameter.whereParameter.Count==0)
					this.WhereParameter.Add(ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
				else
					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
			}

			if(QuantityPerUnit!=null)
			{
				if(this.WhereParameter.whereParameter.Count==0)
					this.WhereParameter.Add(ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
				else
					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
			}

			if(UnitPrice!=null)
			{
				if(this.WhereParameter.whereParameter.Count==0)
					this.WhereParameter.Add(ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
				else
					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
			}

			if(UnitsInStock!=null)
			{
				if(this.WhereParameter.whereParameter.Count==0)
					this.WhereParameter.Add(ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
				else
					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
			}

			if(UnitsOnOrder!=null)
			{
				if(this.WhereParameter.whereParameter.Count==0)
					this.WhereParameter.Add(ColumnEnum.UnitsOnOrder, sqlEnum.OperandEnum.Equal, UnitsOnOrder);
				else
					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitsOnOrder, sqlEnum.OperandEnum.Equal, UnitsOnOrder);
			}

			if(ReorderLevel!=null)
			{
				if(this.WhereParameter.whereParameter.Count==0)
					this.WhereParameter.Add(ColumnEnum.ReorderLevel, sqlEnum.OperandEnum.Equal, ReorderLevel);
				else
					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ReorderLevel, sqlEnum.OperandEnum.Equal, ReorderLevel);
			}

			if(Discontinued!=null)
			{
				if(this.WhereParameter.whereParameter.Count==0)
					this.WhereParameter.Add(ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
				else
					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
			}

			return Items();
		}

		/// <summary>
		/// Use this property to get the result after you used custom methods.
		/// </summary>
		/// <example>
		/// This examples the use of this method.
		/// <code>
		/// using(Products BusinessRules = new Products())
		/// {
		/// 	BusinessRules.WhereParameter.Add(Products.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, 1);
		/// 	
		/// 	BusinessRules.Items();
		/// 	List&lt;Northwind.Entities.Relations.Products&gt; productsCollection = BusinessRules.Result; 
		/// }
		/// </code>
		/// </example>				
		public List<Northwind.Entities.Relations.Products> Result {get {return _entities;}}
		
		protected List<Northwind.Entities.Relations.Products> _entities = null;

		/// <summary> Add a Products to a transaction. </summary>
		/// <returns>A Products instance</returns>
		public new Northwind.Entities.Relations.Products Add(Northwind.Entities.Relations.Products item)
		{
			return (Northwind.Entities.Relations.Products) base.Add(item);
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

public enum ColumnEnum { ProductID, ProductName, SupplierID, CategoryID, QuantityPerUnit, UnitPrice, UnitsInStock, UnitsOnOrder, ReorderLevel, Discontinued }
	} // public class Products
	
} // namespace Northwind.Business.Relations.dbo
