/*
 * Serves images and lookup strings for a target view, picked by two shared static fields:
 * CurrentIndex chooses a row of titles and tResults, and Stage chooses images and sector wording.
 * Entries are strings split on '/': the first character gives a kind, field 0 a name, field 1 an
 * optional part and field 2 an integer score. Callers set CurrentIndex and Stage before calling
 * the getters, because every getter reads them at call time. CurrentIndex must be 0 to 4, since
 * both tables have five rows. The label methods join resource strings with these parsed fields.
 */
using System.IO;
using System.Linq;
using Xamarin.Forms;

namespace App.Views
{
    static class TargetAssets
    {
        public static int CurrentIndex;
        public static int Stage;
        /// <summary>
        /// Each image is built from a factory that wraps a new MemoryStream over the resource bytes
        /// every time it is invoked, so repeated loads each get their own stream.
        /// </summary>
        static readonly ImageSource defaultImage = ImageSource.FromStream(() => new MemoryStream(BullseyeMatch.Resources.DefaultImage()));
        static readonly ImageSource hitImage = ImageSource.FromStream(() => new MemoryStream(BullseyeMatch.Resources.HitImage()));
        static readonly ImageSource missImage = ImageSource.FromStream(() => new MemoryStream(BullseyeMatch.Resources.MissImage()));
        static readonly ImageSource smallImage = ImageSource.FromStream(() => new MemoryStream(BullseyeMatch.Resources.SmallImage()));
        static readonly ImageSource largeImage = ImageSource.FromStream(() => new MemoryStream(BullseyeMatch.Resources.LargeImage()));
        static readonly ImageSource topImage = ImageSource.FromStream(() => new MemoryStream(BullseyeMatch.Resources.TopImage()));
        static readonly ImageSource bottomImage = ImageSource.FromStream(() => new MemoryStream(BullseyeMatch.Resources.BottomImage()));
        public static readonly ImageSource CounterImage = ImageSource.FromStream(() => new MemoryStream(BullseyeMatch.Resources.CounterImage()));
        public static readonly ImageSource PlayerImage = ImageSource.FromStream(() => new MemoryStream(BullseyeMatch.Resources.PlayerImage()));

        /// <summary>
        /// One title per tResults row, indexed by CurrentIndex, so the two arrays must keep the
        /// same length.
        /// </summary>
        static readonly string[] titles =
        {
            StringResources.Lookup(25267), StringResources.Lookup(25271), StringResources.Lookup(25227),
            StringResources.Lookup(25231), StringResources.Lookup(25216),
        };

        /// <summary>
        /// Rows hold 5, 10, 15, 10 and 15 entries. Rows 1 and 2 begin with the same two lookups,
        /// and row 4 repeats all ten of row 3 before adding five more. Any index taken from one row
        /// is only meaningful while CurrentIndex stays the same.
        /// </summary>
        static readonly string[][] tResults =
        {
            new string[]
            {
                StringResources.Lookup(24763), StringResources.Lookup(24765), StringResources.Lookup(24758),
                StringResources.Lookup(24719), StringResources.Lookup(24704),
            },
            new string[]
            {
                StringResources.Lookup(24729), StringResources.Lookup(24726), StringResources.Lookup(24931),
                StringResources.Lookup(24958), StringResources.Lookup(24905), StringResources.Lookup(24900),
                StringResources.Lookup(24919), StringResources.Lookup(24866), StringResources.Lookup(24893),
                StringResources.Lookup(24840),
            },
            new string[]
            {
                StringResources.Lookup(24729), StringResources.Lookup(24726), StringResources.Lookup(24859),
                StringResources.Lookup(24855), StringResources.Lookup(25058), StringResources.Lookup(25085),
                StringResources.Lookup(25032), StringResources.Lookup(25051), StringResources.Lookup(25046),
                StringResources.Lookup(24993), StringResources.Lookup(25020), StringResources.Lookup(24975),
                StringResources.Lookup(24986), StringResources.Lookup(24981), StringResources.Lookup(25184),
            },
            new string[]
            {
                StringResources.Lookup(25203), StringResources.Lookup(25167), StringResources.Lookup(25178),
                StringResources.Lookup(25173), StringResources.Lookup(25120), StringResources.Lookup(25139),
                StringResources.Lookup(25103), StringResources.Lookup(25114), StringResources.Lookup(25109),
                StringResources.Lookup(25312),
            },
            new string[]
            {
                StringResources.Lookup(25203), StringResources.Lookup(25167), StringResources.Lookup(25178),
                StringResources.Lookup(25173), StringResources.Lookup(25120), StringResources.Lookup(25139),
                StringResources.Lookup(25103), StringResources.Lookup(25114), StringResources.Lookup(25109),
                StringResources.Lookup(25312), StringResources.Lookup(25331), StringResources.Lookup(25295),
                StringResources.Lookup(25306), StringResources.Lookup(25301), StringResources.Lookup(25248),
            },
        };

        public static ImageSource SelectMainImage()
        {
            // Only 0 and 1 have their own images; any other Stage, negative ones included, gives
            // the miss image.
            return Stage switch
            {
                0 => defaultImage,
                1 => hitImage,
                _ => missImage,
            };
        }

