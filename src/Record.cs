/*
 * Describes one entry with a label, a score, an offset and an array of values, plus an internal
 * prefix and photo path. ComputeTotal adds up the positive values and subtracts twice the last
 * value unless the label contains one of three marker strings; HasContent combines that total with
 * Score. The marker checks look for strings that StringResources returns for numeric keys.
 * Normalize is a separate static table that maps codes to negative results.
 */
using System.Linq;

namespace App.Views
{
  public class Record
  {
    private string label;
    private int score;
    private int offset;
    private int[] values;
    private string prefix;
    private string photoPath;

    public string Label
    {
      get
      {
        return label;
      }
      set
      {
        label = value;
      }
    }

    public int Score
    {
      get
      {
        return score;
      }
      set
      {
        score = value;
      }
    }

    public int Offset
    {
      get
      {
        return offset;
      }
      set
      {
        offset = value;
      }
    }

    public int[] Values
    {
      get
      {
        return values;
      }
      set
      {
        values = value;
      }
    }

    internal string Prefix()
    {
      return prefix;
    }

    internal void Prefix(string value)
    {
      prefix = value;
    }

    internal string PhotoPath()
    {
      return photoPath;
    }

    internal void PhotoPath(string value)
    {
      photoPath = value;
    }

    /// <summary>
    /// Example: Values {3, -1, 4} add up to 7 from the positive entries. With no marker in the
    /// label, 2*4 is taken off, giving -1, while a marked label keeps 7. Null or empty Values give
    /// 0.
    /// </summary>
    internal int ComputeTotal()
    {
      int total = 0;
      int[] values = Values;
      if (values == null)
        return total;
      for (int index = 0; index < values.Length; index++)
      {
        if (values[index] > 0)
          total += values[index];
      }
      if (!HasAnyMarker() && values.Length > 0)
        total -= 2 * values.Last();
      return total;
    }

    internal bool HasContent()
    {
      // ComputeTotal runs only when Score is 0, so a nonzero Score skips the label lookups.
      return Score != 0 || ComputeTotal() != 0;
    }

    internal bool HasPhoto()
    {
      return PhotoPath() != null;
    }

    /// <summary>
    /// The marker checks read the entry's label, so they work before any Values are set.
    /// </summary>
    internal bool MissesMarkerA()
    {
      return !Label.Contains(StringResources.Lookup(31616));
    }

    internal bool MissesMarkerB()
    {
      return !Label.Contains(StringResources.Lookup(31621));
    }

    internal bool HasMarkerC()
    {
      return Label.Contains(StringResources.Lookup(31642));
    }

    internal bool HasAnyMarker()
    {
      return Label.Contains(StringResources.Lookup(31647))
        || Label.Contains(StringResources.Lookup(31644))
        || Label.Contains(StringResources.Lookup(31633));
    }

    internal static int Normalize(int code)
    {
      switch (code)
      {
        case 30:
          return -61;
        case 35:
          return -12;
        case 40:
          return -11;
        case 41:
          return -4;
        case 42:
          return -13;
        case 43:
          return -5;
        case 44:
          return -25;
        case 45:
          return -10;
        case 47:
          return -15;
        case 49:
          return -64;
        case 53:
          return -30;
        case 56:
          return -17;
        // Any code not listed, including 0 and negative codes, falls through to -1.
        default:
          return -1;
      }
    }
  }
}
