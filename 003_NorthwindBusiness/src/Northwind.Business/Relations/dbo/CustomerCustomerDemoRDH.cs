#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;

namespace Northwind
{
	namespace Business
	{
		namespace Relations
		{
			namespace dbo
			{
				
				
				/// <summary>
				///  The CustomerCustomerDemo Relation class.
				/// </summary>
				public class CustomerCustomerDemo : 
					RelationsDataHandler
				{
					#region Contructors
					
					/// <summary>
					/// Constructor for new data items for the entity CustomerCustomerDemo. Can be used for insert and update
					/// </summary>

				    public CustomerCustomerDemo() 
					{
						_dataItem = new Northwind.Entities.Relations.dbo.CustomerCustomerDemo();
						
						WhereParameter = new CustomWhereParameter();
						OrderByParameter = new CustomOrderByParameter();
						GroupByParameter = new CustomGroupByParameter();
						AggregateParameter = new CustomAggregateParameter();
						
					}
					#endregion
					
					#region Class Property Declarations

					private CustomWhereParameter _whereParameter;
					public new CustomWhereParameter WhereParameter
					{
						get => _whereParameter;
					    set => _whereParameter = value;
					}

					private CustomOrderByParameter _orderByParameter;
					public new CustomOrderByParameter OrderByParameter
					{
						get => _orderByParameter;
					    set => _orderByParameter = value;
					}

					private CustomGroupByParameter _groupByParameter;
					public new CustomGroupByParameter GroupByParameter
					{
						get => _groupByParameter;
					    set => _groupByParameter = value;
					}
					
					private CustomAggregateParameter _aggregateParameter;
					public new CustomAggregateParameter AggregateParameter
					{
						get => _aggregateParameter;
					    set => _aggregateParameter = value;
					}
					#endregion
					
					#region Cache functionality
					
					/// <summary>
					/// List of items in cache
					/// </summary>
					protected List<Northwind.Entities.Relations.dbo.CustomerCustomerDemo> _cacheItemList = new List<Northwind.Entities.Relations.dbo.CustomerCustomerDemo>();
					
					/// <summary>
					/// Add an item to cache
					/// </summary>
					/// <param name="item">Item to add</param>
					public void AddToCache(Northwind.Entities.Relations.dbo.CustomerCustomerDemo item)
					{
						_cacheItemList.Add(item);
					}
					
					/// <summary>
					/// Updates all items in cache (creates a transaction and rolls back if some items fails to update).
					/// </summary>
					public void UpdateCache()
					{
						BeginTransaction();
                        foreach (var item in _cacheItemList)
                        {
                            // HACK: We convert to the interface to avoid generating a function that will cause a compiler error
                            Add((IDataItem)item);
                        }
                        EndTransaction(true);
                        _cacheItemList.Clear();
					}
				#endregion
					
					#region Add methods
					
					/// <summary>
					/// Method for inserting data as parameters
					/// </summary>
				    public Northwind.Entities.Relations.dbo.CustomerCustomerDemo Add(string CustomerID, string CustomerTypeID)
				    {

				        return (Northwind.Entities.Relations.dbo.CustomerCustomerDemo)base.Add(new Northwind.Entities.Relations.dbo.CustomerCustomerDemo(CustomerID, CustomerTypeID));
				    }
					#endregion
					
					#region Items methods
					/// <summary>
					/// Methods for getting all data rows as List of entity items
					/// </summary>
					
					protected List<Northwind.Entities.Relations.dbo.CustomerCustomerDemo> _entities = null;
					
					/// <summary>
					/// Returns a List of Northwind.Entities.Relations.dbo.CustomerCustomerDemo which have been filled with data
					/// </summary>
					public List<Northwind.Entities.Relations.dbo.CustomerCustomerDemo> Items()
					{
						RelationsDataHandler handler = this;
						handler.WhereParameter = WhereParameter.whereParameter;
						handler.OrderByParameter = OrderByParameter.orderByParameter;
						handler.GroupByParameter = GroupByParameter.groupByParameter;
						handler.AggregateParameter = AggregateParameter.aggregateParameter;

						//Delegated execution to an internal hander
                        _entities = handler.Items().Cast<Northwind.Entities.Relations.dbo.CustomerCustomerDemo>().ToList();
                        return _entities;

					}
					
					/// <summary>
					/// List of Northwind.Entities.Relations.dbo.CustomerCustomerDemo which have been filled with data
					/// </summary>
					public List<Northwind.Entities.Relations.dbo.CustomerCustomerDemo> Items(string CustomerID, string CustomerTypeID)
					{
						WhereParameter.whereParameter.Clear();
						if(CustomerID != null)
						{
							if(WhereParameter.whereParameter.Count == 0)
								WhereParameter.Add(ColumnEnum.CustomerID,sqlEnum.OperandEnum.Equal, CustomerID);
							else
								WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
						}
						if(CustomerTypeID != null)
						{
							if(WhereParameter.whereParameter.Count == 0)
								WhereParameter.Add(ColumnEnum.CustomerTypeID,sqlEnum.OperandEnum.Equal, CustomerTypeID);
							else
								WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerTypeID, sqlEnum.OperandEnum.Equal, CustomerTypeID);
						}
						return Items();
					}

