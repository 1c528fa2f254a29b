/*
 * Tests VariableTiles as a template selector and VariableTileControl as the control preparing
 * containers: joined, a container must carry its story's spans and matching template; alone, each
 * of nine id prefixes must pick its own property, and unmatched cases must give null.
 */
using NewsVariableTile.Data;
using NewsVariableTile.VariableTemplate;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

namespace NewsVariableTile.Tests
{
  /// <summary>
  /// The two controls, joined and alone.
  /// </summary>
  public class VariableTilesTests
  {
    [Fact]
    public void EachContainerGetsItsStorysSpansAndTemplate()
    {
      VariableTiles tiles = new VariableTiles();
      tiles.FavouritesLTemplate = new DataTemplate();
      VariableTileControl control = new VariableTileControl();
      control.ItemTemplateSelector = tiles;
      control.ItemsSource = new SampleDataItem[]
      {
        new SampleDataItem { UniqueId = "FavouritesL2", ColSpan = 2, RowSpan = 3 }
      };
      GridViewItem tile = (GridViewItem)control.ContainerFromIndex(0);
      Assert.Equal(2, tile.GetValue(VariableSizedWrapGrid.ColumnSpanProperty));
      Assert.Equal(3, tile.GetValue(VariableSizedWrapGrid.RowSpanProperty));
      Assert.Same(tiles.FavouritesLTemplate, tile.ContentTemplate);
    }

    [Theory]
    [InlineData("LatestNewsBig")]
    [InlineData("LatestNewsSmall")]
    [InlineData("NationalBig")]
    [InlineData("NationalSmall")]
    [InlineData("NationalMedium")]
    [InlineData("NationalL")]
    [InlineData("FavouritesBig")]
    [InlineData("FavouritesSmall")]
    [InlineData("FavouritesL")]
    public void EachPrefixPicksItsOwnTemplate(string prefix)
    {
      VariableTiles tiles = new VariableTiles();
      DataTemplate template = new DataTemplate();
      // Each prefix must match a ...Template property name exactly, or GetProperty returns null
      // and this line throws.
      typeof(VariableTiles).GetProperty(prefix + "Template").SetValue(tiles, template);
      SampleDataItem story = new SampleDataItem { UniqueId = prefix + "1" };
      Assert.Same(template, tiles.SelectTemplate(story, new GridViewItem()));
    }

    [Fact]
    public void UnknownPrefixNullItemAndNonElementContainerFallThrough()
    {
      VariableTiles tiles = new VariableTiles();
      tiles.NationalLTemplate = new DataTemplate();
      // The id contains NationalL but does not start with it, so null here shows matching is by
      // prefix only.
      SampleDataItem story = new SampleDataItem { UniqueId = "SportNationalL1" };
      Assert.Null(tiles.SelectTemplate(story, new GridViewItem()));
      Assert.Null(tiles.SelectTemplate(null, new GridViewItem()));
      story.UniqueId = "NationalL1";
      // The id now matches a set template, so null comes from the container being a bare
      // DependencyObject rather than an element.
      Assert.Null(tiles.SelectTemplate(story, new DependencyObject()));
    }
  }
}
