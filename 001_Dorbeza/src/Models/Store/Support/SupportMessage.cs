using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Models.Store.Support;

/// <summary>
/// Represents a conversation message in the ZalraVex Assistant.
/// </summary>
public partial class SupportMessage : ObservableObject
{
    /// <summary>
    /// True if the message was send by the user, otherwise false.
    /// </summary>
    public bool IsFromUser { get; set; }
    
    /// <summary>
    /// Profile image
    /// </summary>
    public string? ProfileImage { get; set; }
    
    /// <summary>
    /// Message title
    /// </summary>
    public string? Title { get; set; }
    
    /// <summary>
    /// Message text
    /// </summary>
    public string? Text { get; set; }
}
