/*
 * Chooses a section's data template from its concrete type and its Style value, so a list of
 * sections can render each one in the matching layout. Dynamic sections and plain cosmos sections
 * draw from separate template sets, and both fall back to RegularStyleTemplate for styles with no
 * dedicated template. Non-section items and unmatched section types go to the base selector, and
 * the container-aware overload reuses the same choice.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Sections;

namespace Dorbeza.TemplateSelectors;

public partial class SectionTemplateSelector : DataTemplateSelector
{
    public DataTemplate? CompactStyleTemplate { get; set; }
    public DataTemplate? ElementPackStyleTemplate { get; set; }
    public DataTemplate? HeroStyleTemplate { get; set; }
    public DataTemplate? LargeStyleTemplate { get; set; }
    public DataTemplate? RegularStyleTemplate { get; set; }
    public DataTemplate? ListItemStyleTemplate { get; set; }
    public DataTemplate? DynamicCompactStyleTemplate { get; set; }
    public DataTemplate? DynamicRegularStyleTemplate { get; set; }
    public DataTemplate? DynamicLargeStyleTemplate { get; set; }

    protected override DataTemplate? SelectTemplateCore(object item)
    {
        if (item is not BaseSection)
            return base.SelectTemplateCore(item);

        // Cases are tested in order, so a DynamicCosmosSection is handled here and never reaches
        // the CosmosSection case below.
        switch (item)
        {
            case DynamicCosmosSection dynamicCosmosSection:
                // Only the compact, large and regular styles have dynamic templates; any other
                // style, for example H_Hero, gets the non-dynamic RegularStyleTemplate.
                return dynamicCosmosSection.Style switch
                {
                    CosmosSection.CosmosSectionStyle.H_Compact => DynamicCompactStyleTemplate,
                    CosmosSection.CosmosSectionStyle.H_Large => DynamicLargeStyleTemplate,
                    CosmosSection.CosmosSectionStyle.H_Regular => DynamicRegularStyleTemplate,
                    _ => RegularStyleTemplate
                };
            case CosmosSection cosmosSection:
                return cosmosSection.Style switch
                {
                    CosmosSection.CosmosSectionStyle.H_Compact => CompactStyleTemplate,
                    CosmosSection.CosmosSectionStyle.H_ElementPack => ElementPackStyleTemplate,
                    CosmosSection.CosmosSectionStyle.H_Hero => HeroStyleTemplate,
                    CosmosSection.CosmosSectionStyle.H_Large => LargeStyleTemplate,
                    CosmosSection.CosmosSectionStyle.H_Regular => RegularStyleTemplate,
                    CosmosSection.CosmosSectionStyle.V_ListItem => ListItemStyleTemplate,
                    _ => RegularStyleTemplate
                };
            default:
                return base.SelectTemplateCore(item);
        }
    }

    protected override DataTemplate? SelectTemplateCore(object item, DependencyObject container)
    {
        return SelectTemplateCore(item);
    }
}
