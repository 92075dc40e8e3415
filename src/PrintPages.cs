using System;
using System.Collections;
using System.IO;
using EphCalc;
using AstroGui;
using MuhuratAnalysis;
using iTextSharp.text;
using iTextSharp.text.pdf;

partial class PrintMain
{
    /// <summary>
    /// Makes Reports/ if needed, opens pDoc (A4) on pFile + the moment + ".pdf" and writes the
    /// header: the moment and the place of pChart. With endMsg the page gets a closing line.
    /// </summary>
    private void InitPage(EphCalcPlanet pChart, String pFile, ValueType pTime, Boolean endMsg)
    {
        Font fnt = FontFactory.GetFont(FontFactory.TIMES_ROMAN, 10);
        DateTime moment = (DateTime)pTime;
        Directory.CreateDirectory(Path.GetDirectoryName(pFile));
        pDoc = new Document(PageSize.A4);
        pWriter = PdfWriter.GetInstance(pDoc, new FileStream(pFile + moment.ToString("yyyy-MM-dd_HH-mm-ss") + ".pdf", FileMode.Create));
        pDoc.Open();
        pDoc.Add(new Paragraph("KP Muhurat    " + moment.ToString("dd-MM-yyyy HH:mm:ss") + "    Place: " + pChart.placeName
            + "  (Lat " + pChart.latitude.ToString("0.00") + ", Long " + pChart.longitude.ToString("0.00")
            + ", TZ " + pChart.timeZone.ToString("+0.00;-0.00") + ")", fnt));
        pDoc.Add(new Paragraph(" ", fnt));
        if (endMsg)
            ColumnText.ShowTextAligned(pWriter.DirectContent, Element.ALIGN_CENTER, new Phrase("--- End of report ---", fnt),
                (pDoc.Left + pDoc.Right) / 2, pDoc.Bottom - 10, 0);
    }

    /// <summary>
    /// The scan's sub periods as a table (Date, Time, SnL, StL, SbL, Y/N, Reason); with filter only
    /// those marked Y. The table flows on over further pages with its header repeated.
    /// </summary>
    private void PrintSubAnalysis(EphCalcPlanet pChart, PdfContentByte cb, ValueType pTransit, int[] subList, Boolean filter)
    {
        Font fnt = FontFactory.GetFont(FontFactory.TIMES_ROMAN, 8);
        sLagnaSub[] subs = pTransit == null ? new sLagnaSub[0] : ((sLagnaTransit)pTransit).subList;
        PdfPTable pTable = new PdfPTable(new float[] { 7, 6, 3, 3, 3, 3, 40 });
        pTable.WidthPercentage = 100;
        pTable.HeaderRows = 1;
        foreach (String h in new String[] { "Date", "Time", "SnL", "StL", "SbL", "Y/N", "Reason" })
            pTable.AddCell(new Phrase(h, fnt));
        for (int i = 0; i < subs.Length; i++)
        {
            if (filter && subList[i] != 1)
                continue;
            foreach (String c in new String[] { subs[i].startTime.ToString("dd-MM-yyyy"), subs[i].startTime.ToString("HH:mm:ss"),
                EphCalcPlanet.PlanetName[subs[i].signLord], EphCalcPlanet.PlanetName[subs[i].starLord], EphCalcPlanet.PlanetName[subs[i].subLord],
                subList[i] == 1 ? "Y" : (subList[i] == -1 ? "N" : ""), subs[i].reason })
                pTable.AddCell(new Phrase(c, fnt));
        }
        pDoc.Add(pTable);
    }

    /// <summary>
    /// Reports/Muhurat_Chart_ + the moment: the chart of pChart in the chosen style (1 South,
    /// else North) and the event's analysis table and remarks for that moment.
    /// </summary>
    public void PrintChart(EphCalcPlanet pChart, int chartStyle, CMuhuratAnalysis pMuhuratAnalysis, int eventId)
    {
        String reason;
        ArrayList tabStr = new ArrayList();
        MemoryStream png = new MemoryStream();
        System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(600, 360);
        System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp);
        if (chartStyle == 1)
            new AstroChartSouth(pChart).Draw(g, new System.Drawing.Rectangle(0, 0, 600, 360));
        else
            new AstroChartNorth(pChart).Draw(g, new System.Drawing.Rectangle(0, 0, 600, 360));
        g.Dispose();
        bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);

        InitPage(pChart, "Reports/Muhurat_Chart_", pChart.GetDateTime(), true);
        PdfContentByte cb = pWriter.DirectContent;
        float wdt = pDoc.Right - pDoc.Left;
        Image img = Image.GetInstance(png.ToArray());
        img.ScaleToFit(wdt, wdt * 0.6f);
        img.SetAbsolutePosition(pDoc.Left, pDoc.Top - 30 - img.ScaledHeight);
        cb.AddImage(img);

        ArrayList rows = pMuhuratAnalysis.GetEventAnalysis(pChart, eventId);
        sMuhEventInfo info = (sMuhEventInfo)pMuhuratAnalysis.pMuhEvents[eventId];
        tabStr.Add(info.eventName + ": " + (pMuhuratAnalysis.GetEventDecision(rows, eventId, out reason) ? "Y" : "N"));
        foreach (String[] row in rows)
            tabStr.AddRange(row);
        tabStr.Add(info.Remarks);
        PrepareEventAnalysis(cb, pDoc.Left, 110, wdt, pDoc.Top - 30 - img.ScaledHeight - 110,
            (String[])tabStr.ToArray(typeof(String)), 6, rows.Count);
        pDoc.Close();
    }
}
