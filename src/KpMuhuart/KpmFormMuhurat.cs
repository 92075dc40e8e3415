/*
 * Drives the form's muhurat search on one shared EphCalcPlanet. InitApplicationData builds the
 * chart, the event analysis, both chart drawers and the place tabs. Show_Click then scans the
 * ascendant's sub periods over the chosen dates and hours, judges each sub at its start, and fills
 * the lagna, sub and results tables from the stored transit. subList holds each sub's decision (1
 * yes, -1 no) and lagnaList holds each lagna row's first sub; the result views read both. Every
 * later calculation resets pChart to the Data tab's place and a new moment.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using EphCalc;
using AstroGui;
using MuhuratAnalysis;
using VedicBpBaseSettings;

namespace KpMuhuart
{
    public partial class KpmForm
    {
        void InitApplicationData()
        {
            // pChart is made before the two chart drawers, which keep a reference to it and draw
            // whatever it last calculated. pGetPlace is made before pPlaceDB, which edits its
            // table.
            pBaseSettings = new VedicBaseSettings();
            pChart = new EphCalcPlanet();
            pMuhuratAnalysis = new CMuhuratAnalysis(Path.Combine(VedicBaseSettings.DataDir, "Events.xml"));
            pChartSI = new AstroChartSouth(pChart);
            pChartNI = new AstroChartNorth(pChart);
            pGetPlace = new GetPlace(kpmPlaceSelect, Path.Combine(VedicBaseSettings.DataDir, "Places.xml"));
            pPlaceDB = new PlaceDB(kpmPlaceDB, pGetPlace, pBaseSettings);
            foreach (String name in pMuhuratAnalysis.GetEventNames())
                kpmEventName.Items.Add(name);
            // SelectedIndex 0 needs a non-empty list, so the event file has to give at least one
            // event name.
            kpmEventName.SelectedIndex = 0;
            kpmLatDir.SelectedIndex = 0;
            kpmLongDir.SelectedIndex = 0;
            kpmTzUT.SelectedIndex = 0;
            kpmOptionsChartStyle.SelectedIndex = 0;
            // -1 marks that no lagna row is chosen in the sub table.
            subStart = -1;
            // Calculates and shows the analysis for the moment already in kpmResultsSubTime.
            UpdateMuhuratChartAnalysis();
        }

        /// <summary>Sets pChart to a moment at the Data tab's place and time zone.</summary>
        void SetChartPlace(DateTime moment)
        {
            // The time zone picker holds the size of the offset as a time of day, and kpmTzUT
            // holds its side. For example, 05:30 with index 1 gives -5.5 hours, which
            // EphCalcPlanet takes as West of UT.
            double tz = kpmTimeZone.Value.TimeOfDay.TotalHours;
            pChart.SetData(moment,
                EphCalcPlanet.ParseDms(kpmLatitude.Text, kpmLatDir.SelectedIndex == 1),
                EphCalcPlanet.ParseDms(kpmLongitude.Text, kpmLongDir.SelectedIndex == 1),
                kpmTzUT.SelectedIndex == 1 ? -tz : tz, kpmPlaceName.Text);
        }

        void Show_Click(object sender, System.EventArgs e)
        {
            sLagnaTransit tr;
            String reason = null;
            int nYes = 0;
            kpmDataInfo.Text = "Calculating..";
            // Refresh paints the message now, before the scan holds the thread.
            kpmDataInfo.Refresh();
            eventId = kpmEventName.SelectedIndex;
            // Sets the place and time zone, which LagnaScan uses for every moment it tries.
            SetChartPlace(kpmDateFr.Value);
            pTransit = pChart.LagnaScan(kpmDateFr.Value, kpmDateTo.Value, kpmTimeFr.Value, kpmTimeTo.Value);
            // Unboxing gives a copy of the struct, but its arrays are shared with pTransit. The
            // reasons written below are therefore seen by the later table updates.
            tr = (sLagnaTransit)pTransit;
            // Each sub period is judged by the event's rules at its start.
            subList = new int[tr.subList.Length];
            for (int i = 0; i < subList.Length; i++)
            {
                // Moves the shared chart to the sub's start and recalculates it, so the analysis
                // judges the ascendant and planets of that moment.
                pChart.localTime = tr.subList[i].startTime;
                pChart.Calculate();
                subList[i] = pMuhuratAnalysis.GetEventDecision(pMuhuratAnalysis.GetEventAnalysis(pChart, eventId), eventId, out reason) ? 1 : -1;
                tr.subList[i].reason = reason;
                if (subList[i] == 1)
                    nYes++;
            }
            nLagnaItems = tr.lagnaStart.Length;
            lagnaList = tr.lagnaStart;
            lagnaFilterList = new bool[nLagnaItems];
            kpmAnalysisLagna.Rows.Clear();
            for (int l = 0; l < nLagnaItems; l++)
            {
                sLagnaSub s = tr.subList[lagnaList[l]];
                // A lagna row runs up to the next row's first sub, and the last row runs to the
                // end. With lagnaList 0, 3, 5 and 7 subs, the rows cover 0..2, 3..4 and 5..6. A
                // row turns green when any of its subs was chosen.
                int lEnd = l + 1 < nLagnaItems ? lagnaList[l + 1] : subList.Length;
                for (int i = lagnaList[l]; i < lEnd; i++)
                    lagnaFilterList[l] = lagnaFilterList[l] || subList[i] == 1;
                int row = kpmAnalysisLagna.Rows.Add(EphCalcPlanet.SignName[s.sign], EphCalcPlanet.PlanetName[s.signLord],
                    EphCalcPlanet.PlanetName[s.starLord], s.startTime.ToString("HH:mm:ss"), s.startTime.ToString("dd-MM-yyyy"));
                if (lagnaFilterList[l])
                    kpmAnalysisLagna.Rows[row].DefaultCellStyle.BackColor = Color.LightGreen;
            }
            kpmAnalysisInfo.Rows.Clear();
            foreach (String line in pMuhuratAnalysis.GetEventInfo(eventId))
                kpmAnalysisInfo.Rows.Add(line);
            // Shows the subs of the first lagna row. With no rows the index is out of range and
            // the table is left empty.
            UpdateAnalysisSubTable(0);
            UpdateResultsSubTable();
            // The Results tab shows the first chosen muhurat, or the From date at the From time.
            kpmResultsSubTime.Value = kpmDateFr.Value.Date + kpmTimeFr.Value.TimeOfDay;
            // Replaces the time set just above whenever at least one sub was chosen.
            UpdateResultsSubSelection(0);
            UpdateMuhuratChartAnalysis();
            kpmDataInfo.Text = nLagnaItems + " lagna rows, " + subList.Length + " sub periods, " + nYes + " chosen.";
        }

        void UpdateAnalysisSubTable(int selInd)
        {
            kpmAnalysisSub.Rows.Clear();
            if (selInd < 0 || selInd >= nLagnaItems)
            {
                subStart = -1;
                kpmAnalysisSubLabel.Text = "Sub level analysis";
                return;
            }
            sLagnaSub[] subs = ((sLagnaTransit)pTransit).subList;
            subStart = lagnaList[selInd];
            // subStart and subEnd bound the row's subs, both inclusive. With lagnaList 0, 3, 5 and
            // 7 subs, selInd 2 gives 5 and 6.
            subEnd = (selInd + 1 < nLagnaItems ? lagnaList[selInd + 1] : subList.Length) - 1;
            for (int i = subStart; i <= subEnd; i++)
            {
                int row = kpmAnalysisSub.Rows.Add(subs[i].startTime.ToString("HH:mm:ss"), EphCalcPlanet.PlanetName[subs[i].signLord],
                    EphCalcPlanet.PlanetName[subs[i].starLord], EphCalcPlanet.PlanetName[subs[i].subLord],
                    subList[i] == 1 ? "Y" : (subList[i] == -1 ? "N" : ""), subs[i].reason);
                // A 0 is left blank. Every sub judged by Show_Click has 1 or -1, shown as a green
                // or red decision cell.
                if (subList[i] != 0)
                    kpmAnalysisSub.Rows[row].Cells[4].Style.BackColor = subList[i] == 1 ? Color.Green : Color.Red;
            }
            kpmAnalysisSubLabel.Text = "Sub level analysis: " + EphCalcPlanet.SignName[subs[subStart].sign] + " "
                + EphCalcPlanet.PlanetName[subs[subStart].starLord] + " from " + subs[subStart].startTime.ToString("dd-MM-yyyy HH:mm:ss");
        }

        void UpdateResultsSubTable()
        {
            kpmResultsSub.Rows.Clear();
            // Before any Show there are no decisions, and the table stays empty.
            if (subList == null)
                return;
            sLagnaSub[] subs = ((sLagnaTransit)pTransit).subList;
            for (int i = 0; i < subList.Length; i++)
                if (subList[i] == 1)
                    kpmResultsSub.Rows.Add(subs[i].startTime.ToString("dd-MM-yyyy"), subs[i].startTime.ToString("HH:mm:ss"),
                        EphCalcPlanet.PlanetName[subs[i].signLord], EphCalcPlanet.PlanetName[subs[i].starLord], EphCalcPlanet.PlanetName[subs[i].subLord]);
        }

        void UpdateResultsSubSelection(int selInd)
        {
            int n = -1;
            for (int i = 0; subList != null && i < subList.Length; i++)
                if (subList[i] == 1 && ++n == selInd)
                {
                    resultSubInd = i;
                    kpmResultsSubTime.Value = ((sLagnaTransit)pTransit).subList[i].startTime;
                    return;
                }
        }

        void UpdateMuhuratChartAnalysis()
        {
            String reason = null;
            // Recalculates at the Results time, and the refresh of kpmResultsChart below draws
            // that chart. The final Y or N comes from the same analysis rows.
            SetChartPlace(kpmResultsSubTime.Value);
            pChart.Calculate();
            System.Collections.ArrayList rows = pMuhuratAnalysis.GetEventAnalysis(pChart, eventId);
            kpmResultsTabAnalysisAnalysis.Rows.Clear();
            foreach (String[] row in rows)
            {
                int r = kpmResultsTabAnalysisAnalysis.Rows.Add(row);
                // Column 4 holds each rule's Y or N, and anything but Y is shown red.
                kpmResultsTabAnalysisAnalysis.Rows[r].Cells[4].Style.BackColor = row[4] == "Y" ? Color.Green : Color.Red;
            }
            kpmResultsRemarks.Rows.Clear();
            kpmResultsRemarks.Rows.Add(((sMuhEventInfo)pMuhuratAnalysis.pMuhEvents[eventId]).Remarks);
            kpmResultsChart.Refresh();
            kpmResultsInfo.Text = pChart.localTime.ToString("dd-MM-yyyy HH:mm:ss") + ": "
                + (pMuhuratAnalysis.GetEventDecision(rows, eventId, out reason) ? "Y" : "N");
        }

        void kpmResultsPrint_Click(object sender, System.EventArgs e)
        {
            PrintMain prnMain = null;
            kpmResultsInfo.Text = "Printing..";
            kpmResultsInfo.Refresh();
            prnMain = new PrintMain();
            // Prints pChart as last calculated; after Show_Click or a Results update, that is the
            // Results moment.
            prnMain.PrintChart(pChart, chartStyle, pMuhuratAnalysis, eventId);
            kpmResultsInfo.Text = "Ready.";
        }

        /// <summary>Fills the Data tab's place fields; the time zone from its offset at the From date.</summary>
        void SetDataPlace(String name, String lat, String latDir, String lon, String lonDir, String tzId)
        {
            // The offset is taken at the From date, so a zone with daylight saving gets the offset
            // of that season. Its size goes into the picker and its sign into kpmTzUT, in the form
            // SetChartPlace reads back.
            TimeSpan offset = PlaceDB.ZoneOffset(tzId, kpmDateFr.Value);
            kpmPlaceName.Text = name;
            kpmLatitude.Text = lat;
            kpmLatDir.SelectedItem = latDir;
            kpmLongitude.Text = lon;
            kpmLongDir.SelectedItem = lonDir;
            kpmTimeZone.Value = kpmTimeZone.Value.Date + offset.Duration();
            kpmTzUT.SelectedIndex = offset < TimeSpan.Zero ? 1 : 0;
        }

        void cSelectPlace_Click(object sender, System.EventArgs e)
        {
            if (cDataView.SelectedRows.Count == 0)
            {
                cInfo.Text = "Select one row from the Places list";
                return;
            }
            // The cells are read by column name, using the place table's columns that the
            // PlaceSelect tab binds to cDataView.
            DataGridViewCellCollection cells = cDataView.SelectedRows[0].Cells;
            SetDataPlace(cells["Name"].Value + ", " + cells["State"].Value + ", " + cells["Country"].Value, cells["Latitude"].Value.ToString(),
                cells["LatDir"].Value.ToString(), cells["Longitude"].Value.ToString(), cells["LongDir"].Value.ToString(), cells["TimeZone"].Value.ToString());
            // Returns to the Data tab, where the chosen place now shows.
            kpmTabControl.SelectedTab = kpmTabData;
        }

        void kpmDefaultPlace_Click(object sender, System.EventArgs e)
        {
            // Uses the default place that the PlaceDB tab stored with UpdateDefaultPlace.
            SetDataPlace(pBaseSettings.defPlaceName, pBaseSettings.defLatitude, pBaseSettings.defLatDir,
                pBaseSettings.defLongitude, pBaseSettings.defLongDir, pBaseSettings.defTimeZone);
        }

        void kpmLoadMuhurat_Click(object sender, System.EventArgs e)
        {
            XmlDocument xDoc = new XmlDocument();
            XmlElement xData = null;
            String fName = null;
            kpmOpenFileDlg.Filter = "Muhurat (*.dat)|*.dat";
            kpmOpenFileDlg.InitialDirectory = Application.StartupPath + "\\Data";
            if (kpmOpenFileDlg.ShowDialog() != DialogResult.OK)
                return;
            fName = kpmOpenFileDlg.FileName;
            // Load throws on a file that is not XML, and then no field below is changed.
            xDoc.Load(fName);
            xData = xDoc.DocumentElement;
            kpmMuhuratName.Text = xData.GetAttribute("Name");
            // Dates must be in the yyyy:MM:dd form, or ParseExact throws and the fields after it
            // keep their old values.
            kpmDateFr.Value = DateTime.ParseExact(xData.GetAttribute("DateFrom"), "yyyy:MM:dd", CultureInfo.InvariantCulture);
            kpmDateTo.Value = DateTime.ParseExact(xData.GetAttribute("DateTo"), "yyyy:MM:dd", CultureInfo.InvariantCulture);
            // Only the time of day comes from the file, and the picker keeps its own date.
            kpmTimeFr.Value = kpmTimeFr.Value.Date + TimeSpan.Parse(xData.GetAttribute("TimeFrom"));
            kpmTimeTo.Value = kpmTimeTo.Value.Date + TimeSpan.Parse(xData.GetAttribute("TimeTo"));
            kpmPlaceName.Text = xData.GetAttribute("PlaceName");
            kpmLatitude.Text = xData.GetAttribute("Latitude");
            // Directions and the time zone side are stored as list indexes, the same form
            // SetChartPlace reads.
            kpmLatDir.SelectedIndex = Convert.ToInt32(xData.GetAttribute("LatitudeDir"));
            kpmLongitude.Text = xData.GetAttribute("Longitude");
            kpmLongDir.SelectedIndex = Convert.ToInt32(xData.GetAttribute("LongitudeDir"));
            kpmTimeZone.Value = kpmTimeZone.Value.Date + TimeSpan.Parse(xData.GetAttribute("TimeZone"));
            kpmTzUT.SelectedIndex = Convert.ToInt32(xData.GetAttribute("TimeZoneDir"));
            // An event that the list does not hold leaves the chosen event as it is.
            if (kpmEventName.Items.Contains(xData.GetAttribute("EventName")))
                kpmEventName.SelectedItem = xData.GetAttribute("EventName");
            // The notes beside it, with the same three-character swap as Save.
            fName = fName.Substring(0, fName.Length - 3) + "rtf";
            // Without a notes file, the notes already shown stay.
            if (File.Exists(fName))
                kpmRtfNotes.LoadFile(fName);
        }

        void NotesMenuPasteDTPE_Click(object sender, System.EventArgs e)
        {
            // Replaces the selection in the notes, or inserts at the caret, with the Results
            // moment, the place and the event.
            kpmRtfNotes.SelectedText = "Date: " + kpmResultsSubTime.Value.ToString("dd-MM-yyyy") + "  Time: " + kpmResultsSubTime.Value.ToString("HH:mm:ss")
                + "  Place: " + kpmPlaceName.Text + "  Event: " + kpmEventName.Text + "\n";
        }
    }
}
