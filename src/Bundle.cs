namespace App.Views
{
  /// <summary>
  /// Plain holder for a named, titled set of records.
  /// </summary>
  public class Bundle
  {
    private string gdt;
    private string gdu;
    private Record[] gdv;
    private string gdw;
    private string gdx;
    private string gdy;

    public string Name
    {
      get
      {
        return gdt;
      }
      set
      {
        gdt = value;
      }
    }

    public string Title
    {
      get
      {
        return gdu;
      }
      set
      {
        gdu = value;
      }
    }

    public string Heading
    {
      get
      {
        return gdy;
      }
      set
      {
        gdy = value;
      }
    }

    /// <summary>
    /// Returns and stores the same array reference, so changes made through it are seen by the
    /// bundle.
    /// </summary>
    public Record[] Items
    {
      get
      {
        return gdv;
      }
      set
      {
        gdv = value;
      }
    }

    internal string Tag()
    {
      return gdw;
    }

    internal void Tag(string rby)
    {
      gdw = rby;
    }

    internal string Note()
    {
      return gdx;
    }

    internal void Note(string rby)
    {
      gdx = rby;
    }
  }
}
