// A plain stand-in for Windows.UI.Xaml, which runs only on Windows.
using System.Collections;

namespace Windows.UI.Xaml
{
  /// <summary>
  /// A value's key.
  /// </summary>
  public class DependencyProperty
  {
  }

  /// <summary>
  /// Keeps values by key.
  /// </summary>
  public class DependencyObject
  {
    private Hashtable values = new Hashtable();

    public object GetValue(DependencyProperty property)
    {
      return values[property];
    }

    public void SetValue(DependencyProperty property, object value)
    {
      values[property] = value;
    }
  }

  /// <summary>
  /// An element.
  /// </summary>
  public class FrameworkElement : DependencyObject
  {
  }

  /// <summary>
  /// An item's look.
  /// </summary>
  public class DataTemplate
  {
  }
}

namespace Windows.UI.Xaml.Controls
{
  /// <summary>
  /// Its spans size a tile.
  /// </summary>
  public class VariableSizedWrapGrid
  {
    public static readonly DependencyProperty ColumnSpanProperty = new DependencyProperty();
    public static readonly DependencyProperty RowSpanProperty = new DependencyProperty();
  }

  /// <summary>
  /// Picks an item's template.
  /// </summary>
  public class DataTemplateSelector
  {
    public DataTemplate SelectTemplate(object item, DependencyObject container)
    {
      return SelectTemplateCore(item, container);
    }

    protected virtual DataTemplate SelectTemplateCore(object item, DependencyObject container)
    {
      return null;
    }
  }

  /// <summary>
  /// An item's container.
  /// </summary>
  public class GridViewItem : FrameworkElement
  {
    public DataTemplate ContentTemplate { get; set; }
  }

  /// <summary>
  /// Prepares a container for each item.
  /// </summary>
  public class GridView
  {
    public DataTemplateSelector ItemTemplateSelector { get; set; }
    public object ItemsSource { get; set; }

    public DependencyObject ContainerFromIndex(int index)
    {
      GridViewItem container = new GridViewItem();
      PrepareContainerForItemOverride(container, ((IList)ItemsSource)[index]);
      return container;
    }

    protected virtual void PrepareContainerForItemOverride(DependencyObject element, object item)
    {
      ((GridViewItem)element).ContentTemplate = ItemTemplateSelector.SelectTemplate(item, element);
    }
  }
}
