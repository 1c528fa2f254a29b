/*
 * Binds three stories to a tile control whose template selector holds two templates, then prints
 * each story's id, its container's column and row spans, and the template that container got.
 */
#:project ../src/NewsVariableTile.csproj
using NewsVariableTile.Data;
using NewsVariableTile.VariableTemplate;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

VariableTiles tiles = new VariableTiles();
tiles.LatestNewsBigTemplate = new DataTemplate();
tiles.NationalSmallTemplate = new DataTemplate();
VariableTileControl control = new VariableTileControl();
// ContainerFromIndex asks this selector for each item's template, so it is set before any
// container is requested.
control.ItemTemplateSelector = tiles;
SampleDataItem[] stories =
{
  new SampleDataItem { UniqueId = "LatestNewsBig1", ColSpan = 2, RowSpan = 2 },
  new SampleDataItem { UniqueId = "NationalSmall1", ColSpan = 1, RowSpan = 1 },
  new SampleDataItem { UniqueId = "Weather1", ColSpan = 2, RowSpan = 1 }
};
control.ItemsSource = stories;
for (int i = 0; i < stories.Length; i++)
{
  // ContainerFromIndex returns a DependencyObject, and the cast exposes ContentTemplate.
  GridViewItem tile = (GridViewItem)control.ContainerFromIndex(i);
  // Any non-null template other than LatestNewsBigTemplate is labelled NationalSmallTemplate, the
  // only other one set here.
  string template = tile.ContentTemplate == null ? "none" : tile.ContentTemplate == tiles.LatestNewsBigTemplate ? "LatestNewsBigTemplate" : "NationalSmallTemplate";
  Console.WriteLine(stories[i].UniqueId + ": " + tile.GetValue(VariableSizedWrapGrid.ColumnSpanProperty) + "x" + tile.GetValue(VariableSizedWrapGrid.RowSpanProperty) + ", " + template);
}