        public static ImageSource SelectInnerImage()
        {
            // Any Stage other than 0 gives the large image, including negative values.
            return Stage == 0 ? smallImage : largeImage;
        }

        public static ImageSource SelectOuterImage()
        {
            return Stage == 0 ? topImage : bottomImage;
        }

        public static string GetCurrentTitle()
        {
            return titles[CurrentIndex];
        }

        public static string[] GetCurrentEntries()
        {
            return tResults[CurrentIndex];
        }

        public static int GetMaxScore()
        {
            // Takes the score field of the row's last entry and adds one. For example, a last
            // entry whose third field is 20 gives 21. If that field is not numeric,
            // Convert.ToInt32 throws FormatException.
            return 1 + System.Convert.ToInt32(Enumerable.Last(tResults[CurrentIndex]).Split('/')[2]);
        }

        public static int GetRingValue(int idxEntry)
        {
            string[] sResults = tResults[CurrentIndex];
            // An index outside the row gives -1 instead of throwing; a valid index parses field 2
            // of that entry.
            return 0 <= idxEntry && idxEntry < sResults.Length
                ? System.Convert.ToInt32(sResults[idxEntry].Split('/')[2])
                : -1;
        }

        public static int FindEntryIndex(int iValue)
        {
            string[] sResults = tResults[CurrentIndex];
            int i;
            // The first entry holding the value is found, wherever it sits; no entry gives -1.
            for (i = 0; i < sResults.Length; i++)
            {
                // When several entries share a score, the lowest index wins.
                if (iValue == System.Convert.ToInt32(sResults[i].Split('/')[2]))
                    return i;
            }
            return -1;
        }

        public static string GetSectorLabel(int idxEntry)
        {
            string[] sResults = tResults[CurrentIndex];
            if (idxEntry < 0 || idxEntry >= sResults.Length)
                return StringResources.Lookup(24773);
            // The choice rests only on the entry's first character. Stage uses <= tests, so
            // negative stages behave like 0. 'S' has three wordings (Stage <= 0, exactly 1, above
            // 1), while 'R' and 'T' share the same two.
            return sResults[idxEntry][0] switch
            {
                'S' => Stage <= 0
                    ? StringResources.Lookup(24794)
                    : (Stage <= 1
                        ? StringResources.Lookup(24799)
                        : StringResources.Lookup(24787)),
                'R' => Stage <= 0 ? StringResources.Lookup(24784) : StringResources.Lookup(24789),
                'T' => Stage <= 0 ? StringResources.Lookup(24784) : StringResources.Lookup(24789),
                _ => StringResources.Lookup(24773),
            };
        }

        public static string GetEntryName(int idxEntry)
        {
            string[] sResults = tResults[CurrentIndex];
            if (idxEntry < 0 || idxEntry >= sResults.Length)
                return StringResources.Lookup(24746);
            // Returns the text before the first '/', which is the whole entry if it has no '/'.
            return sResults[idxEntry].Split('/')[0];
        }

        public static string GetEntryImageLabel(int idxEntry)
        {
            string[] sResults = tResults[CurrentIndex];
            if (idxEntry < 0 || idxEntry >= sResults.Length)
                return StringResources.Lookup(24751);
            // The kind letter chooses a resource label; an unknown letter falls back to the same
            // string used for an out-of-range index.
            string sLabel = sResults[idxEntry][0] switch
            {
                'S' => BullseyeMatch.Resources.ImageLabelS(),
                'T' => BullseyeMatch.Resources.ImageLabelT(),
                'R' => BullseyeMatch.Resources.ImageLabelR(),
                _ => StringResources.Lookup(24751),
            };
            string sPart = sResults[idxEntry].Split('/')[1];
            // The separator and part are added only when field 1 is non-empty, so an entry shaped
            // like "x//5" yields the bare kind label.
            if (!string.IsNullOrEmpty(sPart))
                sLabel = sLabel + StringResources.Lookup(24739) + sPart;
            return sLabel;
        }

        public static string GetFullEntryLabel(int iValue)
        {
            string[] sResults = tResults[CurrentIndex];
            // The lookup is by score value, not position.
            int idxEntry = FindEntryIndex(iValue);
            // FindEntryIndex returns -1 when no entry carries iValue, which lands here.
            if (idxEntry < 0 || idxEntry >= sResults.Length)
                return StringResources.Lookup(24737);
            string sLabel = sResults[idxEntry][0] switch
            {
                'S' => BullseyeMatch.Resources.EntryLabelS(),
                'T' => BullseyeMatch.Resources.EntryLabelT(),
                'R' => BullseyeMatch.Resources.EntryLabelR(),
                _ => StringResources.Lookup(24737),
            };
            string sPart = sResults[idxEntry].Split('/')[1];
            if (!string.IsNullOrEmpty(sPart))
                sLabel = sLabel + StringResources.Lookup(24741) + sPart;
            // A separator and the sector label always end the result. With an empty part it reads
            // kind label, separator, sector label; with a part it reads kind label, separator,
            // part, separator, sector label.
            return sLabel + StringResources.Lookup(24741) + GetSectorLabel(idxEntry);
        }
    }
}
