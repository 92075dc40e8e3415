/*
 * Checks the astrology core without the form: sign, star and sub lords at boundary longitudes; a
 * computed chart against swetest values; the lagna scan's list of sub changes; house and
 * significator lookup; and event rules read from Events.xml. KnownChart places every cusp and
 * planet by hand, so the house, significator and rule results can be traced by reading its
 * summary.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using EphCalc;
using MuhuratAnalysis;
using VedicBpBaseSettings;
using Xunit;

namespace KpMuhuart.Tests
{
    public class RuleTests
    {
        static String Lords(double lon)
        {
            // Joins the two-letter names of the sign, star and sub lords, for example "MaKeKe" at
            // 0 degrees.
            return EphCalcPlanet.PlanetName[EphCalcPlanet.SignLord(lon)] + EphCalcPlanet.PlanetName[EphCalcPlanet.StarLord(lon)]
                + EphCalcPlanet.PlanetName[EphCalcPlanet.SubLord(lon)];
        }

        [Fact]
        public void LordsAtSubStarAndSignBoundaries()
        {
            Assert.Equal("MaKeKe", Lords(0.0));
            // Ketu's sub is 7/120 of the 13°20' star, which is 800' × 7/120 = 46'40". So 46'39" is
            // still Ke and 46'41" is Ve.
            Assert.Equal("MaKeKe", Lords(46.0 / 60 + 39.0 / 3600));
            Assert.Equal("MaKeVe", Lords(46.0 / 60 + 41.0 / 3600));
            Assert.Equal("MaKeVe", Lords(1.0));
            // 40/3 degrees (13°20') ends Ashwini. Just before it the last sub is Me; just after it
            // the star and first sub are both Ve.
            Assert.Equal("MaKeMe", Lords(40.0 / 3 - 0.0001));
            Assert.Equal("MaVeVe", Lords(40.0 / 3 + 0.0001));
            Assert.Equal("MaSuRa", Lords(29.999));
            // Crossing 30 degrees changes only the sign lord, from Ma to Ve.
            Assert.Equal("VeSuRa", Lords(30.001));
            // The last degree of the zodiac gives Pisces, Revati and its last sub, Sa.
            Assert.Equal("JuMeSa", Lords(359.999));
        }

        [Fact]
        public void ChartAgreesWithSwetest()
        {
            // swetest -b13.12.2026 -ut00:30 -sid5 -emos: Moon 279.9944583, mean node 299.7094282,
            // and with -house72.9,23.25,P the ascendant 220.4253788.
            EphCalcPlanet chart = new EphCalcPlanet();
            // Local 06:00 at zone 5.5 is 00:30 UT, the time given to swetest, at latitude 23.25
            // and longitude 72.9.
            chart.SetData(new DateTime(2026, 12, 13, 6, 0, 0), 23.25, 72.9, 5.5, "");
            chart.Calculate();
            // Each value is allowed one arcminute either side.
            Assert.InRange(chart.planetLong[1], 279.9944583 - 1.0 / 60, 279.9944583 + 1.0 / 60);
            // Index 8 is Ke, 180 degrees from swetest's mean node: 299.709 - 180 = 119.709.
            Assert.InRange(chart.planetLong[8], 119.7094282 - 1.0 / 60, 119.7094282 + 1.0 / 60);
            Assert.InRange(chart.cuspLong[1], 220.4253788 - 1.0 / 60, 220.4253788 + 1.0 / 60);
            Assert.Equal(new DateTime(2026, 12, 13, 6, 0, 0), chart.GetDateTime());
        }

        [Fact]
        public void LagnaScanFindsEverySubChangeInOrder()
        {
            EphCalcPlanet chart = new EphCalcPlanet();
            chart.SetData(DateTime.Now, 23.25, 72.9, 5.5, "");
            DateTime day = new DateTime(2026, 12, 13);
            // The scan runs over two dates. Its list opens at 06:00 on the first day, and
            // lagnaStart holds indexes into subList.
            sLagnaTransit tr = (sLagnaTransit)chart.LagnaScan(day, day.AddDays(1), day.AddHours(6), day.AddHours(9));
            ArrayList rows = new ArrayList(tr.lagnaStart);
            Assert.Equal(day.AddHours(6), tr.subList[0].startTime);
            // The next day's 06:00 entry is also a lagnaStart index, so each day's window opens a
            // new row.
            Assert.True(rows.Contains(Array.FindIndex(tr.subList, s => s.startTime == day.AddDays(1).AddHours(6))));
            for (int i = 1; i < tr.subList.Length; i++)
            {
                sLagnaSub prev = tr.subList[i - 1], s = tr.subList[i];
                // Pairs that span two days are skipped, since their gap crosses the time between
                // the daily windows.
                if (s.startTime.Date != prev.startTime.Date)
                    continue;
                double minutes = (s.startTime - prev.startTime).TotalMinutes;
                Assert.True(minutes > 0 && minutes < 15);
                // The sub changes exactly at the second found.
                chart.localTime = s.startTime.AddSeconds(-1);
                chart.Calculate();
                Assert.Equal(prev.subLord, EphCalcPlanet.SubLord(chart.cuspLong[1]));
                chart.localTime = s.startTime;
                chart.Calculate();
                Assert.Equal(s.subLord, EphCalcPlanet.SubLord(chart.cuspLong[1]));
                // lagnaStart marks exactly the entries where the sign or the star lord changes.
                Assert.Equal(s.sign != prev.sign || s.starLord != prev.starLord, rows.Contains(i));
            }
            // An end date before the start date yields an empty list.
            Assert.Empty(((sLagnaTransit)chart.LagnaScan(day, day.AddDays(-1), day.AddHours(6), day.AddHours(9))).subList);
        }

        /// <summary>
        /// Cusp n at 5 degrees of the nth sign, so house n is that sign. Su 38 (house 2, own star),
        /// Ma 190 (house 7, star of Ra), Ra 250 (house 9), Ke 70, Sa 100 (house 4, own star),
        /// Ve 130 (house 5, star of Ke), Ju 300 (house 10, star of Ma).
        /// </summary>
        static EphCalcPlanet KnownChart()
        {
            EphCalcPlanet chart = new EphCalcPlanet();
            for (int h = 1; h <= 12; h++)
                chart.cuspLong[h] = (h - 1) * 30 + 5;
            chart.planetLong = new double[] { 38, 10, 190, 220, 300, 130, 100, 250, 70 };
            return chart;
        }

        [Fact]
        public void HousesAndSignificators()
        {
            EphCalcPlanet chart = KnownChart();
            // A cusp longitude belongs to the house it opens: 35 is house 2 and 34.99 is house 1.
            // 3 degrees lies before cusp 1, so it wraps into house 12, which starts at 335.
            Assert.Equal(2, chart.House(35));
            Assert.Equal(1, chart.House(34.99));
            Assert.Equal(12, chart.House(3));
            Assert.Equal(new ArrayList { 2, 5 }, chart.Significators(0));
            // Mars sits in house 7, its star lord Ra is in 9, and it rules Aries and Scorpio on
            // cusps 1 and 8, giving 1, 7, 8 and 9.
            Assert.Equal(new ArrayList { 1, 7, 8, 9 }, chart.Significators(2));
            // Rahu: its star lord Ke in 3, itself in 9, and what its sign lord Jupiter signifies.
            Assert.Equal(new ArrayList { 1, 3, 7, 8, 9, 10, 12 }, chart.Significators(7));
        }

        /// <summary>
        /// Rules come from the Events.xml in the data directory.
        /// </summary>
        static CMuhuratAnalysis Events()
        {
            return new CMuhuratAnalysis(Path.Combine(VedicBaseSettings.DataDir, "Events.xml"));
        }

        [Fact]
        public void RuleDecisionsOnAKnownChart()
        {
            CMuhuratAnalysis analysis = Events();
            EphCalcPlanet chart = KnownChart();
            String reason;

            // Marriage: cusp 7 sub Su signifies 2; cusp 1 sub Ma signifies 7; Venus signifies 7.
            ArrayList rows = analysis.GetEventAnalysis(chart, 0);
            // Row columns are label, sub lord, favourable houses, unfavourable houses and verdict.
            Assert.Equal(new[] { "Cusp 7", "Su", "2", "", "Y" }, ((String[])rows[0]).Take(5).ToArray());
            Assert.Equal(new[] { "Ve (K)", "Sa", "7", "", "Y" }, ((String[])rows[2]).Take(5).ToArray());
            Assert.True(analysis.GetEventDecision(rows, 0, out reason));

            // Business: cusp 1 sub Ma signifies 1 (favourable) and 8 (unfavourable).
            rows = analysis.GetEventAnalysis(chart, 1);
            Assert.Equal(new[] { "Cusp 1", "Ma", "1", "8", "N" }, ((String[])rows[1]).Take(5).ToArray());
            Assert.Equal("Y", ((String[])rows[0])[4]);
            // One N row makes the event fail even though cusp 10 is Y.
            Assert.False(analysis.GetEventDecision(rows, 1, out reason));
            // The reason lists each cusp as "Cusp n Lord: verdict (+pos -neg)", joined by "; ".
            Assert.Equal("Cusp 10 Sa: Y (+10,11 -); Cusp 1 Ma: N (+1 -8)", reason);

            // Journey: cusp 3 sub Su signifies no favourable house.
            rows = analysis.GetEventAnalysis(chart, 3);
            // An empty favourable column gives N.
            Assert.Equal(new[] { "Cusp 3", "Su", "", "2", "N" }, ((String[])rows[0]).Take(5).ToArray());
            Assert.False(analysis.GetEventDecision(rows, 3, out reason));
        }

        [Fact]
        public void EventsFileHouseListsAreRead()
        {
            // The first rule of the first event in the shipped file.
            sMuhEventRule rule = (sMuhEventRule)((sMuhEventInfo)Events().pMuhEvents[0]).ruleList[0];
            Assert.Equal(new ArrayList { (byte)2, (byte)7, (byte)11 }, rule.posHouseList);
            Assert.Equal(new ArrayList { (byte)1, (byte)6, (byte)10 }, rule.negHouseList);

            String file = Path.GetTempFileName();
            // Pos '12:3' is colon-separated, and the check below expects 12 before 3, as written.
            File.WriteAllText(file, "<Events><Event Name='Test' Karaka='Ju' KarakaHouse='12'><Rule Cusp='12' Pos='12:3' Neg='5' />"
                + "<Remarks>r</Remarks><Help>h</Help></Event></Events>");
            CMuhuratAnalysis analysis = new CMuhuratAnalysis(file);
            rule = (sMuhEventRule)((sMuhEventInfo)analysis.pMuhEvents[0]).ruleList[0];
            Assert.Equal(new ArrayList { (byte)12, (byte)3 }, rule.posHouseList);
            Assert.Equal(new ArrayList { (byte)5 }, rule.negHouseList);
            // Help text comes back with a trailing newline.
            Assert.Equal(new ArrayList { "h\n" }, analysis.GetEventHelp(0));
        }
    }
}
