/*
 * Event handlers for the KP muhurat form's tabs. Lagna and result grid events pass the chosen row
 * index on to the table update methods. Edits in the sub-analysis grid record Y/N marks in
 * subList, the array that both print buttons hand to PrintMain. Save writes the Data tab's inputs
 * to an XML file with the notes saved beside it. The five notes menu items draw a grid or the
 * chart into a bitmap headed by a caption, then paste it into the notes box through the clipboard.
 * Place tab events are forwarded unchanged to pGetPlace and pPlaceDB.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace KpMuhuart
{
public partial class KpmForm : System.Windows.Forms.Form
    {
        void kpmDataPlaceList_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {

        }

        void kpmAnalysisLagna_RowHeaderMouseClick(System.Object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // A header click and the RowEnter handler below both rebuild the sub table for the
            // same row, so either way of choosing a lagna row gives the same view.
            UpdateAnalysisSubTable(e.RowIndex);
        }

        void kpmResultsChart_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = kpmResultsChart.ClientRectangle;
            // chartStyle 1 draws with pChartSI. Any other value, including 2 for North and 0 when
            // nothing is selected, draws with pChartNI.
            if (chartStyle == 1)
                pChartSI.Draw(g, r);
            else
                pChartNI.Draw(g, r);
        }

        void kpmResultsSub_RowHeaderMouseClick(System.Object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            UpdateResultsSubSelection(e.RowIndex);
        }

        void kpmAnalysisSub_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            int rInd = e.RowIndex;
            int cInd = e.ColumnIndex;
            // Row rInd stands for subList[subStart + rInd]. An edit is blanked and not stored when
            // subStart is negative or the index passes subEnd. For example, with subStart 40 and
            // subEnd 45, row 6 maps to 46 and is cleared. Only the Y/N column is editable in this
            // grid, so cInd is that column.
            if (subStart < 0 || subStart + rInd > subEnd)
            {
                kpmAnalysisSub.Rows[rInd].Cells[cInd].Value = "";
                return;
            }
            String cVal = Convert.ToString(kpmAnalysisSub.Rows[rInd].Cells[cInd].Value);
            // The upper-cased text is written back so the cell shows "Y" or "N" even when the user
            // typed lower case.
            cVal = cVal.ToUpper();
            kpmAnalysisSub.Rows[rInd].Cells[cInd].Value = cVal;
            // Marks are stored in subList at subStart + rInd as 1 for Y, -1 for N and 0 for
            // anything else, including an empty cell, which loses its colour. The match ignores
            // case, and the cell already holds the upper-cased text.
            if (String.Compare(cVal, "Y", true) == 0)
            {
                subList[subStart + rInd] = 1;
            }
            else if (String.Compare(cVal, "N", true) == 0)
            {
                subList[subStart + rInd] = -1;
            }
            else
            {
                subList[subStart + rInd] = 0;
                kpmAnalysisSub.Rows[rInd].Cells[cInd].Style.BackColor = Color.Empty;
            }
            // Colours are set after subList is updated: green for Y and red for N. Any other text
            // was already reset to the default colour in the else branch.
            if (String.Compare(cVal, "Y", true) == 0)
            {
                kpmAnalysisSub.Rows[rInd].Cells[cInd].Style.BackColor = Color.Green;
            }
            if (String.Compare(cVal, "N", true) == 0)
            {
                kpmAnalysisSub.Rows[rInd].Cells[cInd].Style.BackColor = Color.Red;
            }
            // The results list is rebuilt after every mark, so it always matches subList.
            UpdateResultsSubTable();
        }

        void kpmResultsPrintSub_Click(object sender, System.EventArgs e)
        {
            kpmResultsInfo.Text = "Printing..";
            // Refresh repaints the label at once, so "Printing.." shows while the print call holds
            // the UI thread.
            kpmResultsInfo.Refresh();
            PrintMain prnMain = new PrintMain();
            // This handler and the "Print Sub (Y)" handler differ only in the last flag passed to
            // PrintSub: false here, true there.
            prnMain.PrintSub(pChart, pTransit, subList, false);
            kpmResultsInfo.Text = "Ready.";
        }

        void kpmResultsPrintSubYes_Click(object sender, System.EventArgs e)
        {
            kpmResultsInfo.Text = "Printing..";
            kpmResultsInfo.Refresh();
            PrintMain prnMain = new PrintMain();
            prnMain.PrintSub(pChart, pTransit, subList, true);
            kpmResultsInfo.Text = "Ready.";
        }

        void kpmAnalysisLagna_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            UpdateAnalysisSubTable(e.RowIndex);
        }

        void kpmResultsSub_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            UpdateResultsSubSelection(e.RowIndex);
        }

        void kpmOptionsChartStyle_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // The list index is shifted to the style code used by the paint handler: South (0)
            // gives 1, North (1) gives 2, and no selection (-1) gives 0. Refresh repaints the
            // chart at once in the new style.
            chartStyle = kpmOptionsChartStyle.SelectedIndex + 1;
            kpmResultsChart.Refresh();
        }

        void kpmResultsSubTime_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateMuhuratChartAnalysis();
        }

        void kpmNotesPopupMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Windows.Forms.IDataObject iData = System.Windows.Forms.Clipboard.GetDataObject();
            // Paste is offered only when the clipboard holds text; an empty clipboard gives no data
            // object. PasteDTPE is enabled whatever the clipboard holds.
            NotesMenuPaste.Enabled = iData != null && iData.GetDataPresent(System.Windows.Forms.DataFormats.Text);
            // Cut and Copy are enabled only while text is selected in the notes box.
            if (kpmRtfNotes.SelectionLength == 0)
            {
                NotesMenuCut.Enabled = false;
                NotesMenuCopy.Enabled = false;
            }
            else
            {
                NotesMenuCut.Enabled = true;
                NotesMenuCopy.Enabled = true;
            }
            NotesMenuPasteDTPE.Enabled = true;
        }

        void NotesMenuCopy_Click(System.Object sender, System.EventArgs e)
        {
            kpmRtfNotes.Copy();
        }

        void NotesMenuCut_Click(System.Object sender, System.EventArgs e)
        {
            kpmRtfNotes.Cut();
        }

        void NotesMenuPaste_Click(System.Object sender, System.EventArgs e)
        {
            kpmRtfNotes.Paste();
        }

        void NotesMenuColor_Click(System.Object sender, System.EventArgs e)
        {
        }

        void kpmNewMuhurat_Click(object sender, System.EventArgs e)
        {
            // Only the name box is reset. Dates, place and notes keep their current values.
            kpmMuhuratName.Text = "Customer Name";
        }

        void kpmSaveMuhurat_Click(System.Object sender, System.EventArgs e)
        {
            String fVal = null;
            // The suggested file name is the muhurat name plus ".dat", in the Data folder under
            // the application's start-up path.
            kpmSaveFileDlg.FileName = kpmMuhuratName.Text + ".dat";
            kpmSaveFileDlg.InitialDirectory = Application.StartupPath + "\\Data";
            if (kpmSaveFileDlg.ShowDialog() != DialogResult.OK)
                return;
            String fName = kpmSaveFileDlg.FileName;
            System.Xml.XmlTextWriter xWriter = new System.Xml.XmlTextWriter(fName, null);
            xWriter.Formatting = System.Xml.Formatting.Indented;
            xWriter.WriteStartDocument();
            xWriter.WriteStartElement("MuhuratData");
            xWriter.WriteAttributeString("Name", kpmMuhuratName.Text);

            // The literal colon inside each format string joins the parts. For example, 30 March
            // 2009 becomes "2009:03:30", and a time of 6:00 becomes "06:00:00".
            fVal = kpmDateFr.Value.Year.ToString("0000:") + kpmDateFr.Value.Month.ToString("00:") + kpmDateFr.Value.Day.ToString("00");
            xWriter.WriteAttributeString("DateFrom", fVal);
            fVal = kpmDateTo.Value.Year.ToString("0000:") + kpmDateTo.Value.Month.ToString("00:") + kpmDateTo.Value.Day.ToString("00");
            xWriter.WriteAttributeString("DateTo", fVal);

            fVal = kpmTimeFr.Value.Hour.ToString("00:") + kpmTimeFr.Value.Minute.ToString("00:") + kpmTimeFr.Value.Second.ToString("00");
            xWriter.WriteAttributeString("TimeFrom", fVal);
            fVal = kpmTimeTo.Value.Hour.ToString("00:") + kpmTimeTo.Value.Minute.ToString("00:") + kpmTimeTo.Value.Second.ToString("00");
            xWriter.WriteAttributeString("TimeTo", fVal);

            xWriter.WriteAttributeString("PlaceName", kpmPlaceName.Text);

            xWriter.WriteAttributeString("Latitude", kpmLatitude.Text);
            // Directions are saved as the two-digit list index, so N gives "00" and S gives "01".
            // With no selection, -1 is written as "-01".
            xWriter.WriteAttributeString("LatitudeDir", kpmLatDir.SelectedIndex.ToString("00"));
            xWriter.WriteAttributeString("Longitude", kpmLongitude.Text);
            xWriter.WriteAttributeString("LongitudeDir", kpmLongDir.SelectedIndex.ToString("00"));

            // The time zone is read from the picker's clock value. A picker set to 5:30 is saved
            // as "05:30:00", and its direction goes in TimeZoneDir.
            fVal = kpmTimeZone.Value.Hour.ToString("00:") + kpmTimeZone.Value.Minute.ToString("00:") + kpmTimeZone.Value.Second.ToString("00");
            xWriter.WriteAttributeString("TimeZone", fVal);
            xWriter.WriteAttributeString("TimeZoneDir", kpmTzUT.SelectedIndex.ToString("00"));
            // With no event selected, Convert.ToString gives an empty string for the attribute.
            xWriter.WriteAttributeString("EventName", Convert.ToString(kpmEventName.SelectedItem));

            xWriter.WriteEndElement();
            xWriter.Flush();
            // The writer is closed before the notes are saved, so the XML file is complete on disk
            // first.
            xWriter.Close();

            // The last three characters of the path are replaced, so "Name.dat" gives "Name.rtf"
            // for the notes.
            fName = fName.Substring(0, fName.Length - 3) + "rtf";

            kpmRtfNotes.SaveFile(fName);
        }

        void cCountry_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            pGetPlace.CountryChanged();
        }

        void cState_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            pGetPlace.StateChanged();
        }

        void cPlace_TextChanged(object sender, System.EventArgs e)
        {
            pGetPlace.PlaceTextChanged();
        }

        void cCountryDB_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            pPlaceDB.CountryChanged();
        }

        void cAddPlace_Click(System.Object sender, System.EventArgs e)
        {
            pPlaceDB.AddPlace();
        }

        void cModifyPlace_Click(System.Object sender, System.EventArgs e)
        {
            pPlaceDB.ModifyPlace();
        }

        void cStateDB_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            pPlaceDB.StateChanged();
        }

        void cPlaceDB_TextChanged(System.Object sender, System.EventArgs e)
        {
            pPlaceDB.PlaceTextChanged();
        }

        void cPlaceListDB_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            pPlaceDB.PlaceListItemChanged();
        }

        void cTimeZoneList_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            pPlaceDB.TimeZoneListChanged();
        }

        void cSetDefaultPlaceDB_Click(object sender, System.EventArgs e)
        {
            pPlaceDB.UpdateDefaultPlace();
        }

        void cDeletePlaceDB_Click(System.Object sender, System.EventArgs e)
        {
            pPlaceDB.DeletePlace();
        }

        void groupBox4_Enter(System.Object sender, System.EventArgs e)
        {
        }

        void PasteChartViewAsBitmap(System.Windows.Forms.Label chart, String typeName)
        {
            // The cInfoDB label on the PlaceDB tab holds the caption while the image is made. Its
            // text is reset to spaces afterwards.
            cInfoDB.Text = kpmMuhuratName.Text + "    " + typeName + "      Event: " + kpmEventName.Text;
            Size captionSize = cInfoDB.Size;
            Graphics myGraphics = chart.CreateGraphics();
            // The bitmap is as tall as the chart plus the caption label, so the caption sits in a
            // strip above the chart.
            Bitmap clipBitmap = new Bitmap(chart.ClientSize.Width, chart.ClientSize.Height + captionSize.Height, myGraphics);
            myGraphics.Dispose();
            // The caption is clipped to the narrower of the chart and the label.
            int x = System.Math.Min(chart.ClientSize.Width, captionSize.Width);
            Rectangle rectToDraw = new Rectangle(0, 0, x, captionSize.Height);
            cInfoDB.DrawToBitmap(clipBitmap, rectToDraw);
            Rectangle rectToDraw2 = new Rectangle(0, captionSize.Height, chart.ClientSize.Width, chart.ClientSize.Height);
            chart.DrawToBitmap(clipBitmap, rectToDraw2);
            // The clipboard's earlier content is replaced by the bitmap. Paste inserts it at the
            // caret only when the notes box accepts bitmap data.
            Clipboard.Clear();
            Clipboard.SetDataObject(clipBitmap);
            System.Windows.Forms.DataFormats.Format iFormat = System.Windows.Forms.DataFormats.GetFormat(System.Windows.Forms.DataFormats.Bitmap);
            if (kpmRtfNotes.CanPaste(iFormat))
                kpmRtfNotes.Paste(iFormat);
            cInfoDB.Text = "    ";
        }


        void PasteGridViewAsBitmap(System.Windows.Forms.DataGridView dg, String typeName)
        {
            cInfoDB.Text = kpmMuhuratName.Text + "    " + typeName + "      Event: " + kpmEventName.Text;
            Size captionSize = cInfoDB.Size;
            Size tSize = dg.Size;
            // The grid is briefly resized to its preferred size so that every row is drawn. Its
            // width is never reduced. For example, a 240x263 grid with a preferred size of 230x600
            // is drawn at 240x600 and then set back to tSize.
            Size pSize = dg.PreferredSize;
            if (dg.Size.Width > pSize.Width)
            {
                pSize.Width = dg.Size.Width;
            }
            dg.Size = pSize;
            Graphics myGraphics = dg.CreateGraphics();
            // As in PasteChartViewAsBitmap, the caption strip is added above the grid image.
            Bitmap clipBitmap = new Bitmap(dg.ClientSize.Width, dg.ClientSize.Height + captionSize.Height, myGraphics);
            myGraphics.Dispose();
            int x = System.Math.Min(dg.ClientSize.Width, captionSize.Width);
            Rectangle rectToDraw = new Rectangle(0, 0, x, captionSize.Height);
            cInfoDB.DrawToBitmap(clipBitmap, rectToDraw);
            Rectangle rectToDraw2 = new Rectangle(0, captionSize.Height, dg.ClientSize.Width, dg.ClientSize.Height);
            dg.DrawToBitmap(clipBitmap, rectToDraw2);
            // The original size is restored straight after drawing, before the clipboard is
            // touched, so the on-screen layout is unchanged.
            dg.Size = tSize;
            Clipboard.Clear();
            Clipboard.SetDataObject(clipBitmap);
            System.Windows.Forms.DataFormats.Format iFormat = System.Windows.Forms.DataFormats.GetFormat(System.Windows.Forms.DataFormats.Bitmap);
            if (kpmRtfNotes.CanPaste(iFormat))
                kpmRtfNotes.Paste(iFormat);
            cInfoDB.Text = "    ";
        }

        void LagnaTable_Click(System.Object sender, System.EventArgs e)
        {
            PasteGridViewAsBitmap(kpmAnalysisLagna, "KP Muhurat Lagna Table ");
        }

        void SubAnalysis_Click(System.Object sender, System.EventArgs e)
        {
            PasteGridViewAsBitmap(kpmAnalysisSub, "KP Muhurat Sub Analysis");
        }

        void MuhuratList_Click(System.Object sender, System.EventArgs e)
        {
            PasteGridViewAsBitmap(kpmResultsSub, "KP Muhurat List");
        }

        void MuhuratAnalysis_Click(System.Object sender, System.EventArgs e)
        {
            PasteGridViewAsBitmap(kpmResultsTabAnalysisAnalysis, "KP Muhurat Analysis");
        }

        void MuhuratChart_Click(System.Object sender, System.EventArgs e)
        {
            PasteChartViewAsBitmap(kpmResultsChart, "Muhurat Chart");
        }

        void kpmEventName_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // eventId keeps the selected list index. The help box is cleared and refilled with the
            // help lines for that index, added in order.
            eventId = kpmEventName.SelectedIndex;
            ArrayList eventHelp = pMuhuratAnalysis.GetEventHelp(eventId);
            bpRtfHelp.Clear();
            foreach (String eHelp in eventHelp)
                bpRtfHelp.AppendText(eHelp);
        }
    }
}
