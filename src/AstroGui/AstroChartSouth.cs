using System;
using System.Drawing;
using EphCalc;

namespace AstroGui
{
    /// <summary>
    /// The South Indian chart of the last calculation of an EphCalcPlanet: the 12 signs in fixed
    /// boxes round a 4x4 grid (Pisces top left, Aries next, on clockwise), the moment in the middle.
    /// </summary>
    public class AstroChartSouth
    {
        // Grid column and row of each sign's box, Aries first.
        static readonly int[] signCol = { 1, 2, 3, 3, 3, 3, 2, 1, 0, 0, 0, 0 };
        static readonly int[] signRow = { 0, 0, 0, 1, 2, 3, 3, 3, 3, 2, 1, 0 };
        EphCalcPlanet pChart;

        public AstroChartSouth(EphCalcPlanet pChart)
        {
            this.pChart = pChart;
        }

        /// <summary>The lines drawn in a sign: Asc and each planet there, with its degrees.</summary>
        public static String SignText(EphCalcPlanet pChart, int sign)
        {
            String text = "";
            if (EphCalcPlanet.Sign(pChart.cuspLong[1]) == sign)
                text += "Asc " + Degrees(pChart.cuspLong[1]) + "\n";
            for (int p = 0; p < 9; p++)
                if (EphCalcPlanet.Sign(pChart.planetLong[p]) == sign)
                    text += EphCalcPlanet.PlanetName[p] + " " + Degrees(pChart.planetLong[p]) + "\n";
            return text;
        }

        static String Degrees(double lon)
        {
            double d = lon % 30.0;
            return ((int)d).ToString("00") + "\u00b0" + ((int)((d - (int)d) * 60)).ToString("00") + "'";
        }

        /// <summary>The moment and the place, for the middle of a chart.</summary>
        public static String MomentText(EphCalcPlanet pChart)
        {
            return pChart.localTime.ToString("dd-MM-yyyy") + "\n" + pChart.localTime.ToString("HH:mm:ss") + "\n" + pChart.placeName;
        }

        public void Draw(Graphics g, Rectangle r)
        {
            float w = (r.Width - 1) / 4f;
            float h = (r.Height - 1) / 4f;
            Font fnt = new Font(FontFamily.GenericSansSerif, Math.Max(6f, Math.Min(w, h) / 9f));
            g.FillRectangle(Brushes.White, r.X, r.Y, r.Width - 1, r.Height - 1);
            for (int s = 0; s < 12; s++)
            {
                RectangleF box = new RectangleF(r.X + signCol[s] * w, r.Y + signRow[s] * h, w, h);
                g.DrawRectangle(Pens.Black, box.X, box.Y, box.Width, box.Height);
                g.DrawString(SignText(pChart, s), fnt, Brushes.Black, new RectangleF(box.X + 3, box.Y + 3, box.Width - 6, box.Height - 6));
            }
            StringFormat centre = new StringFormat();
            centre.Alignment = StringAlignment.Center;
            centre.LineAlignment = StringAlignment.Center;
            g.DrawString(MomentText(pChart), fnt, Brushes.Black, new RectangleF(r.X + w, r.Y + h, 2 * w, 2 * h), centre);
        }
    }
}
