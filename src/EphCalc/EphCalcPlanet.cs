using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;

namespace EphCalc
{
    /// <summary>
    /// One sub period of the lagna scan: its start and the ascendant's sign, lords and sub lord.
    /// The form writes its proposed decision into reason.
    /// </summary>
    public struct sLagnaSub
    {
        public DateTime startTime;
        public int sign;
        public int signLord;
        public int starLord;
        public int subLord;
        public String reason;
    }

    /// <summary>
    /// The lagna scan: the sub periods in time order and, for each lagna row, its first sub period.
    /// </summary>
    public struct sLagnaTransit
    {
        public sLagnaSub[] subList;
        public int[] lagnaStart;
    }

    /// <summary>
    /// The KP chart of one moment and place, on the Swiss Ephemeris (Krishnamurti ayanamsa,
    /// Placidus cusps). Planets are Su Mo Ma Me Ju Ve Sa Ra Ke (0..8), signs Ar..Pi (0..11).
    /// </summary>
    public class EphCalcPlanet
    {
        const String SweLib = "libswe.so.2";
        [DllImport(SweLib)] static extern double swe_julday(int year, int month, int day, double hour, int gregflag);
        [DllImport(SweLib)] static extern int swe_calc_ut(double tjd, int ipl, int iflag, double[] xx, StringBuilder serr);
        [DllImport(SweLib)] static extern void swe_set_sid_mode(int sidMode, double t0, double ayanT0);
        [DllImport(SweLib)] static extern int swe_houses_ex(double tjd, int iflag, double lat, double lon, int hsys, double[] cusps, double[] ascmc);

        const int SEFLG_MOSEPH = 4;
        const int SEFLG_SIDEREAL = 65536;
        const int SE_SIDM_KRISHNAMURTI = 5;
        static readonly int[] sweId = { 0, 1, 4, 2, 5, 3, 6, 10 };

        public static readonly String[] PlanetName = { "Su", "Mo", "Ma", "Me", "Ju", "Ve", "Sa", "Ra", "Ke" };
        public static readonly String[] SignName = { "Ar", "Ta", "Ge", "Cn", "Le", "Vi", "Li", "Sc", "Sg", "Cp", "Aq", "Pi" };
        static readonly int[] signLords = { 2, 5, 3, 1, 0, 3, 5, 2, 4, 6, 6, 4 };
        // Vimshottari order from Ketu, and each lord's years (120 in all).
        static readonly int[] dashaLord = { 8, 5, 0, 1, 2, 7, 4, 6, 3 };
        static readonly int[] dashaYears = { 7, 20, 6, 10, 7, 18, 16, 19, 17 };
        const double StarSpan = 40.0 / 3.0;

        public DateTime localTime;
        public double latitude;
        public double longitude;
        public double timeZone;      // hours, East of UT positive
        public String placeName = "";
        public double[] planetLong = new double[9];
        public double[] cuspLong = new double[13];   // 1..12

        public void SetData(DateTime local, double lat, double lon, double tz, String place)
        {
            localTime = local;
            latitude = lat;
            longitude = lon;
            timeZone = tz;
            placeName = place;
        }

        /// <summary>"023:15:00" with its direction (S or W negative) to degrees.</summary>
        public static double ParseDms(String dms, Boolean negative)
        {
            String[] part = dms.Split(':');
            double val = Convert.ToDouble(part[0]) + Convert.ToDouble(part[1]) / 60.0 + Convert.ToDouble(part[2]) / 3600.0;
            return negative ? -val : val;
        }

        double JulianDayUT(DateTime local)
        {
            DateTime ut = local.AddHours(-timeZone);
            return swe_julday(ut.Year, ut.Month, ut.Day, ut.TimeOfDay.TotalHours, 1);
        }

        double Ascendant(DateTime local)
        {
            double[] cusps = new double[13];
            double[] ascmc = new double[10];
            swe_set_sid_mode(SE_SIDM_KRISHNAMURTI, 0, 0);
            swe_houses_ex(JulianDayUT(local), SEFLG_SIDEREAL, latitude, longitude, 'P', cusps, ascmc);
            return cusps[1];
        }

        public void Calculate()
        {
            double[] xx = new double[6];
            double jd = JulianDayUT(localTime);
            swe_set_sid_mode(SE_SIDM_KRISHNAMURTI, 0, 0);
            for (int p = 0; p < 8; p++)
            {
                swe_calc_ut(jd, sweId[p], SEFLG_MOSEPH | SEFLG_SIDEREAL, xx, new StringBuilder(256));
                planetLong[p] = xx[0];
            }
            planetLong[8] = (planetLong[7] + 180.0) % 360.0;
            swe_houses_ex(jd, SEFLG_SIDEREAL, latitude, longitude, 'P', cuspLong, new double[10]);
        }

