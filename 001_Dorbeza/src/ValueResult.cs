/*
 * Result structs report success or failure without throwing. There is a plain form, a form that
 * carries a value, and a form that carries a value plus a typed reason for failure. A failure
 * built from an exception copies its Message into Error and keeps the exception. The typed forms
 * convert implicitly from a bare value to a success, and implicitly down to the plain form, which
 * drops Value and Reason. As record structs they compare by value, and a default instance is a
 * failure with nothing set.
 */
namespace Dorbeza;

/// <summary>
/// The value of a result that carries no value.
/// </summary>
public readonly record struct UnitValue;

/// <summary>
/// The outcome of an operation: success, or failure with a message and the exception behind it.
/// </summary>
public readonly record struct ValueResult(bool IsSuccess, string? Error = null, Exception? Exception = null)
{
    public bool IsFailure => !IsSuccess;

    public static ValueResult Success() => new(true);

    /// <summary>
    /// Exception stays null for failures built from a message only.
    /// </summary>
    public static ValueResult Failure(string? error) => new(false, error);

    public static ValueResult Failure(Exception exception) => new(false, exception.Message, exception);
}

public readonly record struct ValueResult<T>(bool IsSuccess, T? Value = default, string? Error = null, Exception? Exception = null)
{
    public bool IsFailure => !IsSuccess;

    public static ValueResult<T> Failure(string? error) => new(false, default, error);

    public static ValueResult<T> Failure(Exception exception) => new(false, default, exception.Message, exception);

    /// <summary>
    /// Value is copied out even on failure, where the factories leave it at its default.
    /// </summary>
    public bool TryGetValue(out T? value)
    {
        value = Value;
        return IsSuccess;
    }

    /// <summary>
    /// For a reference type T, a null value still converts to a success holding null.
    /// </summary>
    public static implicit operator ValueResult<T>(T value) => new(true, value);

    public static implicit operator ValueResult(ValueResult<T> result) => new(result.IsSuccess, result.Error, result.Exception);
}

public readonly record struct ValueResult<T, TReason>(bool IsSuccess, T? Value = default, TReason? Reason = default, string? Error = null, Exception? Exception = null)
{
    public bool IsFailure => !IsSuccess;

    /// <summary>
    /// The factories set Reason only on failure; the implicit success leaves it at its default.
    /// </summary>
    public static ValueResult<T, TReason> Failure(TReason reason, string? error) => new(false, default, reason, error);

    public static ValueResult<T, TReason> Failure(TReason reason, Exception exception) => new(false, default, reason, exception.Message, exception);

    public bool TryGetValue(out T? value)
    {
        value = Value;
        return IsSuccess;
    }

    public static implicit operator ValueResult<T, TReason>(T value) => new(true, value);

    public static implicit operator ValueResult(ValueResult<T, TReason> result) => new(result.IsSuccess, result.Error, result.Exception);
}
