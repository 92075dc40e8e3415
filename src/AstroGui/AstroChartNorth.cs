using System;
using System.Drawing;
using EphCalc;

namespace AstroGui
{
    /// <summary>
    /// The North Indian chart of the last calculation of an EphCalcPlanet: a square with its
    /// diagonals and inner diamond, house 1 (the ascendant's sign) in the top middle, on
    /// anticlockwise, each house with its sign number and the planets in that sign.
    /// </summary>
    public class AstroChartNorth
    {
        // Centre of each house, 1..12, as fractions of the square.
        static readonly float[] houseX = { 0.5f, 0.25f, 0.12f, 0.25f, 0.12f, 0.25f, 0.5f, 0.75f, 0.88f, 0.75f, 0.88f, 0.75f };
        static readonly float[] houseY = { 0.25f, 0.1f, 0.27f, 0.5f, 0.73f, 0.9f, 0.75f, 0.9f, 0.73f, 0.5f, 0.27f, 0.1f };
        EphCalcPlanet pChart;

        public AstroChartNorth(EphCalcPlanet pChart)
        {
            this.pChart = pChart;
        }

        public void Draw(Graphics g, Rectangle r)
        {
            float side = Math.Min(r.Width, r.Height) - 1;
            float x0 = r.X, y0 = r.Y;
            Font fnt = new Font(FontFamily.GenericSansSerif, Math.Max(6f, side / 40f));
            g.FillRectangle(Brushes.White, r.X, r.Y, r.Width - 1, r.Height - 1);
            g.DrawRectangle(Pens.Black, x0, y0, side, side);
            g.DrawLine(Pens.Black, x0, y0, x0 + side, y0 + side);
            g.DrawLine(Pens.Black, x0 + side, y0, x0, y0 + side);
            g.DrawPolygon(Pens.Black, new PointF[] { new PointF(x0 + side / 2, y0), new PointF(x0 + side, y0 + side / 2),
                new PointF(x0 + side / 2, y0 + side), new PointF(x0, y0 + side / 2) });
            StringFormat centre = new StringFormat();
            centre.Alignment = StringAlignment.Center;
            centre.LineAlignment = StringAlignment.Center;
            int ascSign = EphCalcPlanet.Sign(pChart.cuspLong[1]);
            for (int house = 0; house < 12; house++)
            {
                int sign = (ascSign + house) % 12;
                String text = (sign + 1) + "\n" + AstroChartSouth.SignText(pChart, sign);
                g.DrawString(text, fnt, Brushes.Black, new RectangleF(x0 + (houseX[house] - 0.125f) * side,
                    y0 + (houseY[house] - 0.125f) * side, side / 4, side / 4), centre);
            }
            g.DrawString(AstroChartSouth.MomentText(pChart), fnt, Brushes.Black,
                new RectangleF(x0 + side + 10, y0 + 10, Math.Max(r.Right - x0 - side - 20, 10), side - 20));
        }
    }
}
