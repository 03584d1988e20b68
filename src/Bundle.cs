/*
 * Holds a group of Record items with a name, a title and a heading, plus internal tag and note
 * text. Every member only stores or returns its field, with no checks and no copy of the Items
 * array.
 */
namespace App.Views
{
  public class Bundle
  {
    private string name;
    private string title;
    private Record[] items;
    private string tag;
    private string note;
    private string heading;

    public string Name
    {
      get
      {
        return name;
      }
      set
      {
        name = value;
      }
    }

    public string Title
    {
      get
      {
        return title;
      }
      set
      {
        title = value;
      }
    }

    public string Heading
    {
      get
      {
        return heading;
      }
      set
      {
        heading = value;
      }
    }

    public Record[] Items
    {
      get
      {
        return items;
      }
      set
      {
        items = value;
      }
    }

    /// <summary>
    /// Tag and Note are read and set through overloaded method pairs rather than properties, so
    /// only code in the same assembly can reach them.
    /// </summary>
    internal string Tag()
    {
      return tag;
    }

    internal void Tag(string value)
    {
      tag = value;
    }

    internal string Note()
    {
      return note;
    }

    internal void Note(string value)
    {
      note = value;
    }
  }
}