        public ValueType GetDateTime()
        {
            return localTime;
        }

        public static int Sign(double lon)
        {
            return (int)(lon / 30.0) % 12;
        }

        public static int SignLord(double lon)
        {
            return signLords[Sign(lon)];
        }

        public static int StarLord(double lon)
        {
            return dashaLord[(int)(lon / StarSpan) % 9];
        }

        public static int SubLord(double lon)
        {
            int star = (int)(lon / StarSpan);
            double pos = lon - star * StarSpan;
            int k = star % 9;
            for (int n = 0; n < 8; n++, k = (k + 1) % 9)
            {
                pos -= dashaYears[k] * StarSpan / 120.0;
                if (pos < 0)
                    break;
            }
            return dashaLord[k];
        }

        /// <summary>The house (1..12) whose span from its cusp to the next holds the longitude.</summary>
        public int House(double lon)
        {
            for (int h = 1; h <= 12; h++)
            {
                double span = (cuspLong[h % 12 + 1] - cuspLong[h] + 360.0) % 360.0;
                if ((lon - cuspLong[h] + 360.0) % 360.0 < span)
                    return h;
            }
            return 1;
        }

        void AddOccupiedOwned(int p, SortedList houses)
        {
            houses[House(planetLong[p])] = p;
            for (int h = 1; h <= 12; h++)
                if (SignLord(cuspLong[h]) == p)
                    houses[h] = p;
        }

        /// <summary>The houses (sorted) a planet signifies: occupied and owned by its star lord and
        /// by itself; Rahu and Ketu also take what their sign lord signifies.</summary>
        public ArrayList Significators(int p)
        {
            SortedList houses = new SortedList();
            AddOccupiedOwned(StarLord(planetLong[p]), houses);
            AddOccupiedOwned(p, houses);
            if (p >= 7)
                foreach (int h in Significators(SignLord(planetLong[p])))
                    houses[h] = p;
            return new ArrayList(houses.Keys);
        }

        static int SubKey(double lon)
        {
            return Sign(lon) * 1000 + (int)(lon / StarSpan) * 10 + SubLord(lon);
        }

        static sLagnaSub MakeSub(DateTime t, double lon)
        {
            sLagnaSub s = new sLagnaSub();
            s.startTime = t;
            s.sign = Sign(lon);
            s.signLord = SignLord(lon);
            s.starLord = StarLord(lon);
            s.subLord = SubLord(lon);
            s.reason = "";
            return s;
        }

        /// <summary>
        /// Every change of the ascendant's sub from timeFr to timeTo of each day from dateFr to
        /// dateTo, found to the second. A lagna row starts with each day and each sign or star change.
        /// </summary>
        public ValueType LagnaScan(DateTime dateFr, DateTime dateTo, DateTime timeFr, DateTime timeTo)
        {
            ArrayList subs = new ArrayList();
            ArrayList rows = new ArrayList();
            for (DateTime day = dateFr.Date; day <= dateTo.Date; day = day.AddDays(1))
            {
                DateTime t = day + timeFr.TimeOfDay;
                DateTime tEnd = day + timeTo.TimeOfDay;
                if (t > tEnd)
                    continue;
                double lon = Ascendant(t);
                rows.Add(subs.Count);
                subs.Add(MakeSub(t, lon));
                while (t < tEnd)
                {
                    DateTime tNext = t.AddMinutes(1) < tEnd ? t.AddMinutes(1) : tEnd;
                    double lonNext = Ascendant(tNext);
                    if (SubKey(lonNext) != SubKey(lon))
                    {
                        // Bisect to the first second of the new sub.
                        DateTime lo = t, hi = tNext;
                        double lonHi = lonNext;
                        while ((hi - lo).TotalSeconds > 1)
                        {
                            DateTime mid = lo.AddSeconds(Math.Floor((hi - lo).TotalSeconds / 2));
                            double lonMid = Ascendant(mid);
                            if (SubKey(lonMid) == SubKey(lon))
                                lo = mid;
                            else
                            {
                                hi = mid;
                                lonHi = lonMid;
                            }
                        }
                        sLagnaSub prev = (sLagnaSub)subs[subs.Count - 1];
                        sLagnaSub s = MakeSub(hi, lonHi);
                        if (s.sign != prev.sign || s.starLord != prev.starLord)
                            rows.Add(subs.Count);
                        subs.Add(s);
                        t = hi;
                        lon = lonHi;
                    }
                    else
                    {
                        t = tNext;
                        lon = lonNext;
                    }
                }
            }
            sLagnaTransit tr = new sLagnaTransit();
            tr.subList = (sLagnaSub[])subs.ToArray(typeof(sLagnaSub));
            tr.lagnaStart = (int[])rows.ToArray(typeof(int));
            return tr;
        }
    }
}
