/*
 * Edits the shared place table held by a GetPlace and saves it through GetPlace. The country and
 * state boxes and the name text narrow the table with GetPlace.Matches into the Places List.
 * listRows keeps each matching DataRow at the same index as its list entry, so choosing an entry
 * loads that row into the edit fields. Add, modify and delete change the table, then SaveAndList
 * writes the file and rebuilds the boxes and the list. The chosen row can also be copied into the
 * base settings as the default place.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using VedicBpBaseSettings;

namespace AstroGui
{
    /// <summary>
    /// The PlaceDB tab: browse the places, add, modify and delete them in the places file, show a
    /// time zone's offset, and make a place the default.
    /// </summary>
    public class PlaceDB
    {
        GetPlace pGetPlace;
        VedicBaseSettings pBaseSettings;
        /// <summary>
        /// Rows of the Places List in the list's order: entry i of cPlaceListDB is listRows[i].
        /// Both are cleared and refilled together only in PlaceTextChanged.
        /// </summary>
        ArrayList listRows = new ArrayList();
        ComboBox cCountryDB, cStateDB, cPlaceListDB, cLatitudeDirDB, cLongitudeDirDB, cTimeZoneList;
        TextBox cPlaceDB, cPlaceDBEdit;
        MaskedTextBox cLatitudeDB, cLongitudeDB;
        NumericUpDown cElevationDB;
        Label cTimeZoneTime, cInfoDB;

        public PlaceDB(Control page, GetPlace pGetPlace, VedicBaseSettings pBaseSettings)
        {
            this.pGetPlace = pGetPlace;
            this.pBaseSettings = pBaseSettings;
            // Each control is looked up by name anywhere under the page, and the [0] index throws
            // when a name is not there.
            cCountryDB = (ComboBox)page.Controls.Find("cCountryDB", true)[0];
            cStateDB = (ComboBox)page.Controls.Find("cStateDB", true)[0];
            cPlaceListDB = (ComboBox)page.Controls.Find("cPlaceListDB", true)[0];
            cLatitudeDirDB = (ComboBox)page.Controls.Find("cLatitudeDirDB", true)[0];
            cLongitudeDirDB = (ComboBox)page.Controls.Find("cLongitudeDirDB", true)[0];
            cTimeZoneList = (ComboBox)page.Controls.Find("cTimeZoneList", true)[0];
            cPlaceDB = (TextBox)page.Controls.Find("cPlaceDB", true)[0];
            cPlaceDBEdit = (TextBox)page.Controls.Find("cPlaceDBEdit", true)[0];
            cLatitudeDB = (MaskedTextBox)page.Controls.Find("cLatitudeDB", true)[0];
            cLongitudeDB = (MaskedTextBox)page.Controls.Find("cLongitudeDB", true)[0];
            cElevationDB = (NumericUpDown)page.Controls.Find("cElevationDB", true)[0];
            cTimeZoneTime = (Label)page.Controls.Find("cTimeZoneTime", true)[0];
            cInfoDB = (Label)page.Controls.Find("cInfoDB", true)[0];
            // The list holds the IDs of this machine's time zones, and a place's zone is stored
            // and looked up by that ID.
            cTimeZoneList.Items.Clear();
            foreach (TimeZoneInfo tz in TimeZoneInfo.GetSystemTimeZones())
                cTimeZoneList.Items.Add(tz.Id);
            cLatitudeDirDB.SelectedIndex = 0;
            cLongitudeDirDB.SelectedIndex = 0;
            pGetPlace.FillCountries(cCountryDB);
        }

        /// <summary>A zone's UTC offset at a moment.</summary>
        public static TimeSpan ZoneOffset(String tzId, DateTime when)
        {
            // Throws for an ID the system does not know. The offset depends on the moment, so a
            // zone with daylight saving gives different values in summer and winter.
            return TimeZoneInfo.FindSystemTimeZoneById(tzId).GetUtcOffset(when);
        }

        public void CountryChanged()
        {
            pGetPlace.FillStates(cCountryDB, cStateDB);
            PlaceTextChanged();
        }

        public void StateChanged()
        {
            PlaceTextChanged();
        }

        public void PlaceTextChanged()
        {
            // Empty text lists every place of the chosen country and state, because any name
            // starts with it. With no country or state chosen nothing matches, because a row's
            // value never equals a null choice.
            cPlaceListDB.Items.Clear();
            listRows.Clear();
            foreach (DataRow row in pGetPlace.placeTable.Rows)
                if (pGetPlace.Matches(row, cCountryDB, cStateDB, cPlaceDB.Text))
                {
                    listRows.Add(row);
                    cPlaceListDB.Items.Add(row["Name"]);
                }
            cInfoDB.Text = listRows.Count + " places";
        }

        public void PlaceListItemChanged()
        {
            if (cPlaceListDB.SelectedIndex < 0)
                return;
            DataRow row = (DataRow)listRows[cPlaceListDB.SelectedIndex];
            cPlaceDBEdit.Text = row["Name"].ToString();
            cLatitudeDB.Text = row["Latitude"].ToString();
            cLatitudeDirDB.SelectedItem = row["LatDir"].ToString();
            cLongitudeDB.Text = row["Longitude"].ToString();
            cLongitudeDirDB.SelectedItem = row["LongDir"].ToString();
            // A stored zone ID that this machine's list lacks is added first, so that selecting it
            // below takes effect.
            if (!cTimeZoneList.Items.Contains(row["TimeZone"].ToString()))
                cTimeZoneList.Items.Add(row["TimeZone"].ToString());
            cTimeZoneList.SelectedItem = row["TimeZone"].ToString();
            // Elevation is stored as text, and this turns it back into the number that FillRow
            // wrote with Value.ToString().
            cElevationDB.Value = Convert.ToDecimal(row["Elevation"]);
        }

        public void TimeZoneListChanged()
        {
            if (cTimeZoneList.SelectedItem == null)
                return;
            TimeSpan offset = ZoneOffset(cTimeZoneList.SelectedItem.ToString(), DateTime.Now);
            // Duration drops the sign so that it can be written in front: an offset of minus five
            // and a half hours shows as -05:30:00.
            cTimeZoneTime.Text = (offset < TimeSpan.Zero ? "-" : "+") + offset.Duration().ToString();
        }

        /// <summary>Copies the edit fields into the row; false, with a message, for an empty name.</summary>
        Boolean FillRow(DataRow row)
        {
            // Both a name and a time zone are required. Country and state are not touched here, so
            // a modified place keeps its own.
            if (cPlaceDBEdit.Text.Trim().Length == 0 || cTimeZoneList.SelectedItem == null)
            {
                cInfoDB.Text = "Enter the place name and select its time zone";
                return false;
            }
            row["Name"] = cPlaceDBEdit.Text.Trim();
            row["Latitude"] = cLatitudeDB.Text;
            row["LatDir"] = cLatitudeDirDB.Text;
            row["Longitude"] = cLongitudeDB.Text;
            row["LongDir"] = cLongitudeDirDB.Text;
            row["TimeZone"] = cTimeZoneList.SelectedItem.ToString();
            row["Elevation"] = cElevationDB.Value.ToString();
            return true;
        }

        /// <summary>
        /// SavePlaces writes the file and refills the PlaceSelect country box, and this tab's box
        /// is refilled here. PlaceTextChanged rebuilds listRows so that list indexes match the
        /// table after a row is added or removed. The message is set last because PlaceTextChanged
        /// overwrites cInfoDB with the count.
        /// </summary>
        void SaveAndList(String done)
        {
            pGetPlace.SavePlaces();
            pGetPlace.FillCountries(cCountryDB);
            PlaceTextChanged();
            cInfoDB.Text = done;
        }

        public void AddPlace()
        {
            if (cCountryDB.SelectedItem == null || cStateDB.SelectedItem == null)
            {
                cInfoDB.Text = "Select the country and the state of the new place";
                return;
            }
            // NewRow only gives the row the table's columns. The row joins the table at Rows.Add,
            // so a row that fails FillRow is dropped.
            DataRow row = pGetPlace.placeTable.NewRow();
            row["Country"] = cCountryDB.SelectedItem;
            row["State"] = cStateDB.SelectedItem;
            if (!FillRow(row))
                return;
            pGetPlace.placeTable.Rows.Add(row);
            SaveAndList("Added " + row["Name"]);
        }

        /// <summary>The place chosen in the Places List; null, with a message, when there is none.</summary>
        DataRow ChosenRow()
        {
            if (cPlaceListDB.SelectedIndex < 0)
            {
                cInfoDB.Text = "Select a place from the Places List";
                return null;
            }
            return (DataRow)listRows[cPlaceListDB.SelectedIndex];
        }

        public void ModifyPlace()
        {
            DataRow row = ChosenRow();
            if (row == null)
                return;
            // The row from ChosenRow is still in the table, so FillRow changes it in place and the
            // save writes the change.
            if (!FillRow(row))
                return;
            SaveAndList("Modified " + row["Name"]);
        }

        public void DeletePlace()
        {
            DataRow row = ChosenRow();
            if (row == null)
                return;
            // The name is read before the row leaves the table, for use in the message.
            String name = row["Name"].ToString();
            pGetPlace.placeTable.Rows.Remove(row);
            SaveAndList("Deleted " + name);
        }

        public void UpdateDefaultPlace()
        {
            DataRow row = ChosenRow();
            if (row == null)
                return;
            // The name takes the same Name, State, Country form that the form's place selection
            // builds. kpmDefaultPlace_Click later passes these fields to SetDataPlace.
            pBaseSettings.defPlaceName = row["Name"] + ", " + row["State"] + ", " + row["Country"];
            pBaseSettings.defLatitude = row["Latitude"].ToString();
            pBaseSettings.defLatDir = row["LatDir"].ToString();
            pBaseSettings.defLongitude = row["Longitude"].ToString();
            pBaseSettings.defLongDir = row["LongDir"].ToString();
            pBaseSettings.defTimeZone = row["TimeZone"].ToString();
            pBaseSettings.Save();
            cInfoDB.Text = "Default place: " + pBaseSettings.defPlaceName;
        }
    }
}
