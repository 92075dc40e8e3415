/*
 * Writes a muhurat sub lord analysis to a PDF report. PrintSub recalculates the chart, names the
 * file, opens the page through InitPage, then draws the analysis on the writer's direct content
 * before closing the document. PrepareEventAnalysis renders one event as a six-column table plus a
 * one-cell remarks table. The fields pDoc and pWriter are shared across these calls, so they must
 * be ready before drawing.
 */
using System;
using iTextSharp;
using EphCalc;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

partial class PrintMain
{
    public Label pStatus;
    public Document pDoc = null;
    public PdfWriter pWriter = null;

    //*************************************************************
    public PrintMain()
    {
        pStatus = null;
    }

    /// <summary>
    /// The label is stored so that later report steps can show progress.
    /// </summary>
    public void SetStatusWindow(Label sWin)
    {
        pStatus = sWin;
    }

    public void PrintSub(EphCalcPlanet pChart, ValueType pTransit, int[] subList, Boolean filter)
    {
        // Calculate data at the current index..
        pChart.Calculate();

        // FIle path...
        String pdfDir = "Reports/";
        // The "F_" marker keeps filtered and unfiltered reports under distinct file names.
        string pFile = pdfDir + "Muhurat_Sub_";
        if (filter)
            pFile = pFile + "F_";
        
        ValueType pTime = pChart.GetDateTime();
        // InitPage runs before pWriter.DirectContent is read, because the drawing target comes
        // from the page it sets up.
        InitPage(pChart, pFile, pTime, false); // No ending message
        PdfContentByte cb = pWriter.DirectContent;
        PrintSubAnalysis(pChart, cb, pTransit, subList, filter);   //No header.

        // Close the document..
        pDoc.Close();
    }

    /// <summary>
    /// The layout needs nCols of at least 6, since six column widths and headers are assigned by
    /// fixed index.
    /// </summary>
    private void PrepareEventAnalysis(PdfContentByte grx, float xChart, float yChart, float wdtChart, float hgtChart,
        String [] pTabStr,  // [0] = header row +  [ruleno*9] rows for rules + [9*NRules] = Remark
        int   nCols, int   nRules)           
    {
        int col;

        Font fnt = FontFactory.GetFont(FontFactory.TIMES_ROMAN, 8);
        // Draw the table
        PdfPTable pTable = new PdfPTable(nCols);

        float[] colWidths = new float[nCols];
        // These are relative weights, not points, so the Analysis column gets 50 of 73 parts of
        // the width.
        colWidths[0] = 5; // Object...
        colWidths[1] = 3; // SubL.
        colWidths[2] = 6; // +H
        colWidths[3] = 6; // -H
        colWidths[4] = 3;  // Decision.
        colWidths[5] = 50; // Analysis... 
        pTable.SetWidths(colWidths);
        pTable.WidthPercentage = 100;

        String[] htable = new String[nCols];
        htable[0] = "Object";
        htable[1] = "SubL";
        htable[2] = "  +H  ";
        htable[3] = "  -H  ";
        htable[4] = "Y/N";
        htable[5] = "Analysis: ";
        // The first array entry becomes part of the Analysis header, so the loop below skips it.
        htable[5] = htable[5] + pTabStr[0];
        for (col=0; col < nCols; col++)
        {
            pTable.AddCell(new Phrase(htable[col], fnt));
        }
        Boolean isHdr = false;

        // Now populate data from the string array, skipping the header entry..
        foreach (String item in pTabStr)
        {
            if (isHdr == false)
            {
                isHdr = true;
                continue;
            }
            pTable.AddCell(new Phrase(item, fnt));
        }

        pTable.TotalWidth = wdtChart;
        // Row -1 means all rows; the top edge sits 12 units below yChart plus hgtChart, at the
        // document's left margin.
        pTable.WriteSelectedRows(0, -1, this.pDoc.Left, (hgtChart + yChart-12),  grx);
        grx.Stroke();
        
        // Print Remark as separete item. Its small..
        String remark = "Remarks: " + pTabStr[nCols * nRules + 1];

        // The remark index is nCols*nRules+1; with 6 columns and 2 rules, that is entry 13, just
        // after the 12 rule cells.
        PdfPTable pRemk = new PdfPTable(1);
        pRemk.WidthPercentage = 100;
        pRemk.AddCell(new Phrase(remark, fnt));
        pRemk.TotalWidth = wdtChart;
        // The remarks table is always drawn at a fixed height of 100, whatever the height of the
        // table above it.
        pRemk.WriteSelectedRows(0, -1, this.pDoc.Left, 100, grx);
        grx.Stroke();
    }
}
