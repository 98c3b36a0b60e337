using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Models.Store;

/// <summary>
/// Represents an audio preview.
/// </summary>
public partial class AudioPreview : Preview
{
    /// <summary>
    /// Observable property that raises PropertyChanged when set; may be null.
    /// </summary>
    [ObservableProperty] public partial string? WaveFormAsciiString { get; set; }
}
