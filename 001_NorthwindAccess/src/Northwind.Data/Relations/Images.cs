namespace Northwind.Business.Relations
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Data; 
  using Entities = Northwind.Entities.Relations;

  public class Images : RelationsDataHandler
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
    protected List<Entities.Images> _cacheItemList = new List<Entities.Images>();

    /// <summary>
    ///  Holds all query results. Can be accesed by extending class.
    /// </summary>
    protected List<Entities.Images> _entities = null;
    /// <summary>
    ///  Enums can be used
    ///   to make code more reliable when using the 
    ///   CustomWhereParameter / CustomOrderByParameter / AggregateParameter / GroupByParameter classes
    /// </summary>
    public enum ColumnEnum : int 
    {
      ID = 0,
      ShortDescription = 1,
      LongDescription = 2,
      ShortImage = 3,
      LongImage = 4,
      Priority = 5,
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
    ///   Initializes a new instance of the Images class.
    /// </summary>
    public Images() 
      :
          base()
    {
      _dataItem = new Entities.Images();
      WhereParameter = new CustomWhereParameter();
      OrderByParameter = new CustomOrderByParameter();
      GroupByParameter = new CustomGroupByParameter();
      AggregateParameter = new CustomAggregateParameter();
    }

    
    
    
    /// <summary>
    ///  Add item to cache. Used to cache items on the instance before commiting these to db.
    /// </summary>
    /// <param name="item">An item of type Northwind.Entities.Relations.Images</param>
    public void AddToCache(Entities.Images item)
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
    /// Add a new row to the Images table.
    /// </summary>
    public new Entities.Images Add(System.String ShortDescription, System.String LongDescription, System.String ShortImage, System.String LongImage, int Priority) 
    {
      return (Entities.Images)base.Add(new Entities.Images (  ShortDescription,  LongDescription,  ShortImage,  LongImage,  Priority ));
    }

    /// <summary>
    /// Get a list of Images.
    /// </summary>
    public List<Entities.Images> Items()
    {
      RelationsDataHandler dataHandler = this;
      dataHandler.WhereParameter = WhereParameter.whereParameter; 
      dataHandler.OrderByParameter = OrderByParameter.orderByParameter;
      dataHandler.GroupByParameter = GroupByParameter.groupByParameter; 
      dataHandler.AggregateParameter = AggregateParameter.aggregateParameter;
      _entities = dataHandler.Items().Cast<Entities.Images>().ToList();
      return _entities;
    }

    /// <summary>
    /// Get a list(List) of Northwind.Entities.Relations.Images.
    /// </summary>
    public List<Entities.Images> Items(int ID)
    {
      WhereParameter.whereParameter.Clear(); 
      if (WhereParameter.whereParameter.Count == 0)
      {
       	WhereParameter.Add(ColumnEnum.ID, sqlEnum.OperandEnum.Equal, ID); 
      }
      else
      {
      	WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ID, sqlEnum.OperandEnum.Equal, ID); 
      }
      return Items();
		}

    /// <summary>
    /// Get a list(List) of Northwind.Entities.Relations.Images.
    /// </summary>
    public List<Entities.Images> Items(int? ID, string ShortDescription, string LongDescription, string ShortImage, string LongImage, int? Priority)
    {
      WhereParameter.whereParameter.Clear(); 
      
      if (ID != null)
      {
        if (WhereParameter.whereParameter.Count == 0)
        {
          WhereParameter.Add(ColumnEnum.ID, sqlEnum.OperandEnum.Equal, ID);
        }
        else
        {
          WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ID, sqlEnum.OperandEnum.Equal, ID);
        }
      }
      if (ShortDescription != null)
      {
        if (WhereParameter.whereParameter.Count == 0)
        {
          WhereParameter.Add(ColumnEnum.ShortDescription, sqlEnum.OperandEnum.Equal, ShortDescription);
        }
        else
        {
          WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShortDescription, sqlEnum.OperandEnum.Equal, ShortDescription);
        }
      }
      if (LongDescription != null)
      {
        if (WhereParameter.whereParameter.Count == 0)
        {
          WhereParameter.Add(ColumnEnum.LongDescription, sqlEnum.OperandEnum.Equal, LongDescription);
        }
        else
        {
          WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.LongDescription, sqlEnum.OperandEnum.Equal, LongDescription);
        }
      }
      if (ShortImage != null)
      {
        if (WhereParameter.whereParameter.Count == 0)
        {
          WhereParameter.Add(ColumnEnum.ShortImage, sqlEnum.OperandEnum.Equal, ShortImage);
        }
        else
        {
          WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShortImage, sqlEnum.OperandEnum.Equal, ShortImage);
        }
      }
      if (LongImage != null)
      {
        if (WhereParameter.whereParameter.Count == 0)
        {
          WhereParameter.Add(ColumnEnum.LongImage, sqlEnum.OperandEnum.Equal, LongImage);
        }
        else
        {
          WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.LongImage, sqlEnum.OperandEnum.Equal, LongImage);
        }
      }
      if (Priority != null)
      {
        if (WhereParameter.whereParameter.Count == 0)
        {
          WhereParameter.Add(ColumnEnum.Priority, sqlEnum.OperandEnum.Equal, Priority);
        }
        else
        {
          WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Priority, sqlEnum.OperandEnum.Equal, Priority);
        }
      }

      return Items();
    }


    /// <summary>
    /// Access to _entities. Holds all query results.
    /// </summary>
    public List<Entities.Images> Result
    {
      get
      {
        return _entities;
      }
    }

    /// <summary>
    /// Add an item of Northwind.Entities.Relations.Images to the table.
    /// </summary>
    public new Northwind.Entities.Relations.Images Add(Northwind.Entities.Relations.Images item)
    {
      return (Northwind.Entities.Relations.Images)base.Add(item);
    }
  }
}
