namespace Northwind.Business.Relations
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Data; 
  using Entities = Northwind.Entities.Relations;

  public class EmployeeTerritories : RelationsDataHandler
  {

    
    /// <summary>
    ///  Access to HelperClass CustomWhereParameter. An HelperClass used to build the where clause(s) that are used on an sql query.
    /// </summary>
    public CustomWhereParameter WhereParameter { get; set; }

    /// <summary>
    ///  Access to HelperClass CustomOrderByParameter. An HelperClass used to build the orderBy  clause(s) that are used on an sql query.
    /// </summary>
    public CustomOrderByParameter OrderByParameter { get; set; }

    /// <summary>
    ///  Access to HelperClass CustomGroupByParameter. An HelperClass used to build the groupBy  clause(s) that are used on an sql query.
    /// </summary>
    public CustomGroupByParameter GroupByParameter { get; set; }

    
    
    /// <summary>
    ///  Access to HelperClass CustomAggregateParameter. An HelperClass used to build the aggregate clause(s) that are used on an sql query.
    /// </summary>
    public CustomAggregateParameter AggregateParameter { get; set; }

    /// <summary>
    ///   Can be used to cache list of items on the instance.
    /// </summary>
    protected List<Entities.EmployeeTerritories> _cacheItemList = new List<Entities.EmployeeTerritories>();

    /// <summary>
    ///  Holds all query results. Can be accesed by extending class.
    /// </summary>
    protected List<Entities.EmployeeTerritories> _entities = null;
    /// <summary>
    ///  Enums can be used
    ///   to make code more reliable when using the 
    ///   CustomWhereParameter / CustomOrderByParameter / AggregateParameter / GroupByParameter classes
    /// </summary>
    public enum ColumnEnum : int 
    {
      EmployeeID = 0,
      TerritoryID = 1,
    }

    /// <summary>
    /// Used to build the aggregateparameter(s) of the executed query
    /// </summary>
    public class CustomAggregateParameter : AggregateParameter
    {
      internal AggregateParameter aggregateParameter = new AggregateParameter();
      public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
      {
        aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
      }
    }

    /// <summary>
    /// Used to build the whereparameter(s) of the executed query
    /// </summary>
    public class CustomWhereParameter : WhereParameter
    {
      internal WhereParameter whereParameter = new WhereParameter();
      public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
      {
        whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
      }
      public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
      {
        whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
      }
      public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
      {
        whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
      }
      public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
      {
        whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
      }
    }


    /// <summary>
    /// Used to build the orderByparameter(s) of the executed query.
    /// </summary>
    public class CustomOrderByParameter : OrderByParameter
    {
      internal OrderByParameter orderByParameter = new OrderByParameter();
      public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
      {
        orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
      }
    }

    /// <summary>
    /// Used to build the groupByParameter(s) of the executed query.
    /// </summary>
    public class CustomGroupByParameter : GroupByParameter
    {
      internal GroupByParameter groupByParameter = new GroupByParameter();

      public void Add(ColumnEnum column)
      {
        groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
      }
    }

    /// <summary>
    ///   Initializes a new instance of the EmployeeTerritories class.
    /// </summary>
    public EmployeeTerritories() 
      :
          base()
    {
      _dataItem = new Entities.EmployeeTerritories();
      WhereParameter = new CustomWhereParameter();
      OrderByParameter = new CustomOrderByParameter();
      GroupByParameter = new CustomGroupByParameter();
      AggregateParameter = new CustomAggregateParameter();
    }

    
    
    
    /// <summary>
    ///  Add item to cache. Used to cache items on the instance before commiting these to db.
    /// </summary>
    /// <param name="item">An item of type Northwind.Entities.Relations.EmployeeTerritories</param>
    public void AddToCache(Entities.EmployeeTerritories item)
    {
      _cacheItemList.Add(item);
    }

    /// <summary>
    /// Update db with cached items.
    /// </summary>
    public void UpdateCache()
    {
      BeginTransaction();

      foreach (IDataItem item in _cacheItemList)
        base.Add(item);

      EndTransaction(true);
      _cacheItemList.Clear();
    }

    
    /// <summary>
    /// Add a new row to the EmployeeTerritories table.
    /// </summary>
    public new Entities.EmployeeTerritories Add(Entities.Employees EmployeeID, Entities.Territories TerritoryID) 
    {
      return (Entities.EmployeeTerritories)base.Add(new Entities.EmployeeTerritories ( EmployeeID, TerritoryID ));
    }

    /// <summary>
    /// Get a list of EmployeeTerritories.
    /// </summary>
    public List<Entities.EmployeeTerritories> Items()
    {
      RelationsDataHandler dataHandler = this;
      dataHandler.WhereParameter = WhereParameter.whereParameter; 
      dataHandler.OrderByParameter = OrderByParameter.orderByParameter;
      dataHandler.GroupByParameter = GroupByParameter.groupByParameter; 
      dataHandler.AggregateParameter = AggregateParameter.aggregateParameter;
      _entities = dataHandler.Items().Cast<Entities.EmployeeTerritories>().ToList();
      return _entities;
    }

    /// <summary>
    /// Get a list(List) of Northwind.Entities.Relations.EmployeeTerritories.
    /// </summary>
    public List<Entities.EmployeeTerritories> Items(int? EmployeeID, string TerritoryID)
    {
      WhereParameter.whereParameter.Clear(); 
      
      if (EmployeeID != null)
      {
        if (WhereParameter.whereParameter.Count == 0)
        {
          WhereParameter.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
        }
        else
        {
          WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
        }
      }
      if (TerritoryID != null)
      {
        if (WhereParameter.whereParameter.Count == 0)
        {
          WhereParameter.Add(ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
        }
        else
        {
          WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
        }
      }

      return Items();
    }


    /// <summary>
    /// Access to _entities. Holds all query results.
    /// </summary>
    public List<Entities.EmployeeTerritories> Result
    {
      get
      {
        return _entities;
      }
    }

    /// <summary>
    /// Add an item of Northwind.Entities.Relations.EmployeeTerritories to the table.
    /// </summary>
    public new Northwind.Entities.Relations.EmployeeTerritories Add(Northwind.Entities.Relations.EmployeeTerritories item)
    {
      return (Northwind.Entities.Relations.EmployeeTerritories)base.Add(item);
    }
  }
}
