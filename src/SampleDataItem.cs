namespace NewsVariableTile.Data
{
  /// <summary>
  /// A news story: its identifier, whose prefix names its template, and its tile's spans.
  /// </summary>
  public class SampleDataItem
  {
    public string UniqueId { get; set; }
    public int ColSpan { get; set; }
    public int RowSpan { get; set; }
  }
}
