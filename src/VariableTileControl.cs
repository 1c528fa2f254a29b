using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace NewsVariableTile.VariableTemplate
{
  /// <summary>
  /// GridView that lets each item's own ColSpan and RowSpan size its tile in a
  /// VariableSizedWrapGrid panel.
  /// </summary>
  public class VariableTileControl : Windows.UI.Xaml.Controls.GridView
  {
    protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
    {
      NewsVariableTile.Data.SampleDataItem myitem = item as NewsVariableTile.Data.SampleDataItem;
      // The spans are attached properties on the container, so they must be set here before the
      // base call; any item that isn't a SampleDataItem would throw.
      element.SetValue(Windows.UI.Xaml.Controls.VariableSizedWrapGrid.ColumnSpanProperty, myitem.ColSpan);
      element.SetValue(Windows.UI.Xaml.Controls.VariableSizedWrapGrid.RowSpanProperty, myitem.RowSpan);
      base.PrepareContainerForItemOverride(element, item);
    }
  }
}
