// Written by hand in the form of the CommunityToolkit.WinUI dependency property generator's output (the generator is not served).
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Dorbeza.Models.Store;

namespace Dorbeza.Controls.Store;

partial class ReviewCard
{
    public static readonly DependencyProperty HeadingProperty = DependencyProperty.Register(
        name: "Heading",
        propertyType: typeof(string),
        ownerType: typeof(ReviewCard),
        typeMetadata: null);

    public partial string Heading
    {
        get => (string)GetValue(HeadingProperty);
        set => SetValue(HeadingProperty, value);
    }

    public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
        name: "Text",
        propertyType: typeof(string),
        ownerType: typeof(ReviewCard),
        typeMetadata: null);

    public partial string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public static readonly DependencyProperty AuthorProperty = DependencyProperty.Register(
        name: "Author",
        propertyType: typeof(string),
        ownerType: typeof(ReviewCard),
        typeMetadata: null);

    public partial string Author
    {
        get => (string)GetValue(AuthorProperty);
        set => SetValue(AuthorProperty, value);
    }

    public static readonly DependencyProperty MetaDateProperty = DependencyProperty.Register(
        name: "MetaDate",
        propertyType: typeof(string),
        ownerType: typeof(ReviewCard),
        typeMetadata: null);

    public partial string MetaDate
    {
        get => (string)GetValue(MetaDateProperty);
        set => SetValue(MetaDateProperty, value);
    }

    public static readonly DependencyProperty MetaVersionProperty = DependencyProperty.Register(
        name: "MetaVersion",
        propertyType: typeof(string),
        ownerType: typeof(ReviewCard),
        typeMetadata: null);

    public partial string MetaVersion
    {
        get => (string)GetValue(MetaVersionProperty);
        set => SetValue(MetaVersionProperty, value);
    }

    public static readonly DependencyProperty IsDeletingProperty = DependencyProperty.Register(
        name: "IsDeleting",
        propertyType: typeof(bool),
        ownerType: typeof(ReviewCard),
        typeMetadata: new PropertyMetadata(false));

    public partial bool IsDeleting
    {
        get => (bool)GetValue(IsDeletingProperty);
        set => SetValue(IsDeletingProperty, value);
    }

    public static readonly DependencyProperty IsPositiveProperty = DependencyProperty.Register(
        name: "IsPositive",
        propertyType: typeof(bool),
        ownerType: typeof(ReviewCard),
        typeMetadata: new PropertyMetadata(false, static (d, e) => ((ReviewCard)d).OnIsPositivePropertyChanged(e)));

    public partial bool IsPositive
    {
        get => (bool)GetValue(IsPositiveProperty);
        set => SetValue(IsPositiveProperty, value);
    }

    public static readonly DependencyProperty IsDeletableProperty = DependencyProperty.Register(
        name: "IsDeletable",
        propertyType: typeof(bool),
        ownerType: typeof(ReviewCard),
        typeMetadata: new PropertyMetadata(false, static (d, e) => ((ReviewCard)d).OnIsDeletablePropertyChanged(e)));

    public partial bool IsDeletable
    {
        get => (bool)GetValue(IsDeletableProperty);
        set => SetValue(IsDeletableProperty, value);
    }

    public static readonly DependencyProperty IsAuthorProperty = DependencyProperty.Register(
        name: "IsAuthor",
        propertyType: typeof(bool),
        ownerType: typeof(ReviewCard),
        typeMetadata: new PropertyMetadata(false, static (d, e) => ((ReviewCard)d).OnIsAuthorPropertyChanged(e)));

    public partial bool IsAuthor
    {
        get => (bool)GetValue(IsAuthorProperty);
        set => SetValue(IsAuthorProperty, value);
    }

    public static readonly DependencyProperty IsExtendedProperty = DependencyProperty.Register(
        name: "IsExtended",
        propertyType: typeof(bool),
        ownerType: typeof(ReviewCard),
        typeMetadata: new PropertyMetadata(false, static (d, e) => ((ReviewCard)d).OnIsExtendedPropertyChanged(e)));

    public partial bool IsExtended
    {
        get => (bool)GetValue(IsExtendedProperty);
        set => SetValue(IsExtendedProperty, value);
    }

    public static readonly DependencyProperty ClickCommandProperty = DependencyProperty.Register(
        name: "ClickCommand",
        propertyType: typeof(ICommand),
        ownerType: typeof(ReviewCard),
        typeMetadata: null);

    public partial ICommand? ClickCommand
    {
        get => (ICommand?)GetValue(ClickCommandProperty);
        set => SetValue(ClickCommandProperty, value);
    }

    public static readonly DependencyProperty ClickCommandParameterProperty = DependencyProperty.Register(
        name: "ClickCommandParameter",
        propertyType: typeof(Review),
        ownerType: typeof(ReviewCard),
        typeMetadata: null);

    public partial Review ClickCommandParameter
    {
        get => (Review)GetValue(ClickCommandParameterProperty);
        set => SetValue(ClickCommandParameterProperty, value);
    }

    partial void OnIsPositivePropertyChanged(DependencyPropertyChangedEventArgs e);

    partial void OnIsDeletablePropertyChanged(DependencyPropertyChangedEventArgs e);

    partial void OnIsAuthorPropertyChanged(DependencyPropertyChangedEventArgs e);

    partial void OnIsExtendedPropertyChanged(DependencyPropertyChangedEventArgs e);
}
