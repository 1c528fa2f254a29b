/*
 * Sizes each item container in a VariableSizedWrapGrid panel from the column and row spans carried
 * by its SampleDataItem, before the base GridView preparation runs.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using NewsVariableTile.Data;

namespace NewsVariableTile.VariableTemplate
{
  public class VariableTileControl : GridView
  {
    protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
    {
      SampleDataItem myitem = item as SampleDataItem;
      // These attached span properties only take effect when the GridView's items panel is a
      // VariableSizedWrapGrid.
      element.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, myitem.ColSpan);
      element.SetValue(VariableSizedWrapGrid.RowSpanProperty, myitem.RowSpan);
      base.PrepareContainerForItemOverride(element, item);
    }
  }
}
