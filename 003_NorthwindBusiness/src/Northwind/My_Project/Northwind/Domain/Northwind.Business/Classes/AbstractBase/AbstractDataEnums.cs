/*
 * Operators, conjunctions, sort directions and aggregate functions used when building SQL query
 * parameters.
 */
namespace sqlEnum
{
    public enum OperandEnum { Equal, NotEqual, GreaterThan, LessThan, GreaterThanOrEqual, LessThanOrEqual }
    public enum ConjunctionEnum { AND, OR }
    public enum DirEnum { ASC, DESC }
    public enum FunctionEnum { Max, Min, Avg, Count, Sum }
}
