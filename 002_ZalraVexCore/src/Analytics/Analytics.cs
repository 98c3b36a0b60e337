using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace ZalraVex.Core.Analytics;

/// <summary>
/// One analytics parameter: a numeric value, or a text value when Value is null.
/// </summary>
public readonly record struct EventParam(string Key, double? Value, string? StringValue)
{
    public EventParam(string key, int value) : this(key, value, null) { }

    public EventParam(string key, string value) : this(key, null, value) { }
}

public static partial class Native
{
    /// <summary>
    /// Called by the core for each analytics event it raises itself.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ZalraVexAnalytics_track_event_proc(
        [MarshalUsing(typeof(Utf8StringMarshaller))] string event_type,
        [MarshalUsing(typeof(Utf8StringMarshaller))] string? item_id,
        [MarshalUsing(typeof(Utf8StringMarshaller))] string? value
    );
}
