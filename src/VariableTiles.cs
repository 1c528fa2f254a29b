/*
 * Picks a tile template for each news item by matching the start of its UniqueId against nine
 * settable templates. The base selector is used when the container or item is missing or no prefix
 * matches.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using NewsVariableTile.Data;

namespace NewsVariableTile.VariableTemplate
{
  public class VariableTiles : DataTemplateSelector
  {
    /// <summary>
    /// Each template property is set by whoever creates the selector, typically in markup, and one
    /// left unset gives null to its matching items.
    /// </summary>
    public DataTemplate LatestNewsBigTemplate { get; set; }
    public DataTemplate LatestNewsSmallTemplate { get; set; }
    public DataTemplate NationalBigTemplate { get; set; }
    public DataTemplate NationalSmallTemplate { get; set; }
    public DataTemplate NationalMediumTemplate { get; set; }
    public DataTemplate NationalLTemplate { get; set; }
    public DataTemplate FavouritesBigTemplate { get; set; }
    public DataTemplate FavouritesSmallTemplate { get; set; }
    public DataTemplate FavouritesLTemplate { get; set; }

    protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
    {
      FrameworkElement element = container as FrameworkElement;
      if (element != null && item != null)
      {
        // The prefixes are tested in order and the first match wins; for example
        // "NationalMedium-3" fails the four earlier tests and returns NationalMediumTemplate.
        if ((item as SampleDataItem).UniqueId.StartsWith("LatestNewsBig"))
        {
          return LatestNewsBigTemplate;
        }
        if ((item as SampleDataItem).UniqueId.StartsWith("LatestNewsSmall"))
        {
          return LatestNewsSmallTemplate;
        }
        if ((item as SampleDataItem).UniqueId.StartsWith("NationalBig"))
        {
          return NationalBigTemplate;
        }
        if ((item as SampleDataItem).UniqueId.StartsWith("NationalSmall"))
        {
          return NationalSmallTemplate;
        }
        if ((item as SampleDataItem).UniqueId.StartsWith("NationalMedium"))
        {
          return NationalMediumTemplate;
        }
        // Any id beginning "NationalL", such as "NationalLarge2", lands here.
        if ((item as SampleDataItem).UniqueId.StartsWith("NationalL"))
        {
          return NationalLTemplate;
        }
        if ((item as SampleDataItem).UniqueId.StartsWith("FavouritesBig"))
        {
          return FavouritesBigTemplate;
        }
        if ((item as SampleDataItem).UniqueId.StartsWith("FavouritesSmall"))
        {
          return FavouritesSmallTemplate;
        }
        if ((item as SampleDataItem).UniqueId.StartsWith("FavouritesL"))
        {
          return FavouritesLTemplate;
        }
      }
      // This is reached when the container is not a FrameworkElement, the item is null, or no
      // prefix matched.
      return base.SelectTemplateCore(item, container);
    }
  }
}
