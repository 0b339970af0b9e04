using System;
using System.Linq;
using System.Linq.Expressions;

namespace JaltaVex.Common
{
    /// <summary>
    /// Provides predicator builder for linq expression
    /// </summary>
    public static class PredicateBuilder
    {
        /// <summary>
        /// Bool expresser True
        /// </summary>
        public static Expression<Func<T, bool>> True<T>() { return f => true; }
        /// <summary>
        /// Bool expresser False
        /// </summary>
        public static Expression<Func<T, bool>> False<T>() { return f => false; }

        /// <summary>
        /// Or expresser
        /// </summary>
        /// <param name="expr1">Expresser 1</param>
        /// <param name="expr2">Expresser 2</param>
        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> expr1,
                                                           Expression<Func<T, bool>> expr2)
        {
            // expr2 is invoked with expr1's parameters, so the two lambdas need not share a
            // parameter object.
            InvocationExpression invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            // OrElse skips expr2 when expr1 is true. Seed Or chains with False<T>() so the seed
            // does not change the result.
            return Expression.Lambda<Func<T, bool>>(Expression.OrElse(expr1.Body, invokedExpr), expr1.Parameters);
        }

        /// <summary>
        /// And expresser
        /// </summary>
        /// <param name="expr1">Expresser 1</param>
        /// <param name="expr2">Expresser 2</param>
        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> expr1,
                                                             Expression<Func<T, bool>> expr2)
        {
            InvocationExpression invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            // AndAlso skips expr2 when expr1 is false. Seed And chains with True<T>() so the seed
            // does not change the result.
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(expr1.Body, invokedExpr), expr1.Parameters);
        }
        /// <summary>
        /// Not expresser
        /// </summary>
        public static Expression<Func<T, bool>> Not<T>(this Expression<Func<T, bool>> expr)
        {
            // Reuses the same parameters, so the result can be combined further with And or Or.
            return Expression.Lambda<Func<T, bool>>(Expression.Not(expr.Body), expr.Parameters);
        }
    }
}
