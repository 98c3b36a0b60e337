namespace Dorbeza.Models.Store;

/// <summary>
/// What is new in the latest version of a product.
/// </summary>
public class Changelog
{
    public string? Text { get; set; }

    public string? Version { get; set; }
}
