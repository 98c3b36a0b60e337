namespace Dorbeza.Models.Store;

/// <summary>
/// Represents an image preview.
/// </summary>
public partial class ImagePreview : Preview;
