/*
 * Immutable top-level page configuration holding five independent lists of IProductPageSectionData
 * under a required __typename, one each for the home, apps, plugins, libraries and elements pages.
 * Because the lists are typed by the interface, each may mix regular and dynamic sections, and
 * each may be null or empty on its own.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class ProductPagesConfigurationData
{
    /// <summary>
    /// Only __typename is required. Leaving out a page's parameter gives that page null rather than
    /// an empty list, so readers must check for null.
    /// </summary>
    public ProductPagesConfigurationData(
        string __typename,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPageSectionData>? homePageSections = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPageSectionData>? appsPageSections = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPageSectionData>? pluginsPageSections = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPageSectionData>? librariesPageSections = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPageSectionData>? elementsPageSections = default)
    {
        // A null __typename throws ArgumentNullException; the five list references are stored as
        // passed, not copied.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        HomePageSections = homePageSections;
        AppsPageSections = appsPageSections;
        PluginsPageSections = pluginsPageSections;
        LibrariesPageSections = librariesPageSections;
        ElementsPageSections = elementsPageSections;
    }

    public string __typename { get; }
    /// <summary>
    /// The section order is kept exactly as supplied, since nothing here reorders the lists.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPageSectionData>? HomePageSections { get; }
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPageSectionData>? AppsPageSections { get; }
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPageSectionData>? PluginsPageSections { get; }
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPageSectionData>? LibrariesPageSections { get; }
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPageSectionData>? ElementsPageSections { get; }
}
