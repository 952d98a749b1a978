/*
 * Gives territory rows a typed query and insert API over the base relations data handler. Nested
 * parameter classes turn ColumnEnum members into name strings and store them in inner lists;
 * Items() installs those lists on the base handler, fetches, and casts each row to the territory
 * entity. The single-key lookup takes a string TerritoryID. New territories are built with a
 * Region entity, while the filter overload compares RegionID as a nullable int. Inserts run one at
 * a time through Add, or as a batch in one transaction through AddToCache and UpdateCache.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Linq; 
using System.Data.SqlClient;
namespace Northwind.Business.Relations.dbo
{
    public class Territories : RelationsDataHandler
    {
        #region Columns enum
                   /// <summary>
                   /// The numbers play no part in the shown code. Each Add passes Enum.GetName of
                   /// the member, so ColumnEnum.RegionID (2) is sent as "RegionID".
                   /// </summary>
                   public enum ColumnEnum
           {
            TerritoryID =0,
            TerritoryDescription =1,
            RegionID =2        }
        #endregion
        #region Constructors

                public Territories()
        {
            // The base _dataItem gets a blank territory entity. All four parameter objects are
            // then created, because Items() reads the inner list of each one.
            _dataItem = new Entities.Relations.Territories();
			this.WhereParameter = new CustomWhereParameter();
			this.OrderByParameter = new CustomOrderByParameter();
			this.GroupByParameter = new CustomGroupByParameter();
			this.AggregateParameter = new CustomAggregateParameter();
        }
        #endregion
        #region Properties 
		#region Where clause
        private CustomWhereParameter _whereParameter;
        public CustomWhereParameter WhereParameter
        {
            get { return _whereParameter; }
            set { _whereParameter = value; }
        }
        /// <summary>
        /// Conditions added through these overloads go into the inner whereParameter field. Items()
        /// hands that inner object, not this wrapper, to the base handler.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
            /// <summary>
            /// Forwards the column name with both bounds, valueFrom and valueTo, to the inner list.
            /// </summary>
            public void Add(Territories.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, Object valueFrom, Object valueTo)
            {
                this.whereParameter.Add((string)Enum.GetName(typeof(Territories.ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(Territories.ColumnEnum column, sqlEnum.OperandEnum operand, Object value)
            {
                this.whereParameter.Add((string)Enum.GetName(typeof(Territories.ColumnEnum), column), operand, value);
            }
            public void Add(sqlEnum.ConjunctionEnum conjunction, Territories.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, Object valueFrom, Object valueTo)
            {
                this.whereParameter.Add(conjunction, (string)Enum.GetName(typeof(Territories.ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(sqlEnum.ConjunctionEnum conjunction, Territories.ColumnEnum column, sqlEnum.OperandEnum operand, Object value)
            {
                this.whereParameter.Add(conjunction, (string)Enum.GetName(typeof(Territories.ColumnEnum), column), operand, value);
            }
            public CustomWhereParameter()
            {
            }
        }
        #endregion
		
		#region Order By
        private CustomOrderByParameter _orderByParameter;
        public CustomOrderByParameter OrderByParameter
        {
            get { return _orderByParameter; }
            set { _orderByParameter = value; }
        }
        /// <summary>
        /// Stores column names with a direction, ascending by default, in the inner
        /// orderByParameter used by Items().
        /// </summary>
        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();
            public void Add(Territories.ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add((string)Enum.GetName(typeof(Territories.ColumnEnum), column), direction);
            }
            public CustomOrderByParameter()
            {
            }
        }
        #endregion

		#region Group By
        private CustomGroupByParameter _groupByParameter;
        public CustomGroupByParameter GroupByParameter
        {
            get { return _groupByParameter; }
            set { _groupByParameter = value; }
        }
        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            public void Add(Territories.ColumnEnum column)
            {
                this.groupByParameter.Add((string)Enum.GetName(typeof(Territories.ColumnEnum), column));
            }
            public CustomGroupByParameter()
            {
            }
        }
        #endregion

		#region Aggregate	
        private CustomAggregateParameter _aggregateParameter;
        public CustomAggregateParameter AggregateParameter
        {
            get { return _aggregateParameter; }
            set { _aggregateParameter = value; }
        }
        /// <summary>
        /// Each Add pairs a function with a column name. For example, Add(f,
        /// ColumnEnum.TerritoryID) stores f with "TerritoryID".
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
			
            public void Add(sqlEnum.FunctionEnum functionEnum, Territories.ColumnEnum column)
            {
                this.aggregateParameter.Add(functionEnum, (string)Enum.GetName(typeof(Territories.ColumnEnum), column));
            }
            public CustomAggregateParameter()
            {
            }
        } 
        #endregion
        #endregion        
        #region Methods  

        #region Cache   

            /// <summary>
            /// Territories queued by AddToCache wait here and are not written until UpdateCache
            /// runs.
            /// </summary>
            protected List<Northwind.Entities.Relations.Territories> _cacheItemList = new List<Northwind.Entities.Relations.Territories>();
        public void AddToCache(Northwind.Entities.Relations.Territories item)
        {
            _cacheItemList.Add(item);
        }
        // UpdateCache method entities added into cache
        public void UpdateCache()
        {
            // Every queued item is added inside one BeginTransaction/EndTransaction(true) pair,
            // and the queue is cleared only after that. If base.Add throws, the remaining steps
            // are skipped and the queue keeps its items.
            BeginTransaction();
            foreach (Entities.Relations.Territories item in _cacheItemList)
            {
                base.Add(item);
            }
            EndTransaction(true);
            _cacheItemList.Clear();
        }      
        #endregion

		#region Add 
        /// <summary>
        /// The caller supplies the string TerritoryID key and a Region entity. The built entity
        /// goes through base.Add, and the result is cast back to the territory type.
        /// </summary>
        public new Northwind.Entities.Relations.Territories Add(string TerritoryID, string TerritoryDescription, Northwind.Entities.Relations.Region RegionID)
        {
            return (Northwind.Entities.Relations.Territories)base.Add(new Entities.Relations.Territories(TerritoryID, TerritoryDescription, RegionID));
        }
        
        #endregion        
        

        #region Getting Type Items
        /// <summary>
        /// Latest Items() result; null until the first query.
        /// </summary>
        protected List<Northwind.Entities.Relations.Territories> _entities = null;
        public List<Northwind.Entities.Relations.Territories> Items()
        {
            // A base-typed reference is needed because this class hides the base parameter members
            // with Custom-typed properties of the same names. Assigning through it sets the base
            // members.
            RelationsDataHandler dataHandler = this;            
            dataHandler.WhereParameter = this.WhereParameter.whereParameter;
            dataHandler.OrderByParameter = this.OrderByParameter.orderByParameter;
            dataHandler.GroupByParameter = this.GroupByParameter.groupByParameter;
            dataHandler.AggregateParameter = this.AggregateParameter.aggregateParameter;
            _entities = dataHandler.Items().Cast<Northwind.Entities.Relations.Territories>().ToList();
            return _entities;
        }
        
		public List<Northwind.Entities.Relations.Territories> Items(string TerritoryID)
        {
            // Earlier conditions are cleared, so this lookup filters on the given TerritoryID
            // only.
            this.WhereParameter.whereParameter.Clear();
            if (this.WhereParameter.whereParameter.Count == 0)
            {
                this.WhereParameter.Add(Territories.ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
            }
            else
            {
                this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Territories.ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
            }
            return Items();
        }

		/// <summary>
		/// Each non-null argument adds an Equal condition: the first with no conjunction, the rest
		/// with AND. For example, Items(null, null, 3) yields the single condition RegionID = 3.
		/// With all three arguments null, no condition is added.
		/// </summary>
		public List<Northwind.Entities.Relations.Territories> Items(string TerritoryID, string TerritoryDescription, int? RegionID)
        {
            this.WhereParameter.whereParameter.Clear();
				
				if (TerritoryID != null)
				{
					if (this.WhereParameter.whereParameter.Count == 0)
					{
					    this.WhereParameter.Add(Territories.ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
					}
					else
					{
					    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Territories.ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
					}
				}
				if (TerritoryDescription != null)
				{
					if (this.WhereParameter.whereParameter.Count == 0)
					{
					    this.WhereParameter.Add(Territories.ColumnEnum.TerritoryDescription, sqlEnum.OperandEnum.Equal, TerritoryDescription);
					}
					else
					{
					    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Territories.ColumnEnum.TerritoryDescription, sqlEnum.OperandEnum.Equal, TerritoryDescription);
					}
				}
				if (RegionID.HasValue)
				{
					if (this.WhereParameter.whereParameter.Count == 0)
					{
					    this.WhereParameter.Add(Territories.ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
					}
					else
					{
					    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Territories.ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
					}
				}
            return Items();
        }
        #endregion
        /// <summary>
        /// Returns the stored list from the last Items() call; reading it runs no query.
        /// </summary>
        public List<Northwind.Entities.Relations.Territories> Result
        {
            get
            {
                return _entities;
            }
        }
        /// <summary>
        /// Inserts a ready-built territory and casts base.Add's result to the territory type.
        /// </summary>
        public Northwind.Entities.Relations.Territories Add(Northwind.Entities.Relations.Territories item)
        {
            return (Northwind.Entities.Relations.Territories)base.Add(item);
        }

        
        #endregion
   }
}
