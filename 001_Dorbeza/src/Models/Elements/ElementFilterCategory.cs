/*
 * A selectable filter category with a name and an item count. Equality and hashing use Name alone,
 * so categories with the same name but different counts or selection state are treated as equal in
 * sets and lookups.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Models.Elements;

public partial class ElementFilterCategory : ObservableObject, IEquatable<ElementFilterCategory>
{
    /// <summary>
    /// The toolkit generates an IsSelected property with change notification from this field.
    /// </summary>
    [ObservableProperty]
    private bool isSelected;

    public string Name { get; }

    public int Count { get; }

    public ElementFilterCategory(string name, int count)
    {
        Name = name;
        Count = count;
    }

    public bool Equals(ElementFilterCategory? other)
    {
        if (other == null) return false;

        return other.Name == Name;
    }

    public override bool Equals(object? obj)
    {
        var other = obj as ElementFilterCategory;

        return other != null && other.Name == Name;
    }

    public override int GetHashCode()
    {
        return Name.GetHashCode();
    }
}
