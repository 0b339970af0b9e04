using System;

namespace JaltaVex.Common;

/// <summary>
/// Enables both a pre-flight check of a field length, and defered truncation<br/>
/// <br/>
/// <code>
/// public class EntityValidator : FieldLengthValidator&lt;Entity&gt;
/// {
///     public EntityValidator(Entity entity) : base(entity) {}
///
///     public override void Check(ref FieldLengthCheck check, ref string logMessage)
///     {
///         CheckField(nameof(_entity.Field), Lengths.Field, _entity.Obr.Field, ref check, ref logMessage);
///     }
///
///     public override void Truncate()
///     {
///         TruncateField(Lengths.Field, _entity.Field, v =&gt; _entity.Field = v);
///     }
/// }
///
/// <see cref="Check(bool)"/> and <see cref="Truncate"/> can be called seperately, so long as check is performed first <br/>
/// <see cref="CheckAndTruncate"/> is the same as calling them both in order<br/>
/// <br/>
/// Check result: FAIL (maxLength && !canTruncate); TRUNCATE (maxLength && canTruncate); PASS (otherwise)<br/>
/// Check method defaults to throwing an exception on FAIL<br/>
/// Truncate only shortens values if the previous check call resulted in TRUNCATE (setter only called if a value is shortened)<br/>
/// default values: nulls pass validation and are untouched, size limit `null` means unchecked, `canTruncate = true` means we'll allow forced shortening of int values
/// </code>
/// </summary>
/// <typeparam name="T"></typeparam>
public abstract class FieldLengthValidator<T>
{
	public FieldLengthValidator(T entity)
	{
		_entity = entity;
	}

	protected readonly T _entity;

	/// <summary>
	/// This is how we check the strings, takes a ref of the check result, to determine pass/fail/warn
	/// </summary>
	/// <param name="check">TRUNCATE > FAIL > PASS</param>
	public abstract void Check(ref FieldLengthCheck check, ref string logMessage);

	public abstract void Truncate();

	protected void CheckField(string field, LengthData lengths, string value, ref FieldLengthCheck check, ref string logMessage)
	{
		// A null value always passes, so the value is known to be non-null inside this block.
		var condition = lengths.Check(value);
		if (condition != FieldLengthCheck.PASS)
		{
			// FAIL is sticky. TRUNCATE only upgrades a PASS, and PASS never lowers an earlier
			// result.
			if (condition == FieldLengthCheck.TRUNCATE && check != FieldLengthCheck.FAIL)
			{
				check = FieldLengthCheck.TRUNCATE;
			}
			else if (condition == FieldLengthCheck.FAIL)
			{
				check = FieldLengthCheck.FAIL;
			}

			if (logMessage.Length > 0)
			{
				logMessage += "; ";
			}

			// Values over 50 characters are cut in the log, e.g. PID5 (TRUNCATE 80 > 50 "...first
			// 50..." [logged value limited...]).
			var logValue = value.Length <= 50
				? $"\"{value}\""
				: $"\"{value.Substring(0, 50)}...\" [logged value limited to first 50 chars]";

			logMessage += $"{field} ({condition} {value.Length} > {lengths.MaxLength} {logValue})";
		}
	}

	protected void TruncateField(LengthData lengths, string value, Action<string> set)
	{
		var result = lengths.Truncate(value);
		// The setter runs only when the value actually changed; null values stay untouched.
		if (result is not null && result != value)
		{
			set(result);
		}
	}

	/// <summary>
	/// When Check throws on FAIL, Truncate is never reached. With throws false, each field is
	/// re-evaluated on its own, so truncatable fields are still shortened even if the overall
	/// result is FAIL.
	/// </summary>
	public FieldLengthCheck CheckAndTruncate(bool throws = true)
	{
		var check = Check(throws);
		Truncate();
		return check;
	}

	public FieldLengthCheck Check(bool throws = true)
	{
		var check = FieldLengthCheck.PASS;
		var logMessage = "";

		Check(ref check, ref logMessage);

		switch (check)
		{
			case FieldLengthCheck.PASS:
				break;
			case FieldLengthCheck.TRUNCATE:
				{
					var outcome = "truncated (WARNING ONLY). Not an error, text value successfully trimmed, but will show up incomplete.";
					LogWarn(nameof(Check),
						$"Field(s) {outcome} Support, please check with customer, they are sending values longer than can be handled. Those field(s) are: {logMessage}");
					break;
				}
			default:
				{
					var outcome = "failed (ERROR). Data will be rejected!";
					// FAIL is also logged as a warning, before the exception below.
					LogWarn(nameof(Check),
						$"Field(s) {outcome} Support, please check with customer, they are sending values longer than can be handled. Those field(s) are: {logMessage}");
					break;
				}
		}

		if (throws && check == FieldLengthCheck.FAIL)
		{
			throw new InvalidOperationException(
				$"HL7 - {nameof(FieldLengthValidator<T>)}.{nameof(Check)}:: FAIL Field value exceeds maximum length and cannot be truncated; check prior log entry for details.");
		}

		return check;
	}

	protected static void LogWarn(string procedure, string message)
	{
		PlatformLogger.LogWarn($"HL7 - {nameof(FieldLengthValidator<T>)}.{procedure}:: {message}");
	}
}

public class LengthData
{
	/// <summary>
	/// Limit in HL7 specs, can be overriden by EL settings
	/// </summary>
	public int? MaxLength;

	/// <summary>
	/// NOTE: this does not determine whether a value is valid, only that it will fit
	/// </summary>
	public bool CanTruncate = true;

	public FieldLengthCheck Check(string value)
	{
		// A null MaxLength means the field is never checked.
		if (value is not null && MaxLength.HasValue && value.Length > MaxLength)
		{
			return CanTruncate ? FieldLengthCheck.TRUNCATE : FieldLengthCheck.FAIL;
		}

		return FieldLengthCheck.PASS;
	}

	public string Truncate(string value)
	{
		// Cuts to exactly MaxLength with no suffix, unlike StringExt.Truncate. MaxLength 5 turns
		// "abcdefg" into "abcde".
		return Check(value) == FieldLengthCheck.TRUNCATE ? value.Substring(0, MaxLength!.Value) : value;
	}
}
