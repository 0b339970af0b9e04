/*
 * Lets an exception report a stack trace captured elsewhere by writing the trace's formatted text
 * into Exception's private _stackTraceString field. The accessor is found once through reflection
 * and compiled into a delegate. SetStackTrace calls that delegate and, if it throws, returns the
 * exception unchanged.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;

namespace JaltaVex.Common;

public static class ExceptionExt
{
    public static Exception SetStackTrace(this Exception target, StackTrace stack)
    {
        try
        {
            return _SetStackTrace(target, stack);
        }
        catch
        {
            // swallow
        }

        return target;
    }

    /// <summary>
    /// The outer lambda is invoked at once, so reflection and compilation happen a single time,
    /// when the static field is initialised.
    /// </summary>
    private static readonly Func<Exception, StackTrace, Exception> _SetStackTrace = ((Func<Func<Exception, StackTrace, Exception>>)(() =>
    {
        ParameterExpression target = Expression.Parameter(typeof(Exception));
        ParameterExpression stack = Expression.Parameter(typeof(StackTrace));

        Type traceFormat = typeof(StackTrace).GetNestedType("TraceFormat", BindingFlags.NonPublic)!;
        MethodInfo toString = typeof(StackTrace)
            .GetMethod("ToString", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { traceFormat }, null)!;

        // Takes the item at index 0 of Enum.GetValues, which orders members by underlying value.
        object traceFormatNormal = Enum.GetValues(traceFormat).GetValue(0)!;
        MethodCallExpression stackTraceString = Expression.Call(stack, toString, Expression.Constant(traceFormatNormal, traceFormat));

        FieldInfo stackTraceStringField = typeof(Exception)
            .GetField("_stackTraceString", BindingFlags.Instance | BindingFlags.NonPublic)!;

        // The block assigns the field and then yields target, so the delegate returns the same
        // exception instance.
        return Expression.Lambda<Func<Exception, StackTrace, Exception>>(
            Expression.Block(
                Expression.Assign(Expression.Field(target, stackTraceStringField), stackTraceString),
                target
            ), target, stack).Compile();
    }))();
}
