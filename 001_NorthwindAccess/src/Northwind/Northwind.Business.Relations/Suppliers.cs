/*
 * Gives typed query and insert access to supplier rows on top of RelationsDataHandler. Callers
 * fill the nested where, order-by, group-by and aggregate wrappers with ColumnEnum members, and
 * the wrappers turn those members into column name strings. Items copies each wrapper's inner
 * parameter into the same-named base handler members, runs the base query, and casts the rows to
 * Suppliers entities, which it keeps for Result. The filter overloads of Items clear and rebuild
 * only the where conditions, so order, grouping and aggregates set earlier stay in effect. Inserts
 * go straight to the base Add, or are collected with AddToCache and written in one transaction by
 * UpdateCache.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Relations;

#endregion
namespace Northwind.Business.Relations
{
    /// <summary>
    /// Zusammenfassungsbeschreibung für Suppliers.
    /// </summary>
    public class Suppliers : RelationsDataHandler
    {
        /// <summary>
        /// Cacheitemlist
        /// </summary>
        protected List<Northwind.Entities.Relations.Suppliers> _cacheItemList = new List<Northwind.Entities.Relations.Suppliers>();

        /// <summary>
        /// The resulting entities list from last items result
        /// </summary>
        protected List<Entities.Relations.Suppliers> _entities = null;

        #region SETTER AND GETTER
        /// <summary>
        /// Custom whereparameter object
        /// </summary>
        public CustomWhereParameter WhereParameter { get; set; }

        /// <summary>
        /// Custom orderbyparameter object
        /// </summary>
        public CustomOrderByParameter OrderByParameter { get; set; }

        /// <summary>
        /// Custom groupbyparameter object
        /// </summary>
        public CustomGroupByParameter GroupByParameter { get; set; }

        /// <summary>
        /// Custom aggregateparameter  object
        /// </summary>
        public CustomAggregateParameter AggregateParameter { get; set; }


        #endregion
        #region CONSTRUCTORS

        /// <summary>
        /// Constructor for class Suppliers
        /// </summary>
        public Suppliers()
        {
            // Gives the base handler a fresh, empty Suppliers entity as its _dataItem before any
            // query or insert can run.
            _dataItem = new Entities.Relations.Suppliers();

            // All four wrappers are created here because Items dereferences each of them; a caller
            // who later sets one of these properties to null makes the next Items call throw a
            // NullReferenceException.
            WhereParameter = new CustomWhereParameter();
            OrderByParameter = new CustomOrderByParameter();
            GroupByParameter = new CustomGroupByParameter();
            AggregateParameter = new CustomAggregateParameter();

        }
        
        /// <summary>
        /// Adds an item to the entity cache list
        /// </summary>
        /// <param name="item"></param>
        public void AddToCache(Entities.Relations.Suppliers item)
        {
            // Only stores the item in memory; nothing is written until UpdateCache runs. Adding
            // the same object twice keeps both entries, and UpdateCache passes both to the base
            // Add.
            _cacheItemList.Add(item);
        }
        
        /// <summary>
        /// Adds all items in cachelist to database
        /// </summary>
        public void UpdateCache()
        {
            // One transaction covers every insert from the cache; it is opened here and ended with
            // EndTransaction(true) after the loop.
            BeginTransaction();
            // Calls the base handler's Add directly rather than this class's typed overloads, in
            // the order the items were cached.
            foreach (var item in _cacheItemList)
                base.Add(item);
            EndTransaction(true);
            // Clearing happens only after EndTransaction. If any Add throws, the method exits
            // early and the cache still holds every item, including those already passed to Add.
            // An empty cache still opens and ends a transaction.
            _cacheItemList.Clear();
        }

        #endregion

        #region PUBLIC FUNCTIONS

                /// <summary>
        /// Adds a new item to the database
        /// </summary>
        /// <param name="CompanyName">Field CompanyName is mandatory</param>
        /// <param name="ContactName">Field ContactName is an optional field</param>
        /// <param name="ContactTitle">Field ContactTitle is an optional field</param>
        /// <param name="Address">Field Address is an optional field</param>
        /// <param name="City">Field City is an optional field</param>
        /// <param name="Region">Field Region is an optional field</param>
        /// <param name="PostalCode">Field PostalCode is an optional field</param>
        /// <param name="Country">Field Country is an optional field</param>
        /// <param name="Phone">Field Phone is an optional field</param>
        /// <param name="Fax">Field Fax is an optional field</param>
        /// <param name="HomePage">Field HomePage is an optional field</param>
        public Entities.Relations.Suppliers Add(
                                 string CompanyName,
                                string ContactName,
                                string ContactTitle,
                                string Address,
                                string City,
                                string Region,
                                string PostalCode,
                                string Country,
                                string Phone,
                                string Fax,
                                string HomePage)
        {
            // Builds the entity from the arguments in constructor order and returns what the base
            // Add gives back, cast to Suppliers.
            return (Entities.Relations.Suppliers)base.Add(new Entities.Relations.Suppliers(
                                CompanyName,
                                ContactName,
                                ContactTitle,
                                Address,
                                City,
                                Region,
                                PostalCode,
                                Country,
                                Phone,
                                Fax,
                                HomePage));
        }

        /// <summary>
        /// Runs the query with whatever the four wrappers hold at call time. Conditions a caller
        /// adds through WhereParameter therefore build up across calls until something clears them.
        /// </summary>
        public List<Entities.Relations.Suppliers> Items()
        {
            // This class's properties of the same names hide the base handler's members. Going
            // through a variable of the base type makes the four assignments below set the base
            // members, which the base Items reads, and not the typed wrappers.
            RelationsDataHandler dataHandler = this;
            // Only the inner parameter each wrapper holds is handed over; any state the wrapper
            // inherits from its own base parameter type is not passed on.
            dataHandler.WhereParameter = WhereParameter.whereParameter;
            dataHandler.OrderByParameter = OrderByParameter.orderByParameter;
            dataHandler.GroupByParameter = GroupByParameter.groupByParameter;
            dataHandler.AggregateParameter = AggregateParameter.aggregateParameter;

            // The cast throws InvalidCastException if the base handler yields any element that is
            // not a Suppliers entity. ToList builds a new list, which is kept in _entities for
            // Result.
            _entities = dataHandler.Items().Cast<Entities.Relations.Suppliers>().ToList();
            
            return _entities;
        }

        /// <summary>
        /// Looks up suppliers by id alone. Earlier where conditions are cleared first, while order,
        /// grouping and aggregates are kept. Example: Items(4) queries with the single condition
        /// SupplierID Equal 4.
        /// </summary>
        public List<Entities.Relations.Suppliers> Items(int SupplerID)
        {
            // The cleared and rebuilt condition list stays on the object, so a later plain Items()
            // call reuses the id condition built here.
            WhereParameter.whereParameter.Clear();
            if (WhereParameter.whereParameter.Count == 0)
            {
                // Stores the column as the enum member's name, "SupplierID", with an Equal operand
                // and the id as value.
                WhereParameter.Add(ColumnEnum.SupplierID,
                                   sqlEnum.OperandEnum.Equal,
                                   SupplerID);
            }
            else
            {
                WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                   ColumnEnum.SupplierID,
                                   sqlEnum.OperandEnum.Equal,
                                   SupplerID);
            }

            return Items();
        }

        /// <summary>
        /// Builds one equality condition for each argument that is not null and joins them with
        /// AND; a null argument leaves its column unfiltered. Example: City "London" and Country
        /// "UK", all else null, gives City Equal London AND Country Equal UK. With every argument
        /// null, the query runs with no where conditions.
        /// </summary>
        public List<Entities.Relations.Suppliers> Items(
                                                        int? SupplerID,
                                                        string CompanyName,
                                                        string ContactName,
                                                        string ContactTitle,
                                                        string Address,
                                                        string City,
                                                        string Region,
                                                        string PostalCode,
                                                        string Country,
                                                        string Phone,
                                                        string Fax,
                                                        string HomePage)
        {
            // Starts from an empty condition list so filters from an earlier call never combine
            // with this one.
            WhereParameter.whereParameter.Clear();
            if (SupplerID != null)
            {
                // The first condition added carries no conjunction. Each later block finds Count
                // above zero and prefixes AND.
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.SupplierID,
                                       sqlEnum.OperandEnum.Equal,
                                       SupplerID);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                       ColumnEnum.SupplierID,
                                       sqlEnum.OperandEnum.Equal,
                                       SupplerID);
                }
            }

            // Same pattern as the id block with another column. The blocks run in ColumnEnum
            // order, which fixes the order of the conditions.
            if (CompanyName != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.CompanyName,
                                       sqlEnum.OperandEnum.Equal,
                                       CompanyName);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                       ColumnEnum.CompanyName,
                                       sqlEnum.OperandEnum.Equal,
                                       CompanyName);
                }
            }

            if (ContactName != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.ContactName,
                                       sqlEnum.OperandEnum.Equal,
                                       ContactName);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                       ColumnEnum.ContactName,
                                       sqlEnum.OperandEnum.Equal,
                                       ContactName);
                }
            }

            if (ContactTitle != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.ContactTitle,
                                       sqlEnum.OperandEnum.Equal,
                                       ContactTitle);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                       ColumnEnum.ContactTitle,
                                       sqlEnum.OperandEnum.Equal,
                                       ContactTitle);
                }
            }

            if (Address != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Address,
                                       sqlEnum.OperandEnum.Equal,
                                       Address);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                       ColumnEnum.Address,
                                       sqlEnum.OperandEnum.Equal,
                                       Address);
                }
            }

            if (City != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.City,
                                       sqlEnum.OperandEnum.Equal,
                                       City);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                       ColumnEnum.City,
                                       sqlEnum.OperandEnum.Equal,
                                       City);
                }
            }

            if (Region != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Region,
                                       sqlEnum.OperandEnum.Equal,
                                       Region);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                       ColumnEnum.Region,
                                       sqlEnum.OperandEnum.Equal,
                                       Region);
                }
            }

            if (PostalCode != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.PostalCode,
                                       sqlEnum.OperandEnum.Equal,
                                       PostalCode);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                       ColumnEnum.PostalCode,
                                       sqlEnum.OperandEnum.Equal,
                                       PostalCode);
                }
            }

            if (Country != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Country,
                                       sqlEnum.OperandEnum.Equal,
                                       Country);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                       ColumnEnum.Country,
                                       sqlEnum.OperandEnum.Equal,
                                       Country);
                }
            }

            if (Phone != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Phone,
                                       sqlEnum.OperandEnum.Equal,
                                       Phone);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                       ColumnEnum.Phone,
                                       sqlEnum.OperandEnum.Equal,
                                       Phone);
                }
            }

            if (Fax != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Fax,
                                       sqlEnum.OperandEnum.Equal,
                                       Fax);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                       ColumnEnum.Fax,
                                       sqlEnum.OperandEnum.Equal,
                                       Fax);
                }
            }

            if (HomePage != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.HomePage,
                                       sqlEnum.OperandEnum.Equal,
                                       HomePage);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                       ColumnEnum.HomePage,
                                       sqlEnum.OperandEnum.Equal,
                                       HomePage);
                }
            }
            // Delegates to the parameterless Items, which also refreshes Result.
            return Items();
        }

        /// <summary>
        /// Returns entities list resulting from last items call
        /// </summary>
        public List<Entities.Relations.Suppliers> Result
        {
            // Returns null until Items has run once. After that it returns the same list object
            // the last Items call returned, without querying again.
            get
            {
                return _entities;
            }
        }
        #endregion

        #region OVERRIDDEN FUNCTIONS

        /// <summary>
        /// Inserts a new item in the database
        /// </summary>
        /// <param name="item">Item that shall be added</param>
        public Entities.Relations.Suppliers Add(Entities.Relations.Suppliers item)
        {


            // insert the item
            return (Entities.Relations.Suppliers)base.Add(item);
        }


        #endregion


        /// <summary>
        /// Each member's name is passed on as a column name string through Enum.GetName, so
        /// renaming a member changes the column the query uses.
        /// </summary>
        public enum ColumnEnum
        {
            SupplierID,
            CompanyName,
            ContactName,
            ContactTitle,
            Address,
            City,
            Region,
            PostalCode,
            Country,
            Phone,
            Fax,
            HomePage
        };

        /// <summary>
        ///  Aggregate Parameter for Table: Suppliers
        ///  This object comes with preconfigured column enum
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            /// <summary>
            /// The wrapper keeps its own inner AggregateParameter, and Items passes this inner
            /// object, not the wrapper, to the handler.
            /// </summary>
            internal AggregateParameter aggregateParameter = new AggregateParameter();

            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                // Enum.GetName turns the member into its name, for example ColumnEnum.Phone into
                // "Phone".
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }

        }

        /// <summary>
        /// Where Parameter for Table: Suppliers
        /// This object comes with preconfigured column enum
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            /// <summary>
            /// Range form: forwards the column name with valueFrom and valueTo to the inner
            /// parameter.
            /// </summary>
            public void Add(ColumnEnum betweenColumn,
                            sqlEnum.OperandEnum operand,
                            object valueFrom,
                            object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Single-value form: forwards name, operand and value. The Items overloads use it for
            /// their first Equal condition.
            /// </summary>
            public void Add(ColumnEnum column,
                            sqlEnum.OperandEnum operand,
                            object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            /// <summary>
            /// Range form preceded by a conjunction, for joining with conditions already present.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Joins a single-value condition to existing ones with the given conjunction; the
            /// filter overloads pass AND.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

        }

        /// <summary>
        /// OrderBy Parameter for Table: Suppliers
        /// This object comes with preconfigured column enum
        /// </summary>
        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            /// <summary>
            /// Direction defaults to ascending when the caller omits it.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }

        }

        /// <summary>
        /// GroupBy Parameter for Table: Suppliers
        /// This object comes with preconfigured column enum
        /// </summary>
        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            /// <summary>
            /// Forwards the column name to the inner GroupByParameter that Items hands to the
            /// handler.
            /// </summary>
            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }

        }
    }
}
