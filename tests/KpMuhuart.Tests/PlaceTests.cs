/*
 * Drives the place controls of KpmForm through xUnit tests. The search tab lists the places that
 * match a country, a state and at least two typed letters, and copies a chosen row into the data
 * tab. The database tab adds, renames, deletes and sets a default place, and each result is
 * checked by reading Places.xml straight from disk. Each test instance snapshots Places.xml and
 * Settings.xml when it is built and writes them back in Dispose, so edits made by one test do not
 * reach the next.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using VedicBpBaseSettings;
using Xunit;
using static KpMuhuart.Tests.FormHelper;

namespace KpMuhuart.Tests
{
    /// <summary>The place tabs; each test puts the shipped places and settings files back.</summary>
    public class PlaceTests : IDisposable
    {
        static readonly String Places = Path.Combine(VedicBaseSettings.DataDir, "Places.xml");
        static readonly String Settings = Path.Combine(VedicBaseSettings.DataDir, "Settings.xml");
        /// <summary>
        /// Field initializers run on every construction, and xUnit builds a new instance for each
        /// test, so this snapshot is taken before that test changes anything.
        /// </summary>
        readonly String placesKept = File.ReadAllText(Places);
        readonly String settingsKept = File.ReadAllText(Settings);

        public void Dispose()
        {
            // xUnit calls Dispose after each test whether its assertions passed or failed, so the
            // shipped contents come back either way.
            File.WriteAllText(Places, placesKept);
            File.WriteAllText(Settings, settingsKept);
        }

        /// <summary>
        /// The file is reloaded on every call, so it sees what the form has just saved. The match
        /// is on a Name element's whole text, so "Zalod" is not found inside "Zalod Town".
        /// </summary>
        static bool PlaceInFile(String name)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(Places);
            foreach (XmlNode xName in xDoc.SelectNodes("/Places/Place/Name"))
                if (xName.InnerText == name)
                    return true;
            return false;
        }

        /// <summary>
        /// The grid is read right after this returns, so the form has to refresh its list on these
        /// property changes alone, with no button press.
        /// </summary>
        static void ChoosePlace(KpmForm form, String country, String state, String text)
        {
            Find<ComboBox>(form, "cCountry").SelectedItem = country;
            Find<ComboBox>(form, "cState").SelectedItem = state;
            Find<TextBox>(form, "cPlace").Text = text;
        }

        [Fact]
        public void PlaceSelectListsMatchingPlacesAndSelectFillsTheDataTab()
        {
            using (KpmForm form = Open())
            {
                // Tab 4 holds the place search controls; a successful select switches back to tab
                // 0, as checked further down.
                Find<TabControl>(form, "kpmTabControl").SelectedIndex = 4;
                DataGridView view = Find<DataGridView>(form, "cDataView");
                // One letter is below the search minimum, so the grid stays empty and cInfo asks
                // for two characters.
                ChoosePlace(form, "India", "Gujarat", "A");
                Assert.Equal(0, view.Rows.Count);
                Assert.Contains("two characters", Find<Label>(form, "cInfo").Text);
                ChoosePlace(form, "India", "Gujarat", "Ah");
                // "Ah" matches both Ahmedabad entries in Gujarat, and they are expected in this
                // order.
                Assert.Equal(new Object[] { "Ahmedabad", "Ahmedabad, Maninagar" }, new[] { view.Rows[0].Cells["Name"].Value, view.Rows[1].Cells["Name"].Value });
                // With no row selected, pressing select only reports "Select one row".
                view.ClearSelection();
                Find<Button>(form, "cSelectPlace").PerformClick();
                Assert.Contains("Select one row", Find<Label>(form, "cInfo").Text);
                view.Rows[1].Selected = true;
                Find<Button>(form, "cSelectPlace").PerformClick();
                // The filled name joins place, state and country with commas, and the coordinates
                // appear in the DDD:MM:SS mask.
                Assert.Equal("Ahmedabad, Maninagar, Gujarat, India", Find<TextBox>(form, "kpmPlaceName").Text);
                Assert.Equal("022:59:00", Find<MaskedTextBox>(form, "kpmLatitude").Text);
                Assert.Equal("072:36:00", Find<MaskedTextBox>(form, "kpmLongitude").Text);
                Assert.Equal(0, Find<TabControl>(form, "kpmTabControl").SelectedIndex);

                // A zone west of UT: New York in December is 05:00 West.
                Find<TabControl>(form, "kpmTabControl").SelectedIndex = 4;
                // The date is set before the place is chosen, so the zone offset is worked out for
                // a December date.
                Find<DateTimePicker>(form, "kpmDateFr").Value = new DateTime(2026, 12, 13);
                ChoosePlace(form, "USA", "New York", "New");
                view.Rows[0].Selected = true;
                Find<Button>(form, "cSelectPlace").PerformClick();
                // The offset is held as a positive time of day, with its direction in kpmTzUT, so
                // 05:00 West reads as 5 hours rather than -5.
                Assert.Equal(new TimeSpan(5, 0, 0), Find<DateTimePicker>(form, "kpmTimeZone").Value.TimeOfDay);
                Assert.Equal("West of UT", Find<ComboBox>(form, "kpmTzUT").Text);
                Assert.Equal("W", Find<ComboBox>(form, "kpmLongDir").Text);
            }
        }

        [Fact]
        public void PlaceDbAddModifyDeleteAreKeptInThePlacesFile()
        {
            using (KpmForm form = Open())
            {
                // Tab 5 holds the place database editor.
                Find<TabControl>(form, "kpmTabControl").SelectedIndex = 5;
                ComboBox list = Find<ComboBox>(form, "cPlaceListDB");
                TextBox edit = Find<TextBox>(form, "cPlaceDBEdit");
                Find<ComboBox>(form, "cCountryDB").SelectedItem = "India";
                Find<ComboBox>(form, "cStateDB").SelectedItem = "Gujarat";
                edit.Text = "";
                Find<Button>(form, "cAddPlace").PerformClick();
                Assert.Contains("Enter the place name", Find<Label>(form, "cInfoDB").Text);

                edit.Text = "Zalod";
                Find<MaskedTextBox>(form, "cLatitudeDB").Text = "022:43:00";
                Find<MaskedTextBox>(form, "cLongitudeDB").Text = "074:09:00";
                // Picking a zone name shows its UT offset, +05:30:00 for Asia/Kolkata.
                Find<ComboBox>(form, "cTimeZoneList").SelectedItem = "Asia/Kolkata";
                Assert.Equal("+05:30:00", Find<Label>(form, "cTimeZoneTime").Text);
                Find<Button>(form, "cAddPlace").PerformClick();
                Assert.True(PlaceInFile("Zalod"));
                // The new place is found by the search tab without reopening the form, so adding
                // also refreshes what the search reads.
                ChoosePlace(form, "India", "Gujarat", "Za");
                Assert.Equal("Zalod", Find<DataGridView>(form, "cDataView").Rows[0].Cells["Name"].Value);

                // cPlaceDB filters the database list, and selecting index 0 loads that entry into
                // the edit fields, as the latitude check shows.
                Find<TextBox>(form, "cPlaceDB").Text = "Za";
                list.SelectedIndex = 0;
                Assert.Equal("022:43:00", Find<MaskedTextBox>(form, "cLatitudeDB").Text);
                edit.Text = "Zalod Town";
                // Modify renames the entry in place, so the old name is gone from the file.
                Find<Button>(form, "cModifyPlace").PerformClick();
                Assert.True(PlaceInFile("Zalod Town"));
                Assert.False(PlaceInFile("Zalod"));

                list.SelectedIndex = 0;
                // Delete removes only the selected entry, and Surat, another Gujarat place, must
                // remain.
                Find<Button>(form, "cDeletePlaceDB").PerformClick();
                Assert.False(PlaceInFile("Zalod Town"));
                Assert.True(PlaceInFile("Surat"));
            }
        }

        [Fact]
        public void DefaultPlaceIsSavedAndDefFillsItIn()
        {
            using (KpmForm form = Open())
            {
                Find<TabControl>(form, "kpmTabControl").SelectedIndex = 5;
                Find<ComboBox>(form, "cCountryDB").SelectedItem = "India";
                Find<ComboBox>(form, "cStateDB").SelectedItem = "Gujarat";
                Find<TextBox>(form, "cPlaceDB").Text = "Su";
                Find<ComboBox>(form, "cPlaceListDB").SelectedIndex = 0;
                // The form is disposed here, so the second Open has to read the default back from
                // disk.
                Find<Button>(form, "cSetDefaultPlaceDB").PerformClick();
            }
            using (KpmForm form = Open())
            {
                // The name is cleared first, so the assertion shows the default button filled it
                // rather than leftover startup text.
                Find<TextBox>(form, "kpmPlaceName").Text = "";
                Find<Button>(form, "kpmDefaultPlace").PerformClick();
                Assert.Equal("Surat, Gujarat, India", Find<TextBox>(form, "kpmPlaceName").Text);
                Assert.Equal("021:10:00", Find<MaskedTextBox>(form, "kpmLatitude").Text);
                Assert.Equal("072:50:00", Find<MaskedTextBox>(form, "kpmLongitude").Text);
                // Surat's zone is expected as 5 hours 30 minutes.
                Assert.Equal(new TimeSpan(5, 30, 0), Find<DateTimePicker>(form, "kpmTimeZone").Value.TimeOfDay);
            }
        }
    }
}
