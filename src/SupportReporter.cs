/*
 * Keeps a set of per-target score records in one Bundle and runs the user workflow around them:
 * creating entries, entering scores and photos, setting a round title, clearing, and exporting by
 * email or browser upload. ShowEntryMenuAsync is the hub. It builds an action sheet and hands the
 * choice to ConfirmAndClearAsync, EmailReportAsync, UploadReportAsync or the score and photo
 * prompts. The bundle's Name holds a timestamp string set at the first entered data. It serves as
 * the "has data" flag, the session id and the file-name stem, and it is parsed back with
 * TimestampFormat. BuildReport writes the totals into the bundle's Note, which later readers take
 * apart, so it must run before them. CreateEntries must run before anything iterates Items.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using BullseyeMatch;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace App.Views
{
    internal sealed class SupportReporter
    {
        /// <summary>
        /// Set once in the constructor and read by the score prompt and the photo step to decide
        /// whether a camera capture is offered.
        /// </summary>
        internal readonly bool CaptureSupported;
        /// <summary>
        /// All session state lives here: records, Name (timestamp), Title (round), Note (totals
        /// text), Tag and Heading.
        /// </summary>
        private readonly Bundle _cacheScore = new Bundle();
        /// <summary>
        /// Resolved once when the type is first used, through the Xamarin.Forms DependencyService.
        /// </summary>
        private static readonly IPlatformService Platform = DependencyService.Get<IPlatformService>();
        /// <summary>
        /// The same format writes Name in GetTimestamp and parses it in EmailReportAsync and
        /// CapturePhotoAsync, both with InvariantCulture, so the round trip only holds while this
        /// stays unchanged.
        /// </summary>
        private static readonly string TimestampFormat = StringResources.Lookup(31776);

        internal SupportReporter()
        {
            // On the runtime platform matched by lookup 31637, capture is turned off whatever
            // MediaPicker reports.
            if (Device.RuntimePlatform == StringResources.Lookup(31637))
            {
                CaptureSupported = false;
            }
            else
            {
                CaptureSupported = MediaPicker.IsCaptureSupported;
            }
        }

        internal Record[] GetEntries()
        {
            // May return null. GetEntryCount maps that case to 0.
            return _cacheScore.Items;
        }

        internal int GetEntryCount()
        {
            var entries = GetEntries();
            return (entries == null) ? 0 : entries.Length;
        }

        internal string GetSummaryText()
        {
            return _cacheScore.Note();
        }

        /// <summary>
        /// Replaces every record with newCount fresh ones labelled by index, tags the bundle with
        /// the current title, then clears entered data. A count of 0 gives an empty array, and a
        /// negative count makes the array allocation throw OverflowException.
        /// </summary>
        internal void CreateEntries(int newCount)
        {
            _cacheScore.Items = new Record[newCount];
            for (var i = 0; i < newCount; i++)
            {
                _cacheScore.Items[i] = new Record
                {
                    Label = TargetAssets.GetFullEntryLabel(i)
                };
            }
            _cacheScore.Tag(TargetAssets.GetCurrentTitle());
            _cacheScore.Heading = Resources.Title;
            // Reset leaves Name and Title null, which the rest of the class reads as "nothing
            // entered yet".
            Reset();
        }

        /// <summary>Resets the entered data and removes the cached files.</summary>
        private void Reset()
        {
            // Clearing Name is what ConfirmAndClearAsync, EmailReportAsync and UploadReportAsync
            // check to decide that there is no data.
            _cacheScore.Name = null;
            _cacheScore.Title = null;
            var entries = _cacheScore.Items;
            // Each record keeps its Label. Only entered values, prefix, photo path, score and
            // offset are cleared.
            for (var i = 0; i < entries.Length; i++)
            {
                var entry = entries[i];
                entry.Values = null;
                entry.Prefix(null);
                entry.PhotoPath(null);
                entry.Score = 0;
                entry.Offset = 0;
            }
            // Runs after the records are cleared, so stale cached files don't outlive the data
            // they belonged to.
            RemoveFiles();
        }

        private void RemoveFiles()
        {
            // Any failure, such as the folder not existing yet, is swallowed so that a reset still
            // completes. GetFiles lists only the folder's own files, so subfolders are left alone.
            try
            {
                var di = new DirectoryInfo(Path.Combine(FileSystem.CacheDirectory,
                    StringResources.Lookup(31855)));

                var files = di.GetFiles();
                for (int i = 0; i < files.Length; i++)
                {
                    files[i].Delete();
                }
            }
            catch
            {
            }
        }

        internal void StampReportDate()
        {
            // GetTimestamp keeps an existing Name, so the stamp is fixed by the first score or
            // photo and stays until Reset.
            _cacheScore.Name = GetTimestamp();
        }

        /// <summary>Prompts the user for confirmation if some data was entered, then clears it.</summary>
        internal async Task<bool> ConfirmAndClearAsync(Page parent)
        {
            // With no Name and no record holding content or a photo, there is nothing to lose, so
            // it returns true without asking. A null entry array falls through to the prompt.
            if (_cacheScore.Name == null)
            {
                var entries = GetEntries();
                if (entries != null
                        && !entries.Where(entry => (entry.HasContent()
                            || entry.HasPhoto())).Any())
                {
                    return (true);
                }
            }

            // DisplayAlert returns true for the accept button (ActClear). Keeping the data returns
            // false and leaves everything untouched.
            if (!await parent.DisplayAlert(Resources.MsgClearScore, null, Resources.ActClear, Resources.ActKeep))
            {
                return (false);
            }

            // After clearing, a MatchPage parent rebuilds its pages. Other page types get no
            // rebuild.
            Reset();
            (parent as MatchPage)?.RebuildPages(null, null);
            return (true);
        }

        private static string FormatScore(Record entry)
        {
            // An entry with ComputeTotal and Score both 0 yields null, so untouched entries show
            // no score text.
            if ((entry.ComputeTotal() == 0) && (entry.Score == 0))
            {
                return null;
            }
            // MissesMarkerA decides whether the offset is appended for this entry.
            return FormatScore(entry.Score, entry.Offset, entry.MissesMarkerA());
        }

        private static string FormatScore(int score, int offset, bool withOffset)
        {
            // Other methods take this text apart by splitting on characters ('/', 'X', ':',
            // spaces), so these formats and those splits must stay in step.
            var text = string.Format(StringResources.Lookup(31840), score);
            if (withOffset)
            {
                text += string.Format(StringResources.Lookup(31844), offset);
            }
            return text;
        }

        /// <summary>
        /// Sums Score and Offset over all records and returns the score sum. Items must be set
        /// first, because the loop reads it directly.
        /// </summary>
        internal int BuildReport()
        {
            int total = 0;
            int offsetTotal = 0;
            bool complete = true;
            foreach (var entry in _cacheScore.Items)
            {
                total += entry.Score;
                offsetTotal += entry.Offset;
                // Complete only while every record either has ComputeTotal of exactly 10, or
                // ComputeTotal of 0 with a non-zero Score. For example, scores 8, 9 and 7 entered
                // directly (ComputeTotal 0) give complete with total 24. One record with
                // ComputeTotal 4 makes it incomplete.
                complete = complete
                    && ((entry.ComputeTotal() == 10)
                        || ((entry.ComputeTotal() == 0) && (entry.Score != 0)));
            }
            // The Note gets the totals text, the 31870 separator and one of two suffixes for
            // complete or incomplete. WriteReportFile and UploadReportAsync later split this Note.
            _cacheScore.Note(FormatScore(total, offsetTotal, true) + StringResources.Lookup(31870) +
                (complete ? StringResources.Lookup(31856) : StringResources.Lookup(31868)));
            return total;
        }

        internal async Task<bool> ShowEntryMenuAsync(Page parent, bool withDetails)
        {
            // Counts progress through the method and is sent with any exception from the outer
            // catch, so a failure can be placed. It jumps to 10 for the photo phase.
            int step = 1;
            try
            {
                int uploadMode = SettingsPage.GetIntPreference(StringResources.Lookup(31794));
                string uploadText = Resources.ActUpload;
                string emailText = Resources.ActEmail;
                // An upload mode above 0 adds the upload choice, labelled with the server
                // preference.
                if (uploadMode > 0)
                {
                    string server = SettingsPage.GetStringPreference(StringResources.Lookup(31755));
                    // The server name is capped at 15 characters, and the 31748 marker shows the
                    // cut. For example, a 20-character server shows its first 15 characters plus
                    // the marker.
                    int length = Math.Min(server.Length, 15);
                    uploadText = uploadText + StringResources.Lookup(31745) + server.Substring(0, length) +
                        ((server.Length > length) ? StringResources.Lookup(31748) : "");
                }
                step++;

                // Sized as one slot per entry, one for email, one for the round choice, and one
                // more when upload is on. Every slot is filled below.
                var choices = new string[GetEntryCount() + ((uploadMode > 0) ? 3 : 2)];
                // Starts true, so with no entries the export choices come first.
                bool complete = true;
                string title = Resources.MenuTitle;
                if (!string.IsNullOrEmpty(_cacheScore.Title))
                {
                    string shortTitle = _cacheScore.Title;
                    // Titles over 15 characters keep 14 plus the marker. For example, a
                    // 20-character title becomes 14 characters plus the marker.
                    if (shortTitle.Length > 15)
                    {
                        shortTitle = shortTitle.Remove(14) + StringResources.Lookup(31748);
                    }
                    title = Resources.MenuTitle + StringResources.Lookup(31768) + shortTitle + StringResources.Lookup(31773);
                }

                if (GetEntryCount() > 0)
                {
                    foreach (var entry in _cacheScore.Items)
                    {
                        // One record with neither content nor a photo makes the list incomplete.
                        if (!entry.HasContent() && !entry.HasPhoto())
                        {
                            complete = false;
                        }
                    }
                    // BuildReport also refreshes Note here as a side effect. Export labels show
                    // the totals only when all records have something and the total is above 0.
                    if (complete && (BuildReport() > 0))
                    {
                        uploadText = uploadText + StringResources.Lookup(31763) + _cacheScore.Note() + StringResources.Lookup(31766);
                        emailText = emailText + StringResources.Lookup(31763) + _cacheScore.Note() + StringResources.Lookup(31766);
                    }
                }
                step++;

                int index = 0;
                // When complete, export choices lead the list. Otherwise they follow the entries.
                if (complete)
                {
                    choices[index++] = emailText;
                    if (uploadMode > 0)
                    {
                        choices[index++] = uploadText;
                    }
                }
                if (GetEntryCount() > 0)
                {
                    foreach (var entry in _cacheScore.Items)
                    {
                        // Each entry line starts with its Label. The selection code later takes
                        // the text before the first ':' as the label and the text after it as the
                        // current score.
                        choices[index] = entry.Label;
                        if (entry.HasContent())
                        {
                            choices[index] += StringResources.Lookup(31764) + FormatScore(entry);
                        }
                        else if (entry.HasPhoto())
                        {
                            choices[index] += StringResources.Lookup(31977);
                        }
                        // A photo marker is added whether or not the entry also has a score.
                        if (entry.HasPhoto())
                        {
                            choices[index] += StringResources.Lookup(31981);
                        }
                        index++;
                    }
                }
                if (!complete)
                {
                    choices[index++] = emailText;
                    if (uploadMode > 0)
                    {
                        choices[index++] = uploadText;
                    }
                }
                // index is left on this last slot, and the comparison with choices[index] below
                // relies on that.
                choices[index] = (_cacheScore.Title == null) ? Resources.ActSetRound : Resources.ActChangeRound;
                step++;

                // The destructive "New" button is offered only once a Name exists.
                var choice = await parent.DisplayActionSheet(title, Resources.ActCancel,
                    (_cacheScore.Name != null) ? Resources.ActNew : null, choices);
                if ((choice == null) || (choice == Resources.ActCancel))
                {
                    return (false);
                }
                if (choice == Resources.ActNew)
                {
                    return (await ConfirmAndClearAsync(parent));
                }
                // A successful email is followed by the clear prompt. Since Name is set,
                // ConfirmAndClearAsync asks before clearing.
                if (choice == emailText)
                {
                    if (!await EmailReportAsync(parent))
                    {
                        return (false);
                    }
                    return (await ConfirmAndClearAsync(parent));
                }
                // Upload does not clear the data.
                if (choice == uploadText)
                {
                    return (await UploadReportAsync(parent));
                }
                if (choice == choices[index])
                {
                    // The prompt is prefilled with the current title, or else the last title saved
                    // in preferences.
                    var newTitle = await parent.DisplayPromptAsync(Resources.MsgRound, Resources.MsgRoundHint,
                        Resources.ActOk, Resources.ActCancel, null, -1, Keyboard.Create(KeyboardFlags.All),
                        _cacheScore.Title ?? Preferences.Get(StringResources.Lookup(31972), null));
                    if (newTitle == null)
                    {
                        return (false);
                    }
                    // An empty answer clears the title to null, and the result, null included, is
                    // saved as the next default.
                    _cacheScore.Title = (newTitle.Length > 0) ? newTitle : null;
                    Preferences.Set(StringResources.Lookup(31972), _cacheScore.Title);
                    return (true);
                }
                step++;

                // Any remaining choice is an entry line. The text before the first ':' is matched
                // against the labels, and when no label matches, a toast is shown and the method
                // returns false.
                string[] nameParts = choice.Split(':');
                var items = _cacheScore.Items;
                var selected = (items == null) ? null : items.Where(item => item.Label == nameParts[0]).FirstOrDefault();
                if (selected == null)
                {
                    Platform.PostToastToMainThread(Resources.MsgEntryNotFound, false);
                    return (false);
                }
                step++;

                // The score prompt appears only when Values is null. Otherwise the flow goes
                // straight to the photo step.
                if (selected.Values == null)
                {
                    string current = null;
                    if (nameParts.Length > 1)
                    {
                        // Prefills the prompt with the first word after ':' if it starts with a
                        // digit. For example, " 8/2 ..." gives "8/2", which becomes "8.2". Any
                        // trailing 'X' is also trimmed.
                        current = nameParts[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0];
                        if (!char.IsDigit(current[0]))
                        {
                            current = null;
                        }
                        else
                        {
                            current = current.Replace('/', '.').TrimEnd('X');
                        }
                    }
                    step++;

                    var accept = Resources.ActOk;
                    if (CaptureSupported)
                    {
                        accept += StringResources.Lookup(31947);
                    }
                    // Numeric keyboard, at most 8 characters. The hint changes when the entry
                    // takes an offset.
                    var input = await parent.DisplayPromptAsync(Resources.MsgScore, null, accept, Resources.ActCancel,
                        selected.MissesMarkerA() ? Resources.HintScoreWithOffset : Resources.HintScore,
                        8, Keyboard.Numeric, current);
                    // Cancel returns false and skips the photo. A blank answer keeps the old score
                    // and continues to the photo.
                    if (input == null)
                    {
                        return (false);
                    }
                    step++;

                    if (!string.IsNullOrWhiteSpace(input))
                    {
                        try
                        {
                            // Splits on the listed separators and parses each part. For example,
                            // "8.2" gives [8, 2] and "-5" gives [5], since '-' is a separator.
                            // Non-numeric or oversized parts throw and are swallowed, leaving the
                            // score unchanged.
                            var result = input.Split(new[] { '-', '+', ',', '.', '/', ' ', 'X', 'x' }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(int.Parse)
                                .ToArray();
                            if (result.Length != 0)
                            {
                                step++;
                                // The score is capped at 100, and the offset, taken only for
                                // MissesMarkerA entries, is capped at 10.
                                selected.Score = Math.Min(100, result[0]);
                                if ((result.Length > 1) && selected.MissesMarkerA())
                                {
                                    selected.Offset = Math.Min(10, result[1]);
                                }
                                // The directly typed score replaces any Values. The session is
                                // then stamped and a MatchPage parent rebuilds.
                                selected.Values = null;
                                StampReportDate();
                                (parent as MatchPage)?.RebuildPages(null, null);
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                step = 10;
                if (CaptureSupported)
                {
                    try
                    {
                        // A null path, from denied permission or a cancelled capture, falls
                        // through to return false. Camera errors are reported and also return
                        // false.
                        var pathname = await CapturePhotoAsync(selected);
                        if (pathname != null)
                        {
                            selected.PhotoPath(pathname);
                            StampReportDate();
                            return (true);
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorReporter.ReportException(parent, ex, Resources.ErrCamera, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports the entry count and the step reached, using format 31940 for both.
                var prop = new Dictionary<string, string>();
                prop.Add(StringResources.Lookup(31949), string.Format(StringResources.Lookup(31940), GetEntryCount()));
                prop.Add(StringResources.Lookup(31960), string.Format(StringResources.Lookup(31940), step));
                ErrorReporter.ReportException(parent, ex, StringResources.Lookup(31955), prop);
            }
            return (false);
        }

        private async Task<bool> EmailReportAsync(Page parent)
        {
            // No Name means nothing was entered, so there is nothing to send.
            if (_cacheScore.Name == null)
            {
                Platform.PostToastToMainThread(Resources.MsgNoScore, false);
                return (false);
            }

            bool success = true;
            var folder = Path.Combine(FileSystem.CacheDirectory, StringResources.Lookup(31935));
            try
            {
                // A failure here is ignored. The file writes that follow report their own errors.
                Directory.CreateDirectory(folder);
            }
            catch
            {
            }

            // Throws FormatException out of this method if Name doesn't match TimestampFormat.
            var timestamp = DateTime.ParseExact(
                _cacheScore.Name, TimestampFormat, CultureInfo.InvariantCulture);

            // The subject joins the app title, session stamp and round title (or the Session
            // label) with the 31920 string.
            var subject = Resources.Title + StringResources.Lookup(31920) + _cacheScore.Name + StringResources.Lookup(31920) +
                (_cacheScore.Title ?? Resources.Session);
            var bodyMail = "";
            var fileNames = new List<ShareFile>();
            // The CSV file is written first, and its failure only marks the result false.
            // WriteReportFile trims Note, and BuildReport below restores it.
            if (!WriteReportFile(parent, folder, fileNames, timestamp))
            {
                success = false;
            }

            // Five header rows, one column-header row, one row per entry, and then total and
            // footer rows, for 8 plus the entry count.
            var rows = new string[8 + GetEntryCount()][];
            var row = 0;
            rows[row++] = new[] { Resources.Session, _cacheScore.Name };
            rows[row++] = new[] { Resources.Date, timestamp.ToString(StringResources.Lookup(31926), CultureInfo.CurrentCulture) };
            rows[row++] = new[] { Resources.Time, timestamp.ToString(StringResources.Lookup(31924), CultureInfo.CurrentCulture) };
            rows[row++] = new[] { Resources.Round, _cacheScore.Title };

            int mode = SettingsPage.GetIntPreference(StringResources.Lookup(31882));
            string modeText;
            // Values other than 0 and 1 fall to the default text.
            switch (mode)
            {
                case 1:
                    modeText = StringResources.Lookup(31896);
                    break;
                case 0:
                    modeText = StringResources.Lookup(31891);
                    break;
                default:
                    modeText = StringResources.Lookup(31872);
                    break;
            }
            rows[row++] = new[] { Resources.Category, _cacheScore.Tag() + StringResources.Lookup(31884) + modeText };

            var items = _cacheScore.Items;
            // The comment column appears only when at least one record has a Prefix.
            bool hasPrefixes = (items != null) && items.Where(item => item.Prefix() != null).Any();
            rows[row] = new string[3];
            rows[row][0] = Resources.Target;
            rows[row][1] = Resources.Score;
            if (hasPrefixes)
            {
                rows[row][2] = Resources.Comment;
            }
            row++;

            foreach (var entry in _cacheScore.Items)
            {
                rows[row] = new string[3];
                rows[row][0] = entry.Label;
                rows[row][1] = entry.HasContent() ? FormatScore(entry) : StringResources.Lookup(31894);
                if (hasPrefixes)
                {
                    rows[row][2] = entry.Prefix() ?? StringResources.Lookup(31894);
                }
                // The photo is copied into the mail folder under a name built from Name and the
                // label. On success it is added as an attachment and the row label is marked. A
                // failure is reported and the loop goes on.
                if (entry.HasPhoto())
                {
                    try
                    {
                        var pathname = Path.Combine(folder,
                            _cacheScore.Name + StringResources.Lookup(31894) + entry.Label + StringResources.Lookup(31892));
                        using (var source = await Platform.OpenStreamAsync(entry.PhotoPath()))
                        using (var target = File.Create(pathname))
                        {
                            source.CopyTo(target);
                            fileNames.Add(new ShareFile(pathname));
                            rows[row][0] += StringResources.Lookup(32111);
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorReporter.ReportException(parent, ex, Resources.ErrSaveFile, null);
                        success = false;
                    }
                }
                row++;
            }

            // Rebuilt because WriteReportFile left Note trimmed to its first word.
            BuildReport();
            rows[row++] = new[] { Resources.Total, _cacheScore.Note() };
            rows[row++] = new[] { Resources.MailFooter };

            // This loop assumes every slot of rows is filled. A null row would throw inside
            // cells.Where.
            foreach (var cells in rows)
            {
                // Aligns cells into columns. Before each non-null cell, the padding string is
                // added one step at a time until the length is a multiple of 16, or of 24 once
                // past 16. For example, "Session" (7) pads to 16 before the next cell, and a
                // 20-long first cell pads to 24.
                int currentLength = 0;
                foreach (var s in cells.Where(obj => obj != null))
                {
                    for (int pad = (currentLength > 16) ? 24 : 16; (currentLength % pad) != 0; currentLength++)
                    {
                        bodyMail += StringResources.Lookup(31920);
                    }
                    bodyMail += s;
                    currentLength += s.Length;
                }
                bodyMail += Environment.NewLine;
            }
            // Lists the attached image file names under a heading.
            if (fileNames.Count > 0)
            {
                bodyMail += StringResources.Lookup(32097) + Resources.MailImageFiles + StringResources.Lookup(32102);
                foreach (ShareFile fileData in fileNames)
                {
                    bodyMail += Path.GetFileName(fileData.FullPath) + StringResources.Lookup(32097);
                }
            }
            bodyMail += StringResources.Lookup(32122) + Resources.MailExplanation + StringResources.Lookup(31920) + Resources.Title +
                StringResources.Lookup(32115) + Resources.MailExplanation2;

            var message = new EmailMessage
            {
                Subject = subject,
                Body = bodyMail,
                BodyFormat = EmailBodyFormat.PlainText,
            };
            // Attachments are the CSV file plus any copied photos, in the order they were added.
            message.Attachments = fileNames.ConvertAll(HelperEmailAttachment);

            try
            {
                await Email.ComposeAsync(message);
                // The flag passed is true when more files than entries were attached.
                ErrorReporter.ReportDiagnostics(StringResources.Lookup(31935), GetEntryCount(), fileNames.Count > GetEntryCount());
                // On the platform matched by lookup 32119, and only with attachments, the user is
                // offered a separate share of those files by file name.
                bool share = (Device.RuntimePlatform == StringResources.Lookup(32119)) && (message.Attachments.Count > 0);
                if (share)
                {
                    share = await parent.DisplayAlert(Resources.MsgShareImages, Resources.MsgShareImagesHint, Resources.ActOk, Resources.ActCancel);
                }
                if (share)
                {
                    var files = new string[message.Attachments.Count];
                    int index = 0;
                    foreach (EmailAttachment fileData in message.Attachments)
                    {
                        files[index++] = Path.GetFileName(fileData.FullPath);
                    }
                    Platform.ShareFiles(StringResources.Lookup(31935), files);
                }
            }
            catch (FeatureNotEnabledException)
            {
                // Email composing is unavailable on this device, so the user gets a toast and the
                // method returns false.
                Platform.PostToastToMainThread(Resources.MsgNoEmail, true);
                success = false;
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportException(parent, ex, Resources.ErrMail, null);
                success = false;
            }
            // False if the CSV, any photo copy or the mail step failed, even when the mail
            // composer opened.
            return (success);
        }

        private bool WriteReportFile(Page parent, string folder, List<ShareFile> fileNames, DateTime timestamp)
        {
            bool success = false;
            try
            {
                BuildReport();
                // Note is cut to its first space-separated word so that the split on '/' and 'X'
                // below sees only the totals. Note stays trimmed until the next BuildReport.
                _cacheScore.Note(_cacheScore.Note().Split(' ')[0]);
                var pathname = Path.Combine(folder, _cacheScore.Name + StringResources.Lookup(31860));
                using (var writer = new StreamWriter(pathname))
                {
                    // Writes a header line with the heading and date, then a column line with one
                    // label per entry, then one data line.
                    writer.WriteLine(StringResources.Lookup(31823) + _cacheScore.Heading + StringResources.Lookup(31820) +
                        timestamp.ToString(StringResources.Lookup(31808), CultureInfo.CurrentCulture) + StringResources.Lookup(31814) +
                        timestamp.ToString(StringResources.Lookup(31812), CultureInfo.CurrentCulture));

                    writer.Write(Resources.Session + StringResources.Lookup(31834) + Resources.Round + StringResources.Lookup(31834) +
                        Resources.Category + StringResources.Lookup(31834) + Resources.Total + StringResources.Lookup(31832));
                    foreach (var entry in _cacheScore.Items)
                    {
                        // MissesMarkerA entries use the 31837 separator so that their offset gets
                        // its own column.
                        writer.Write(StringResources.Lookup(31834) + entry.Label +
                            (entry.MissesMarkerA() ? StringResources.Lookup(31837) : StringResources.Lookup(31834)) + Resources.Comment);
                    }
                    writer.WriteLine(string.Empty);

                    // Needs at least one '/' or 'X' in Note for parts[1]. Otherwise the index
                    // throws, and the catch reports a save error.
                    var parts = _cacheScore.Note().Split('/', 'X');
                    writer.Write(_cacheScore.Name + StringResources.Lookup(31834) + EscapeCsv(_cacheScore.Title) + StringResources.Lookup(31834) +
                        _cacheScore.Tag() + StringResources.Lookup(31834) + parts[0] + StringResources.Lookup(31834) + parts[1]);
                    foreach (var entry in _cacheScore.Items)
                    {
                        writer.Write(string.Format(StringResources.Lookup(31825), entry.Score,
                            entry.MissesMarkerA() ? string.Format(StringResources.Lookup(31790), entry.Offset) : StringResources.Lookup(31834),
                            EscapeCsv(entry.Prefix())));
                    }
                    writer.WriteLine(string.Empty);

                    // The file is listed for attachment only after every row was written.
                    fileNames.Add(new ShareFile(pathname));
                    success = true;
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportException(parent, ex, Resources.ErrSaveFile, null);
                success = false;
            }
            return (success);
        }

        /// <summary>
        /// Returns an empty string for null or empty text and leaves text with no comma, quote, CR
        /// or LF as it is. Other text is wrapped in quotes with each quote doubled. For example, He
        /// said "hi" becomes "He said ""hi""".
        /// </summary>
        private static string EscapeCsv(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            if (!text.Contains(',') && !text.Contains('"') && !text.Contains('\r') && !text.Contains('\n'))
            {
                return text;
            }
            var builder = new StringBuilder();
            builder.Append('"');
            foreach (char c in text)
            {
                builder.Append(c);
                if (c == '"')
                {
                    builder.Append('"');
                }
            }
            builder.Append('"');
            return builder.ToString();
        }

        private async Task<bool> UploadReportAsync(Page parent)
        {
            // Same guard as email: without a Name there is nothing to upload.
            if (_cacheScore.Name == null)
            {
                Platform.PostToastToMainThread(Resources.MsgNoScore, false);
                return (false);
            }
            try
            {
                // Refreshes the full Note, which the two splits below read for the total parts.
                BuildReport();
                var values = new Dictionary<string, string>();
                values.Add(StringResources.Lookup(32095), _cacheScore.Heading);
                values.Add(StringResources.Lookup(32093), _cacheScore.Name);
                values.Add(StringResources.Lookup(32077), _cacheScore.Title);
                values.Add(StringResources.Lookup(32073), _cacheScore.Tag());
                values.Add(StringResources.Lookup(32075), _cacheScore.Note().Split('/', 'X')[0]);
                values.Add(StringResources.Lookup(32079), _cacheScore.Note().Split('/', 'X')[1]);

                int number = 1;
                foreach (var entry in _cacheScore.Items)
                {
                    var words = entry.Label.Split(' ');
                    // The key combines a 1-based counter with the first and last words of the
                    // label. For example, label "Target 3" with number 1 uses "Target" and "3",
                    // and a one-word label uses the same word twice.
                    var key = string.Format(StringResources.Lookup(32067), number++, words.First(), words.Last());
                    values.Add(key, entry.Score.ToString());
                    if (entry.MissesMarkerA())
                    {
                        values.Add(key + StringResources.Lookup(32083), entry.Offset.ToString());
                    }
                    values.Add(key + StringResources.Lookup(32080), entry.Prefix());
                }

                using (var content = new FormUrlEncodedContent(values))
                {
                    var query = await content.ReadAsStringAsync();
                    // The encoded query is capped at 1024 characters, and the toast gives the
                    // excess. For example, a 1100-character query reports 76.
                    if (query.Length > 1024)
                    {
                        Platform.PostToastToMainThread(string.Format(StringResources.Lookup(32085), query.Length - 1024), true);
                        return (false);
                    }
                    // The query is appended to the base URL preference and opened in the
                    // system-preferred browser.
                    var opened = await Browser.OpenAsync(
                        new Uri(SettingsPage.GetStringPreference(StringResources.Lookup(32057)) + query),
                        new BrowserLaunchOptions
                        {
                            LaunchMode = BrowserLaunchMode.SystemPreferred,
                            TitleMode = BrowserTitleMode.Show
                        });
                    if (opened)
                    {
                        // Diagnostics are sent only when the browser reports it opened. Otherwise
                        // the method falls through to return false.
                        ErrorReporter.ReportDiagnostics(StringResources.Lookup(32055), GetEntryCount(),
                            SettingsPage.GetIntPreference(StringResources.Lookup(32008)) == 99);
                        return (true);
                    }
                }
            }
            catch (FeatureNotEnabledException)
            {
                Platform.PostToastToMainThread(Resources.MsgNoBrowser, true);
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportException(parent, ex, Resources.ErrUpload, null);
            }
            return (false);
        }

        private string GetTimestamp()
        {
            // Keeps an existing stamp, so repeated calls in one session return the same text.
            return _cacheScore.Name ?? DateTime.Now.ToString(TimestampFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Used as the converter for ConvertAll when the ShareFile list is turned into attachments.
        /// </summary>
        private static EmailAttachment HelperEmailAttachment(ShareFile share)
        {
            return new EmailAttachment(share);
        }

        private static async Task<bool> CheckPermissionAsync(Permissions.BasePlatformPermission permission)
        {
            // Asks the user only when the permission isn't already granted.
            if (await permission.CheckStatusAsync() == PermissionStatus.Granted)
            {
                return (true);
            }
            return (await permission.RequestAsync() == PermissionStatus.Granted);
        }

        /// <summary>
        /// Checks Camera, StorageWrite and Photos in order and stops at the first one not granted.
        /// </summary>
        private static async Task<bool> CheckCameraPermissionsAsync()
        {
            bool granted = await CheckPermissionAsync(new Permissions.Camera());
            if (granted)
            {
                granted = await CheckPermissionAsync(new Permissions.StorageWrite());
            }
            if (granted)
            {
                granted = await CheckPermissionAsync(new Permissions.Photos());
            }
            return (granted);
        }

        private async Task<string> CapturePhotoAsync(Record entry)
        {
            if (!await CheckCameraPermissionsAsync())
            {
                Platform.PostToastToMainThread(Resources.MsgCameraPermission, true);
                return (null);
            }

            var result = await MediaPicker.CapturePhotoAsync();
            if (result == null)
            {
                return (null);
            }

            // The file name stem comes from the session stamp, or from the current time when no
            // Name exists yet. This method does not set Name itself.
            var filenameStub = GetTimestamp();
            var imageDate = DateTime.ParseExact(filenameStub, TimestampFormat, CultureInfo.InvariantCulture);
            var dateStamp = imageDate.ToString(StringResources.Lookup(32026), CultureInfo.CurrentCulture) + StringResources.Lookup(32024) +
                imageDate.ToString(StringResources.Lookup(32030), CultureInfo.CurrentCulture);
            ErrorReporter.ReportDiagnostics(StringResources.Lookup(32001), 99, false);

            // Returns the saved path from the platform service. The date, label, score text and
            // prefix go along with it to the platform save call.
            return (await Platform.SavePhotoWithOverlayAsync(result, Resources.Title, filenameStub, dateStamp,
                entry.Label, FormatScore(entry), entry.Prefix()));
        }
    }
}
