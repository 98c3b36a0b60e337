namespace ZalraVex.Core.CoreTypes;

/// <summary>
/// Represents the top-level result of an operation.
/// </summary>
public enum CoreResult
{
    /// <summary>
    /// Success is zero, the enum default, so an uninitialised CoreResult reads as success.
    /// </summary>
    Success,
    Failure
}

/// <summary>
/// Represents the top-level type of a download.
/// </summary>
public enum ItemType
{
    /// <summary>
    /// Values are ordinal from zero; inserting or reordering members shifts every later value.
    /// </summary>
    Instrument,
    Application,
    Plugin,
    Element,
    Tutorial
}
