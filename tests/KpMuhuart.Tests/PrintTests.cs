/*
 * Prints muhurat reports from the results tab and checks the PDFs by extracting them with the
 * external pdftotext and pdfimages tools, which must be on the PATH. Sub-period report rows are
 * picked out by their leading date. Their count is compared with the form's subList, where an
 * entry of 1 marks a favourable sub-period. The chart print is checked for its analysis lines and
 * for an embedded image 600 by 360 in size.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EphCalc;
using Xunit;
using static KpMuhuart.Tests.FormHelper;

namespace KpMuhuart.Tests
{
    public class PrintTests
    {
        static String PdfText(String file)
        {
            // -layout keeps column spacing, and "-" sends the text to standard output. Reading it
            // fully before WaitForExit stops a full pipe from blocking the child.
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            String text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        static String[] Rows(String text)
        {
            // Only lines that begin with the test date are data rows, so headers and footers drop
            // out.
            return text.Split('\n').Where(l => l.StartsWith("13-12-2026")).ToArray();
        }

        [Fact]
        public void PrintSubAndPrintSubYesListTheSubPeriods()
        {
            using (KpmForm form = Open())
            {
                ShowMorning(form, new DateTime(2026, 12, 13));
                Find<TabControl>(form, "kpmTabControl").SelectedIndex = 2;
                int[] subList = (int[])Field(form, "subList");
                // Report names carry the chart moment as yyyy-MM-dd_HH-mm-ss. Deleting first means
                // a file left over from an earlier run cannot satisfy the checks.
                String moment = ((DateTime)((EphCalcPlanet)Field(form, "pChart")).GetDateTime()).ToString("yyyy-MM-dd_HH-mm-ss");
                File.Delete("Reports/Muhurat_Sub_" + moment + ".pdf");
                File.Delete("Reports/Muhurat_Sub_F_" + moment + ".pdf");
                Find<Button>(form, "kpmResultsPrintSub").PerformClick();
                Find<Button>(form, "kpmResultsPrintSubYes").PerformClick();
                Assert.Equal("Ready.", Find<Label>(form, "kpmResultsInfo").Text);

                String[] all = Rows(PdfText("Reports/Muhurat_Sub_" + moment + ".pdf"));
                String[] yes = Rows(PdfText("Reports/Muhurat_Sub_F_" + moment + ".pdf"));
                Assert.Equal(subList.Length, all.Length);
                // The filtered report must hold exactly one row for each favourable subList entry.
                Assert.Equal(subList.Count(v => v == 1), yes.Length);
                // Strictly fewer rows shows that the filter removed some N rows.
                Assert.True(yes.Length < all.Length);
                Assert.Contains(all, l => l.Contains(" N ") && l.Contains("Cusp 7"));
                Assert.All(yes, l => Assert.Contains(" Y ", l));
                // The first sub-period listed starts at 06:00:00 on the test day.
                Assert.StartsWith("13-12-2026   06:00:00", all[0]);
            }
        }

        [Fact]
        public void PrintChartWritesTheChartAndTheAnalysis()
        {
            using (KpmForm form = Open())
            {
                ShowMorning(form, new DateTime(2026, 12, 13));
                Find<TabControl>(form, "kpmTabControl").SelectedIndex = 2;
                DataGridView results = Find<DataGridView>(form, "kpmResultsSub");
                // Entering row 0 sets kpmResultsSubTime, whose value names the chart file read
                // below.
                Call(form, "kpmResultsSub_RowEnter", results, new DataGridViewCellEventArgs(0, 0));
                String moment = Find<DateTimePicker>(form, "kpmResultsSubTime").Value.ToString("yyyy-MM-dd_HH-mm-ss");
                String file = "Reports/Muhurat_Chart_" + moment + ".pdf";
                File.Delete(file);
                Find<Button>(form, "kpmResultsPrint").PerformClick();
                String text = PdfText(file);
                Assert.Contains("Analysis: Marriage: Y", text);
                Assert.Contains("Cusp 7", text);
                Assert.Contains("Ve (K)", text);
                Assert.Contains("Remarks: Avoid Rahu kalam", text);
                Assert.Contains("End of report", text);
                // pdfimages -list prints one line per image, with width and height columns, so
                // "600   360" checks the chart picture's size.
                Process p = Process.Start(new ProcessStartInfo("pdfimages", "-list \"" + file + "\"") { RedirectStandardOutput = true, UseShellExecute = false });
                String images = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Contains("600   360", images);
            }
        }
    }
}
