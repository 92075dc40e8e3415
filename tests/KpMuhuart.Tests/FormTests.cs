/*
 * Exercises KpmForm end to end through FormHelper: each fact opens a form, sets pickers and combo
 * boxes by control name, clicks buttons or calls private handlers through reflection, then checks
 * grid cells, labels and private fields. Most facts first call ShowMorning, so the lagna, sub and
 * results grids and the private lists behind them are filled before they are read. Grid row counts
 * are compared with one taken off for the trailing new-row slot each grid shows. Two helpers
 * render the chart label to a bitmap and count dark pixels, so the drawing can be checked by
 * region.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EphCalc;
using Xunit;
using static KpMuhuart.Tests.FormHelper;

namespace KpMuhuart.Tests
{
    public class FormTests
    {
        /// <summary>
        /// A fixed day keeps the computed lagna and sub periods the same on every run; the facts
        /// add hours or days to it.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 12, 13);

        [Fact]
        public void StartShowsSevenTabs()
        {
            using (KpmForm form = Open())
            {
                // The tab texts are read in TabPages order, so the assertion fixes both the names
                // and their order.
                TabControl tabs = Find<TabControl>(form, "kpmTabControl");
                String[] names = new String[tabs.TabPages.Count];
                for (int i = 0; i < names.Length; i++)
                    names[i] = tabs.TabPages[i].Text;
                Assert.Equal(new[] { "Data", "Analysis", "Results", "Notes", "PlaceSelect", "PlaceDB", "Help" }, names);
                Assert.NotNull(form.Icon);
                Assert.NotNull(Find<PictureBox>(form, "pictureBox1").Image);
            }
        }

        [Fact]
        public void EventChoiceShowsItsHelp()
        {
            using (KpmForm form = Open())
            {
                ComboBox events = Find<ComboBox>(form, "kpmEventName");
                RichTextBox help = Find<RichTextBox>(form, "bpRtfHelp");
                Assert.Equal(new Object[] { "Marriage", "Starting a business", "Entering a new house", "Journey" }, events.Items.Cast<Object>().ToArray());
                // The first event is selected after opening, so the help shows that event before
                // any change.
                Assert.Equal(0, events.SelectedIndex);
                Assert.StartsWith("Marriage\n", help.Text);
                events.SelectedIndex = 3;
                // The help is rebuilt on each selection change: setting SelectedIndex alone, with
                // no click, puts the chosen event's name and a newline at its start.
                Assert.StartsWith("Journey\n", help.Text);
                Assert.DoesNotContain("Venus", help.Text);
            }
        }

        [Fact]
        public void ShowFillsLagnaRowsInTimeOrderAndResults()
        {
            using (KpmForm form = Open())
            {
                ShowMorning(form, Day);
                DataGridView lagna = Find<DataGridView>(form, "kpmAnalysisLagna");
                int[] subList = (int[])Field(form, "subList");
                int nRows = (int)Field(form, "nLagnaItems");
                // Counts the sub periods marked 1, the chosen ones, to compare with the results
                // grid and the summary label.
                int nYes = Array.FindAll(subList, v => v == 1).Length;
                Assert.True(nRows > 3);
                // Cell 3 of a lagna row holds its start time; the first row starts at the six
                // o'clock From time set by ShowMorning.
                Assert.Equal("06:00:00", lagna.Rows[0].Cells[3].Value);
                // Ordinal comparison of zero-padded HH:mm:ss strings orders them as times, for
                // example "08:59:59" before "09:00:00"; strictly less also means no two rows share
                // a start time.
                for (int r = 1; r < nRows; r++)
                    Assert.True(String.CompareOrdinal((String)lagna.Rows[r - 1].Cells[3].Value, (String)lagna.Rows[r].Cells[3].Value) < 0);
                bool[] filter = (bool[])Field(form, "lagnaFilterList");
                // A row is light green exactly when lagnaFilterList marks it, and otherwise keeps
                // the default, empty back colour.
                for (int r = 0; r < nRows; r++)
                    Assert.Equal(filter[r] ? Color.LightGreen : Color.Empty, lagna.Rows[r].DefaultCellStyle.BackColor);
                // After Show every sub period is decided, 1 for Y or -1 for N, with none left at
                // 0.
                Assert.All(subList, v => Assert.True(v == 1 || v == -1));
                Assert.Equal(nYes, Find<DataGridView>(form, "kpmResultsSub").Rows.Count - 1);
                // The summary joins the three counts, for example 12 rows, 40 sub periods and 5
                // chosen give "12 lagna rows, 40 sub periods, 5 chosen.".
                Assert.Equal(nRows + " lagna rows, " + subList.Length + " sub periods, " + nYes + " chosen.", Find<Label>(form, "kpmDataInfo").Text);
                Assert.Equal(4, Find<DataGridView>(form, "kpmAnalysisInfo").Rows.Count - 1);
                DataGridView results = Find<DataGridView>(form, "kpmResultsSub");
                Label status = Find<Label>(form, "kpmResultsInfo");
                // After Show the status line names the first result row's date and time followed
                // by ": Y".
                Assert.Equal(results.Rows[0].Cells[0].Value + " " + results.Rows[0].Cells[1].Value + ": Y", status.Text);
                // A second Show with no sub periods, so none chosen: the From date at the From time.
                Find<DateTimePicker>(form, "kpmDateFr").Value = Day.AddDays(23);
                Find<DateTimePicker>(form, "kpmDateTo").Value = Day.AddDays(23);
                Find<DateTimePicker>(form, "kpmTimeFr").Value = Day.AddHours(9);
                // The To time is one hour before the From time on the same date, so the range
                // holds no moment.
                Find<DateTimePicker>(form, "kpmTimeTo").Value = Day.AddHours(8);
                Find<Button>(form, "Show").PerformClick();
                Assert.Equal("0 lagna rows, 0 sub periods, 0 chosen.", Find<Label>(form, "kpmDataInfo").Text);
                // With nothing chosen, the status falls back to the From date at the From time, 23
                // days on at 09:00.
                Assert.StartsWith("05-01-2027 09:00:00: ", status.Text);
                // The chart is moved to that same fallback moment, so later analysis reads it.
                Assert.Equal(Day.AddDays(23).AddHours(9), ((EphCalcPlanet)Field(form, "pChart")).localTime);
                // With no lagna row entered, the sub label shows its plain heading without a time.
                Assert.Equal("Sub level analysis", Find<Label>(form, "kpmAnalysisSubLabel").Text);
            }
        }

        [Fact]
        public void ShowWithToBeforeFromGivesEmptyTables()
        {
            using (KpmForm form = Open())
            {
                Find<DateTimePicker>(form, "kpmDateFr").Value = Day;
                // To falls one day before From, so Show finds nothing and each grid keeps only its
                // new-row slot.
                Find<DateTimePicker>(form, "kpmDateTo").Value = Day.AddDays(-1);
                Find<Button>(form, "Show").PerformClick();
                Assert.Equal(1, Find<DataGridView>(form, "kpmAnalysisLagna").Rows.Count);
                Assert.Equal(1, Find<DataGridView>(form, "kpmAnalysisSub").Rows.Count);
                Assert.Equal("0 lagna rows, 0 sub periods, 0 chosen.", Find<Label>(form, "kpmDataInfo").Text);
            }
        }

        [Fact]
        public void LagnaRowSelectionShowsItsSubPeriods()
        {
            using (KpmForm form = Open())
            {
                ShowMorning(form, Day);
                DataGridView lagna = Find<DataGridView>(form, "kpmAnalysisLagna");
                DataGridView sub = Find<DataGridView>(form, "kpmAnalysisSub");
                // lagnaList gives, for each lagna row, the index in subList of its first sub
                // period, so row r owns indices lagnaList[r] to lagnaList[r + 1] - 1.
                int[] lagnaList = (int[])Field(form, "lagnaList");
                int[] subList = (int[])Field(form, "subList");
                // Calls the private RowEnter handler as entering the third lagna row would; with
                // lagnaList[2] = 10 and lagnaList[3] = 14, subStart is 10, subEnd is 13 and the
                // sub grid shows four rows plus the new-row slot.
                Call(form, "kpmAnalysisLagna_RowEnter", lagna, new DataGridViewCellEventArgs(0, 2));
                Assert.Equal(lagnaList[2], Field(form, "subStart"));
                Assert.Equal(lagnaList[3] - 1, Field(form, "subEnd"));
                Assert.Equal(lagnaList[3] - lagnaList[2], sub.Rows.Count - 1);
                // The first sub period starts at its lagna row's time: sub cell 0 matches lagna
                // cell 3.
                Assert.Equal(lagna.Rows[2].Cells[3].Value, sub.Rows[0].Cells[0].Value);
                Assert.Contains((String)lagna.Rows[2].Cells[3].Value, Find<Label>(form, "kpmAnalysisSubLabel").Text);
                for (int r = 0; r < sub.Rows.Count - 1; r++)
                {
                    // Cell 4 mirrors subList as Y or N, coloured green or red, and cell 5 gives
                    // the reason, which begins with cusp 7.
                    Assert.Equal(subList[lagnaList[2] + r] == 1 ? "Y" : "N", sub.Rows[r].Cells[4].Value);
                    Assert.Equal(subList[lagnaList[2] + r] == 1 ? Color.Green : Color.Red, sub.Rows[r].Cells[4].Style.BackColor);
                    Assert.StartsWith("Cusp 7 ", (String)sub.Rows[r].Cells[5].Value);
                }
                // The new-row slot past the last lagna row has no sub periods.
                Call(form, "kpmAnalysisLagna_RowEnter", lagna, new DataGridViewCellEventArgs(0, lagna.Rows.Count - 1));
                // Entering the new-row slot clears the selection: subStart becomes -1 and the sub
                // grid is emptied.
                Assert.Equal(-1, Field(form, "subStart"));
                Assert.Equal(1, sub.Rows.Count);
            }
        }

        [Fact]
        public void TypingYOrNMarksTheSubAndRefreshesResults()
        {
            using (KpmForm form = Open())
            {
                ShowMorning(form, Day);
                DataGridView sub = Find<DataGridView>(form, "kpmAnalysisSub");
                DataGridView results = Find<DataGridView>(form, "kpmResultsSub");
                int nResults = results.Rows.Count;
                int r = 0;
                // Finds the first sub row marked N in the lagna row that Show left selected.
                while ((String)sub.Rows[r].Cells[4].Value != "N")
                    r++;
                // Typed in lower case; ending the edit turns it into an upper-case Y with a green
                // cell and adds one row to the results grid.
                sub.Rows[r].Cells[4].Value = "y";
                Call(form, "kpmAnalysisSub_CellEndEdit", sub, new DataGridViewCellEventArgs(4, r));
                Assert.Equal("Y", sub.Rows[r].Cells[4].Value);
                Assert.Equal(Color.Green, sub.Rows[r].Cells[4].Style.BackColor);
                Assert.Equal(nResults + 1, results.Rows.Count);
                // Marking it N again turns the cell red and takes the added result away, restoring
                // the earlier count.
                sub.Rows[r].Cells[4].Value = "n";
                Call(form, "kpmAnalysisSub_CellEndEdit", sub, new DataGridViewCellEventArgs(4, r));
                Assert.Equal(Color.Red, sub.Rows[r].Cells[4].Style.BackColor);
                Assert.Equal(nResults, results.Rows.Count);
            }
        }

        [Fact]
        public void ResultsSelectionMovesTheTimeAndFillsTheAnalysis()
        {
            using (KpmForm form = Open())
            {
                ShowMorning(form, Day);
                DataGridView results = Find<DataGridView>(form, "kpmResultsSub");
                DataGridView analysis = Find<DataGridView>(form, "kpmResultsTabAnalysisAnalysis");
                // Entering the second result row, index 1, moves the results time picker and the
                // chart to that row's moment.
                Call(form, "kpmResultsSub_RowEnter", results, new DataGridViewCellEventArgs(0, 1));
                DateTime moment = Find<DateTimePicker>(form, "kpmResultsSubTime").Value;
                // The picker's moment, formatted as dd-MM-yyyy HH:mm:ss, equals the row's date
                // cell and time cell joined by a space.
                Assert.Equal((String)results.Rows[1].Cells[0].Value + " " + results.Rows[1].Cells[1].Value, moment.ToString("dd-MM-yyyy HH:mm:ss"));
                Assert.Equal(moment, ((EphCalcPlanet)Field(form, "pChart")).localTime);
                // The analysis grid lists cusp 7, cusp 1 and Venus first, and both cusp rows are
                // decided Y at a chosen moment.
                Assert.Equal(new Object[] { "Cusp 7", "Cusp 1", "Ve (K)" }, new[] { analysis.Rows[0].Cells[0].Value, analysis.Rows[1].Cells[0].Value, analysis.Rows[2].Cells[0].Value });
                Assert.Equal("Y", analysis.Rows[0].Cells[4].Value);
                Assert.Equal("Y", analysis.Rows[1].Cells[4].Value);
                // The first remarks row begins with "Avoid", so the remarks for the event are
                // filled too.
                Assert.StartsWith("Avoid", (String)Find<DataGridView>(form, "kpmResultsRemarks").Rows[0].Cells[0].Value);
                Assert.Equal(moment.ToString("dd-MM-yyyy HH:mm:ss") + ": Y", Find<Label>(form, "kpmResultsInfo").Text);
            }
        }

        [Fact]
        public void ResultsTimeChangeRecalculatesTheAnalysis()
        {
            using (KpmForm form = Open())
            {
                DateTimePicker time = Find<DateTimePicker>(form, "kpmResultsSubTime");
                DataGridView analysis = Find<DataGridView>(form, "kpmResultsTabAnalysisAnalysis");
                EphCalcPlanet chart = (EphCalcPlanet)Field(form, "pChart");
                // Each change of the results picker recalculates the chart and the analysis grid,
                // without any button.
                time.Value = Day.AddHours(8);
                Object subLord = analysis.Rows[1].Cells[1].Value;
                // Steps a minute at a time until the sub lord in row 1, cusp 1, changes, so the
                // loop ends at the first minute of a new sub period.
                while (analysis.Rows[1].Cells[1].Value.Equals(subLord))
                    time.Value = time.Value.AddMinutes(1);
                Assert.Equal(time.Value, chart.localTime);
                // The shown sub lord equals the one computed from the chart's cusp 1 longitude,
                // tying the grid row to the recalculated chart.
                Assert.Equal(EphCalcPlanet.PlanetName[EphCalcPlanet.SubLord(chart.cuspLong[1])], analysis.Rows[1].Cells[1].Value);
                // The change comes within ten minutes of the start, which also bounds how long the
                // loop runs.
                Assert.True((chart.localTime - Day.AddHours(8)).TotalMinutes < 10);
            }
        }

        static Bitmap DrawChart(Label chart)
        {
            // Rendering at the label's own size keeps bitmap pixels at the label's coordinates, so
            // the boxes below map onto the drawing.
            Bitmap bmp = new Bitmap(chart.Width, chart.Height);
            chart.DrawToBitmap(bmp, new Rectangle(0, 0, chart.Width, chart.Height));
            return bmp;
        }

        static int DarkPixels(Bitmap bmp, Rectangle box)
        {
            int n = 0;
            for (int x = box.Left; x < box.Right; x++)
                for (int y = box.Top; y < box.Bottom; y++)
                    if (bmp.GetPixel(x, y).GetBrightness() < 0.5f)
                        n++;
            return n;
        }

        [Fact]
        public void ChartStyleRedrawsAndSouthPlacesThePlanetInItsSign()
        {
            using (KpmForm form = Open())
            {
                Label chart = Find<Label>(form, "kpmResultsChart");
                // 13-12-2026 06:00 at the default place: Saturn in Pisces (top left), nothing in Taurus.
                Find<DateTimePicker>(form, "kpmResultsSubTime").Value = Day.AddHours(6);
                Bitmap south = DrawChart(chart);
                // The label is split into a four by four grid of w by h boxes, the South chart's
                // sign cells; with a width of 400, w is 100 and the top-left box is read from 4 to
                // 95, skipping 4 pixels of border lines on each side.
                int w = chart.Width / 4, h = chart.Height / 4;
                // More than 20 dark pixels in the top-left box show planet text drawn there, not
                // just stray pixels.
                Assert.True(DarkPixels(south, new Rectangle(4, 4, w - 8, h - 8)) > 20);
                // The third box of the top row stays empty, so the South chart puts nothing in
                // that sign.
                Assert.Equal(0, DarkPixels(south, new Rectangle(2 * w + 4, 4, w - 8, h - 8)));
                Find<ComboBox>(form, "kpmOptionsChartStyle").SelectedIndex = 1;
                // Chart style is the combo index plus one, so index 1 gives style 2.
                Assert.Equal(2, Field(form, "chartStyle"));
                Bitmap north = DrawChart(chart);
                // The North drawing puts ink in the box that was blank, showing the label was
                // redrawn in the other style.
                Assert.True(DarkPixels(north, new Rectangle(2 * w + 4, 4, w - 8, h - 8)) > 0);
            }
        }

        [Fact]
        public void SaveAndLoadRoundTripWithNotes()
        {
            // A fresh name in the temp folder keeps runs apart and avoids loading a file left by
            // an earlier run.
            String file = Path.Combine(Path.GetTempPath(), "kpm-" + Guid.NewGuid().ToString("N") + ".dat");
            using (KpmForm form = Open())
            {
                Find<TextBox>(form, "kpmMuhuratName").Text = "Test Customer";
                Find<DateTimePicker>(form, "kpmDateFr").Value = new DateTime(2009, 3, 30);
                Find<DateTimePicker>(form, "kpmDateTo").Value = new DateTime(2009, 4, 2);
                Find<ComboBox>(form, "kpmLatDir").SelectedIndex = 1;
                Find<ComboBox>(form, "kpmTzUT").SelectedIndex = 1;
                Find<ComboBox>(form, "kpmEventName").SelectedIndex = 2;
                Find<RichTextBox>(form, "kpmRtfNotes").Text = "Call on Monday";
                // DialogAnswer is armed before the click, so its timer answers the modal save
                // dialog the click opens; disposing stops the timer afterwards.
                using (new DialogAnswer((FileDialog)Field(form, "kpmSaveFileDlg"), file))
                    Find<Button>(form, "kpmSaveMuhurat").PerformClick();
                // Saving also writes the notes to an .rtf file with the same base name beside the
                // data file.
                Assert.True(File.Exists(Path.ChangeExtension(file, "rtf")));

                Find<Button>(form, "kpmNewMuhurat").PerformClick();
                // New resets the form, putting the default text back into the name box.
                Assert.Equal("Customer Name", Find<TextBox>(form, "kpmMuhuratName").Text);
                // Every saved value is changed away here, so the later asserts prove Load restores
                // them.
                Find<DateTimePicker>(form, "kpmDateFr").Value = Day;
                Find<ComboBox>(form, "kpmLatDir").SelectedIndex = 0;
                Find<ComboBox>(form, "kpmTzUT").SelectedIndex = 0;
                Find<ComboBox>(form, "kpmEventName").SelectedIndex = 0;
                Find<RichTextBox>(form, "kpmRtfNotes").Text = "";
                using (new DialogAnswer((FileDialog)Field(form, "kpmOpenFileDlg"), file))
                    Find<Button>(form, "kpmLoadMuhurat").PerformClick();

                Assert.Equal("Test Customer", Find<TextBox>(form, "kpmMuhuratName").Text);
                Assert.Equal(new DateTime(2009, 3, 30), Find<DateTimePicker>(form, "kpmDateFr").Value.Date);
                Assert.Equal(new DateTime(2009, 4, 2), Find<DateTimePicker>(form, "kpmDateTo").Value.Date);
                // The From time comes back as six o'clock though this fact never set it.
                Assert.Equal(new TimeSpan(6, 0, 0), Find<DateTimePicker>(form, "kpmTimeFr").Value.TimeOfDay);
                Assert.Equal(1, Find<ComboBox>(form, "kpmLatDir").SelectedIndex);
                Assert.Equal(1, Find<ComboBox>(form, "kpmTzUT").SelectedIndex);
                Assert.Equal(new TimeSpan(5, 30, 0), Find<DateTimePicker>(form, "kpmTimeZone").Value.TimeOfDay);
                Assert.Equal("Entering a new house", Find<ComboBox>(form, "kpmEventName").Text);
                Assert.Equal("Call on Monday", Find<RichTextBox>(form, "kpmRtfNotes").Text.Trim());

                // A file naming an event that the list does not hold loads, keeping the chosen event.
                File.WriteAllText(file, File.ReadAllText(file).Replace("Entering a new house", "Naming a ship"));
                // The notes are cleared so their return can only come from the .rtf file.
                Find<RichTextBox>(form, "kpmRtfNotes").Text = "";
                using (new DialogAnswer((FileDialog)Field(form, "kpmOpenFileDlg"), file))
                    Find<Button>(form, "kpmLoadMuhurat").PerformClick();
                // The unknown event name leaves the chosen event as it was, while the notes still
                // load.
                Assert.Equal("Entering a new house", Find<ComboBox>(form, "kpmEventName").Text);
                Assert.Equal("Call on Monday", Find<RichTextBox>(form, "kpmRtfNotes").Text.Trim());
            }
        }

        [Fact]
        public void NotesPasteDtpeCutAndPaste()
        {
            using (KpmForm form = Open())
            {
                RichTextBox notes = Find<RichTextBox>(form, "kpmRtfNotes");
                ContextMenuStrip menu = notes.ContextMenuStrip;
                // An empty clipboard leaves Paste disabled when the menu opens.
                Clipboard.Clear();
                // The Opening handler sets which items are enabled, so it is called again after
                // each change of selection or clipboard.
                Call(form, "kpmNotesPopupMenu_Opening", menu, new System.ComponentModel.CancelEventArgs());
                Assert.False(menu.Items["NotesMenuPaste"].Enabled);
                Assert.False(menu.Items["NotesMenuCut"].Enabled);
                Find<DateTimePicker>(form, "kpmResultsSubTime").Value = Day.AddHours(7);
                // Pastes a line built from the results picker's moment, the place and the chosen
                // event, in that order.
                Call(form, "NotesMenuPasteDTPE_Click", null, EventArgs.Empty);
                Assert.Equal("Date: 13-12-2026  Time: 07:00:00  Place: Rakhial, Ahmedabad, Gujarat, India  Event: Marriage", notes.Text.Trim());
                // Selects the first five characters, the "Date:" label, so that Cut becomes
                // enabled.
                notes.Select(0, 5);
                Call(form, "kpmNotesPopupMenu_Opening", menu, new System.ComponentModel.CancelEventArgs());
                Assert.True(menu.Items["NotesMenuCut"].Enabled);
                Call(form, "NotesMenuCut_Click", null, EventArgs.Empty);
                Call(form, "kpmNotesPopupMenu_Opening", menu, new System.ComponentModel.CancelEventArgs());
                Assert.True(menu.Items["NotesMenuPaste"].Enabled);
                // Cut removed "Date:" from the start, leaving the space before the date first.
                Assert.StartsWith(" 13-12-2026", notes.Text);
                notes.Select(notes.TextLength, 0);
                // With the caret at the end, Paste appends the cut "Date:" text.
                Call(form, "NotesMenuPaste_Click", null, EventArgs.Empty);
                Assert.EndsWith("Date:", notes.Text.Trim());
            }
        }
    }
}
