using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace AstroGui
{
    /// <summary>
    /// The PlaceSelect tab: country, then state, then two or more letters list the matching places.
    /// It also keeps the places file (a DataSet's XML) that the PlaceDB tab edits.
    /// </summary>
    public class GetPlace
    {
        public DataTable placeTable;
        public String placesFile;
        ComboBox cCountry;
        ComboBox cState;
        TextBox cPlace;
        DataGridView cDataView;
        Label cInfo;

        public GetPlace(Control page, String placesFile)
        {
            cCountry = (ComboBox)page.Controls.Find("cCountry", true)[0];
            cState = (ComboBox)page.Controls.Find("cState", true)[0];
            cPlace = (TextBox)page.Controls.Find("cPlace", true)[0];
            cDataView = (DataGridView)page.Controls.Find("cDataView", true)[0];
            cInfo = (Label)page.Controls.Find("cInfo", true)[0];
            this.placesFile = placesFile;
            DataSet ds = new DataSet("Places");
            placeTable = ds.Tables.Add("Place");
            foreach (String col in new String[] { "Country", "State", "Name", "Latitude", "LatDir", "Longitude", "LongDir", "TimeZone", "Elevation" })
                placeTable.Columns.Add(col);
            ds.ReadXml(placesFile);
            FillCountries(cCountry);
        }

        public void SavePlaces()
        {
            placeTable.DataSet.WriteXml(placesFile);
            FillCountries(cCountry);
        }

        /// <summary>Fills a country box with the countries of the places, keeping its choice.</summary>
        public void FillCountries(ComboBox box)
        {
            Object sel = box.SelectedItem;
            box.Items.Clear();
            foreach (DataRow row in placeTable.Rows)
                if (!box.Items.Contains(row["Country"]))
                    box.Items.Add(row["Country"]);
            if (sel != null && box.Items.Contains(sel))
                box.SelectedItem = sel;
        }

        /// <summary>Fills a state box with the states of the chosen country, keeping its choice.</summary>
        public void FillStates(ComboBox country, ComboBox box)
        {
            Object sel = box.SelectedItem;
            box.Items.Clear();
            foreach (DataRow row in placeTable.Rows)
                if (row["Country"].Equals(country.SelectedItem) && !box.Items.Contains(row["State"]))
                    box.Items.Add(row["State"]);
            if (sel != null && box.Items.Contains(sel))
                box.SelectedItem = sel;
        }

        /// <summary>True for a place of the chosen country and state whose name starts with the text.</summary>
        public Boolean Matches(DataRow row, ComboBox country, ComboBox state, String text)
        {
            return row["Country"].Equals(country.SelectedItem) && row["State"].Equals(state.SelectedItem)
                && row["Name"].ToString().StartsWith(text, StringComparison.OrdinalIgnoreCase);
        }

        public DataTable FindPlaces(ComboBox country, ComboBox state, String text)
        {
            DataTable found = placeTable.Clone();
            foreach (DataRow row in placeTable.Rows)
                if (Matches(row, country, state, text))
                    found.ImportRow(row);
            return found;
        }

        public void CountryChanged()
        {
            FillStates(cCountry, cState);
            PlaceTextChanged();
        }

        public void StateChanged()
        {
            PlaceTextChanged();
        }

        public void PlaceTextChanged()
        {
            if (cPlace.Text.Length < 2)
            {
                cDataView.DataSource = null;
                cInfo.Text = "Enter at least the first two characters of the place";
                return;
            }
            DataTable found = FindPlaces(cCountry, cState, cPlace.Text);
            cDataView.DataSource = found;
            cInfo.Text = found.Rows.Count + " places found. Select one row and click Select.";
        }
    }
}
