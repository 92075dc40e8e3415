using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static KpMuhuart.Tests.FormHelper;

namespace KpMuhuart.Tests
{
    public class FormTests
    {
        static readonly DateTime Day = new DateTime(2026, 12, 13);

        [Fact]
        public void StartShowsSevenTabs()
        {
            using (KpmForm form = Open())
            {
                TabControl tabs = Find<TabControl>(form, "kpmTabControl");
                String[] names = new String[tabs.TabPages.Count];
                for (int i = 0; i < names.Length; i++)
                    names[i] = tabs.TabPages[i].Text;
                Assert.Equal(new[] { "Data", "Analysis", "Results", "Notes", "PlaceSelect", "PlaceDB", "Help" }, names);
                Assert.NotNull(form.Icon);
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
                int nYes = Array.FindAll(subList, v => v == 1).Length;
                Assert.True(nRows > 3);
                Assert.Equal("06:00:00", lagna.Rows[0].Cells[3].Value);
                for (int r = 1; r < nRows; r++)
                    Assert.True(String.CompareOrdinal((String)lagna.Rows[r - 1].Cells[3].Value, (String)lagna.Rows[r].Cells[3].Value) < 0);
                Assert.All(subList, v => Assert.True(v == 1 || v == -1));
                Assert.Equal(nYes, Find<DataGridView>(form, "kpmResultsSub").Rows.Count - 1);
                Assert.Equal(nRows + " lagna rows, " + subList.Length + " sub periods, " + nYes + " chosen.", Find<Label>(form, "kpmDataInfo").Text);
            }
        }
    }
}