					public List<Northwind.Entities.Relations.dbo.CustomerCustomerDemo> Result { get => _entities; }
					#endregion
					
					#region Object based methods
					
					/// <summary>
					/// The default constructor handles inserts but not updates for tables with primary keys. 
					/// This method takes an entity object as input in order to handle update calls.
					/// </summary>

					public Northwind.Entities.Relations.dbo.CustomerCustomerDemo Add(Northwind.Entities.Relations.dbo.CustomerCustomerDemo item)
					{
						
						return (Northwind.Entities.Relations.dbo.CustomerCustomerDemo)base.Add(item);
					}
					
					#endregion
					
					#region Where Parameter
						public class CustomWhereParameter : WhereParameter
						{
							/// <summary>
							/// Between where clause
							/// </summary>
							public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
							{
								whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
							}
							/// <summary>
							/// single where clause
							/// </summary>
							public void Add(ColumnEnum column, sqlEnum.OperandEnum  operand, object value)
							{
								whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
							}

							/// <summary>
							/// Between where clause
							/// </summary>
							public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
							{
								whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
							}
							/// <summary>
							/// single where clause
							/// </summary>
							public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum  operand, object value)
							{
								whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
							}
						internal WhereParameter whereParameter = new WhereParameter();
						}
					#endregion
					
					#region Order By Parameter
					
					public class CustomOrderByParameter : OrderByParameter
					{
						public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
						{
							orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
						}
					internal OrderByParameter orderByParameter = new OrderByParameter();
					}
					#endregion
					
					#region Group By Parameter
					
					public class CustomGroupByParameter : GroupByParameter
					{
						public void Add(ColumnEnum column)
						{
							groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
						}
					internal GroupByParameter groupByParameter = new GroupByParameter();
					}
					#endregion
					
				    #region Aggregate Parameter
                    public class CustomAggregateParameter : AggregateParameter
                    {
					internal AggregateParameter aggregateParameter = new AggregateParameter();
						public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
						{
							aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
						}
					}
				    #endregion

					#region ColumnEnum
					
					/// <summary>
					/// Column name enumerator for the table CustomerCustomerDemo.
					/// <para>Use this enumerator instead of hardcoding the column name which makes it easier to refactor.</para>
					/// </summary>
					public enum ColumnEnum
					{
						/// <summary>
						/// Enumerator for the field 'CustomerID'
						/// </summary>
						CustomerID,
						/// <summary>
						/// Enumerator for the field 'CustomerTypeID'
						/// </summary>
						CustomerTypeID,
					}
					#endregion
				}
			}
		}
	}
}
