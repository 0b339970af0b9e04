using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq.Expressions;

namespace JaltaVex.Persistence
{
	/// <summary>
	/// Helpers to build complex LINQ expressions.
	/// </summary>
	public static class ExpressionExtensions
	{
        /// <summary>
        /// Binds the first parameter to a fixed value, leaving a one-parameter lambda over the
        /// second. TReturn must be bool, because the body is expr's bool body; otherwise
        /// Expression.Lambda throws.
        /// </summary>
        public static Expression<Func<TSecondArg, TReturn>> InjectAndOmitFirstArg<TFirstArg, TSecondArg, TReturn>(
			this Expression<Func<TFirstArg, TSecondArg, bool>> expr, TFirstArg firstArg)
		{
			// Typing the constant keeps its static type TFirstArg even when firstArg is null.
			ConstantExpression injectedFirstArg = Expression.Constant(firstArg, typeof(TFirstArg));

			// Only uses of the first parameter are replaced, so the second parameter object can
			// serve as the new lambda's parameter.
			var body = new ReplaceParameterVisitor(expr.Parameters[0], injectedFirstArg).Visit(expr.Body);

			return Expression.Lambda<Func<TSecondArg, TReturn>>(body, expr.Parameters[1]);
		}
      
		
		/// <summary>
		/// Combines two expressions into one using a logical "and" (&&).  Used to package
		/// a bunch of separate where clauses into a single one that can be passed to Where()
		/// </summary>
		public static Expression<Func<T, bool>> AndAlso<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2)
		{
			// The asserts run only in debug builds; in release a null argument fails at .Body with
			// a NullReferenceException.
			Debug.Assert(expr1 != null, "Left side of '&&' is NULL.");
			Debug.Assert(expr2 != null, "Right side of '&&' is NULL.");

			// A lambda body may only reference its own parameters, so expr2's parameters are
			// swapped for expr1's before the bodies are joined. Without this, compiling or
			// translating the result fails because expr2's parameter is out of scope.
			var bodyRightSide = SubstituteParamsInBody(expr2.Body, expr2.Parameters, expr1.Parameters);
			// Expression.AndAlso short-circuits: the right side is not evaluated when the left is
			// false.
			return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(expr1.Body, bodyRightSide), expr1.Parameters);
		}

		/// <summary>
		/// Combines two expressions into one using a logical "and" (&&).  Used to package
		/// a bunch of separate where clauses into a single one that can be passed to Where()
		/// </summary>
		public static Expression<Func<T, U, bool>> AndAlso<T, U>(this Expression<Func<T, U, bool>> expr1, Expression<Func<T, U, bool>> expr2)
		{
			Debug.Assert(expr1 != null, "Left side of '&&' is NULL.");
			Debug.Assert(expr2 != null, "Right side of '&&' is NULL.");
			
			// Same parameter swap as the one-argument overload, applied pairwise to both
			// parameters.
			var bodyRightSide = SubstituteParamsInBody(expr2.Body, expr2.Parameters, expr1.Parameters);
			return Expression.Lambda<Func<T, U, bool>>(Expression.AndAlso(expr1.Body, bodyRightSide), expr1.Parameters);
		}

		/// <summary>
		/// Combines two expressions into one using a logical "or" (||).  Used to package two
		/// where clauses into one that can be passed to Where()
		/// </summary>
		public static Expression<Func<T, bool>> OrElse<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2)
		{
			Debug.Assert(expr1 != null, "Left side of '||' is NULL.");
			Debug.Assert(expr2 != null, "Right side of '||' is NULL.");

			// Same parameter swap; the right side is skipped when the left is true.
			var bodyRightSide = SubstituteParamsInBody(expr2.Body, expr2.Parameters, expr1.Parameters);
			return Expression.Lambda<Func<T, bool>>(Expression.OrElse(expr1.Body, bodyRightSide), expr1.Parameters);
		}

		/// <summary>
		/// Combines two expressions into one using a logical "or" (||).  Used to package
		/// a bunch of separate where clauses into a single one that can be passed to Where()
		/// </summary>
		public static Expression<Func<T, U, bool>> OrElse<T, U>(this Expression<Func<T, U, bool>> expr1, Expression<Func<T, U, bool>> expr2)
		{
			Debug.Assert(expr1 != null, "Left side of '||' is NULL.");
			Debug.Assert(expr2 != null, "Right side of '||' is NULL.");
			
			var bodyRightSide = SubstituteParamsInBody(expr2.Body, expr2.Parameters, expr1.Parameters);
			return Expression.Lambda<Func<T, U, bool>>(Expression.OrElse(expr1.Body, bodyRightSide), expr1.Parameters);
		}

		
		/// <summary>
		/// Since the body being passed is probably using different
		/// parameters, we need to substitute them for the ones
		/// that are being used for the left side.  Body will get
		/// changed after each run of SubstituteParamsInBody(), so
		/// that it can be used for the next round possibly.
		/// </summary>
		private static Expression SubstituteParamsInBody(Expression body, ReadOnlyCollection<ParameterExpression> currentParams, ReadOnlyCollection<ParameterExpression> replacementParams)
		{
			// Parameters are paired by position. Both lists come from lambdas of the same delegate
			// type, so their counts match.
			for (int i = 0, c = currentParams.Count; i < c; i++)
			{
				// Each pass rewrites uses of one parameter. The replacements are expr1's
				// parameters, so a later pass never rewrites what an earlier one inserted.
				body = new ReplaceParameterVisitor(currentParams[i], replacementParams[i]).Visit(body);
			}
				
			return body;
		}
        
        #region Private ExpressionVisitor Classes
        
		/// <summary>
		/// Visitor pattern for replacing one parameter with another.  Used when combining two
		/// lambda expressions together.
		/// </summary>
		private sealed class ReplaceParameterVisitor : ExpressionVisitor
		{
			private readonly ParameterExpression _oldParameter;       // Old parameter expression
			private readonly Expression _newParameter; // New "inserted" expression

			public ReplaceParameterVisitor(ParameterExpression oldParameter, Expression newParameter)
			{
				_oldParameter = oldParameter;
				_newParameter = newParameter;
			}

			protected override Expression VisitParameter(ParameterExpression node)
			{
				// Matching is by reference: a different ParameterExpression with the same name and
				// type is left alone.
				return node == _oldParameter ? _newParameter : base.VisitParameter(node);
			}
		}
        
        #endregion
    }
}
