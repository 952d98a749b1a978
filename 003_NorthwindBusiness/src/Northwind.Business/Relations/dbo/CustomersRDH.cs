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
				///  The Customers Relation class.
				/// </summary>
				public class Customers : 
					RelationsDataHandler
				{
					#region Contructors
					
					/// <summary>
					/// Constructor for new data items for the entity Customers. Can be used for insert and update
					/// </summary>

				    public Customers() 
					{
						_dataItem = new Northwind.Entities.Relations.dbo.Customers();
						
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
					protected List<Northwind.Entities.Relations.dbo.Customers> _cacheItemList = new List<Northwind.Entities.Relations.dbo.Customers>();
					
					/// <summary>
					/// Add an item to cache
					/// </summary>
					/// <param name="item">Item to add</param>
					public void AddToCache(Northwind.Entities.Relations.dbo.Customers item)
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
				    public Northwind.Entities.Relations.dbo.Customers Add(string CustomerID, string CompanyName, string ContactName, string ContactTitle, string Address, string City, string Region, string PostalCode, string Country, string Phone, string Fax)
				    {

				        return (Northwind.Entities.Relations.dbo.Customers)base.Add(new Northwind.Entities.Relations.dbo.Customers(CustomerID, CompanyName, ContactName, ContactTitle, Address, City, Region, PostalCode, Country, Phone, Fax));
				    }
					#endregion
					
					#region Items methods
					/// <summary>
					/// Methods for getting all data rows as List of entity items
					/// </summary>
					
					protected List<Northwind.Entities.Relations.dbo.Customers> _entities = null;
					
					/// <summary>
					/// Returns a List of Northwind.Entities.Relations.dbo.Customers which have been filled with data
					/// </summary>
					public List<Northwind.Entities.Relations.dbo.Customers> Items()
					{
						RelationsDataHandler handler = this;
						handler.WhereParameter = WhereParameter.whereParameter;
						handler.OrderByParameter = OrderByParameter.orderByParameter;
						handler.GroupByParameter = GroupByParameter.groupByParameter;
						handler.AggregateParameter = AggregateParameter.aggregateParameter;

						//Delegated execution to an internal hander
                        _entities = handler.Items().Cast<Northwind.Entities.Relations.dbo.Customers>().ToList();
                        return _entities;

					}
					
					/// <summary>
					/// List of Northwind.Entities.Relations.dbo.Customers which have been filled with data
					/// </summary>
					public List<Northwind.Entities.Relations.dbo.Customers> Items(string CustomerID)
					{
						WhereParameter.whereParameter.Clear();
						if(WhereParameter.whereParameter.Count == 0)
							WhereParameter.Add(ColumnEnum.CustomerID,sqlEnum.OperandEnum.Equal, CustomerID);
						else
							WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
						return Items();
					}
					
					/// <summary>
					/// List of Northwind.Entities.Relations.dbo.Customers which have been filled with data
					/// </summary>
					public List<Northwind.Entities.Relations.dbo.Customers> Items(string CustomerID, string CompanyName, string ContactName, string ContactTitle, string Address, string City, string Region, string PostalCode, string Country, string Phone, string Fax)
					{
						WhereParameter.whereParameter.Clear();
						if(CustomerID != null)
						{
							if(WhereParameter.whereParameter.Count == 0)
								WhereParameter.Add(ColumnEnum.CustomerID,sqlEnum.OperandEnum.Equal, CustomerID);
							else
								WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
						}
						if(CompanyName != null)
						{
							if(WhereParameter.whereParameter.Count == 0)
								WhereParameter.Add(ColumnEnum.CompanyName,sqlEnum.OperandEnum.Equal, CompanyName);
							else
								WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
						}
						if(ContactName != null)
						{
							if(WhereParameter.whereParameter.Count == 0)
								WhereParameter.Add(ColumnEnum.ContactName,sqlEnum.OperandEnum.Equal, ContactName);
							else
								WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ContactName, sqlEnum.OperandEnum.Equal, ContactName);
						}
						if(ContactTitle != null)
						{
							if(WhereParameter.whereParameter.Count == 0)
								WhereParameter.Add(ColumnEnum.ContactTitle,sqlEnum.OperandEnum.Equal, ContactTitle);
							else
								WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ContactTitle, sqlEnum.OperandEnum.Equal, ContactTitle);
						}
						if(Address != null)
						{
							if(WhereParameter.whereParameter.Count == 0)
								WhereParameter.Add(ColumnEnum.Address,sqlEnum.OperandEnum.Equal, Address);
							else
								WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
						}
						if(City != null)
						{
							if(WhereParameter.whereParameter.Count == 0)
								WhereParameter.Add(ColumnEnum.City,sqlEnum.OperandEnum.Equal, City);
							else
								WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
						}
						if(Region != null)
						{
							if(WhereParameter.whereParameter.Count == 0)
								WhereParameter.Add(ColumnEnum.Region,sqlEnum.OperandEnum.Equal, Region);
							else
								WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
						}
						if(PostalCode != null)
						{
							if(WhereParameter.whereParameter.Count == 0)
								WhereParameter.Add(ColumnEnum.PostalCode,sqlEnum.OperandEnum.Equal, PostalCode);
							else
								WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
						}
						if(Country != null)
						{
							if(WhereParameter.whereParameter.Count == 0)
								WhereParameter.Add(ColumnEnum.Country,sqlEnum.OperandEnum.Equal, Country);
							else
								WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
						}
						if(Phone != null)
						{
							if(WhereParameter.whereParameter.Count == 0)
								WhereParameter.Add(ColumnEnum.Phone,sqlEnum.OperandEnum.Equal, Phone);
							else
								WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone);
						}
						if(Fax != null)
						{
							if(WhereParameter.whereParameter.Count == 0)
								WhereParameter.Add(ColumnEnum.Fax,sqlEnum.OperandEnum.Equal, Fax);
							else
								WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Fax, sqlEnum.OperandEnum.Equal, Fax);
						}
						return Items();
					}

					public List<Northwind.Entities.Relations.dbo.Customers> Result { get => _entities; }
					#endregion
					
					#region Object based methods
					
					/// <summary>
					/// The default constructor handles inserts but not updates for tables with primary keys. 
					/// This method takes an entity object as input in order to handle update calls.
					/// </summary>

					public Northwind.Entities.Relations.dbo.Customers Add(Northwind.Entities.Relations.dbo.Customers item)
					{
						
						return (Northwind.Entities.Relations.dbo.Customers)base.Add(item);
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
					/// Column name enumerator for the table Customers.
					/// <para>Use this enumerator instead of hardcoding the column name which makes it easier to refactor.</para>
					/// </summary>
					public enum ColumnEnum
					{
						/// <summary>
						/// Enumerator for the field 'CustomerID'
						/// </summary>
						CustomerID,
						/// <summary>
						/// Enumerator for the field 'CompanyName'
						/// </summary>
						CompanyName,
						/// <summary>
						/// Enumerator for the field 'ContactName'
						/// </summary>
						ContactName,
						/// <summary>
						/// Enumerator for the field 'ContactTitle'
						/// </summary>
						ContactTitle,
						/// <summary>
						/// Enumerator for the field 'Address'
						/// </summary>
						Address,
						/// <summary>
						/// Enumerator for the field 'City'
						/// </summary>
						City,
						/// <summary>
						/// Enumerator for the field 'Region'
						/// </summary>
						Region,
						/// <summary>
						/// Enumerator for the field 'PostalCode'
						/// </summary>
						PostalCode,
						/// <summary>
						/// Enumerator for the field 'Country'
						/// </summary>
						Country,
						/// <summary>
						/// Enumerator for the field 'Phone'
						/// </summary>
						Phone,
						/// <summary>
						/// Enumerator for the field 'Fax'
						/// </summary>
						Fax,
					}
					#endregion
				}
			}
		}
	}
}
#pragma warning restore 1591
