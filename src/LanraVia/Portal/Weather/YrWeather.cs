/*
 * Fetches point forecasts from the public location forecast web service, caches each parsed reply
 * per coordinate and UTC clock hour, and turns it into text and icons. GetWeather and Search both
 * go through GetResponse, which serves the cache or downloads and deserializes JSON into the
 * nested YrNo_Response classes. GetWeather picks a list of time steps and formats each with
 * FromTimesery, while Search picks one step by hour offset and builds a waypoint with Parse. The
 * wind-unit flag is instance state that each entry point sets before the formatting helpers read
 * it, and Instance hands out one shared object.
 */
using Newtonsoft.Json;
using QvX;
using QvX.Db;
using QvX.Geo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using static HelperX;

namespace LanraVia.Portal.Weather
{
    /// <summary>
    /// https://developer.yr.no/doc/GettingStarted/
    /// </summary>
    public class YrWeather : IOnlinePortal, IWeather
    {
        #region Interface
        /// <summary>
        /// Backing field for the lazy singleton; it stays null until the first call to Instance.
        /// </summary>
        private static IOnlinePortal _instance;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IOnlinePortal Instance()
        {
            // The first call creates the object and every later call returns that same instance,
            // so the cache and the wind-unit flag below are shared by all callers of Instance.
            if (_instance == null) _instance = new YrWeather();

            return _instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public YrWeather()
        {
        }

        public string Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MET Norway https://yr.no";
        }

        /// <summary>
        /// Returns the list object itself, so callers that add or remove categories change the list
        /// held here; nothing in this class fills it, so it starts empty.
        /// </summary>
        public List<Category> Categories { [MethodImpl(MethodImplOptions.NoInlining)] get => _categories; }
        private readonly List<Category> _categories = new List<Category>();
        #endregion

        #region IWeather
        #endregion

        #region Old
        /// <summary>
        /// Shape of the forecast JSON reply, deserialized by GetResponse. Property names follow the
        /// JSON field names, which Json.NET matches by name, so renaming a property stops it from
        /// being filled.
        /// </summary>
        private class YrNo_Response
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public YrNo_Response()
            {
            }

            public class Rootobject
            {
                public string type { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public Geometry geometry { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public Properties properties { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Rootobject()
                {
                }
            }

            public class Geometry
            {
                public string type { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public float[] coordinates { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Geometry()
                {
                }
            }

            public class Properties
            {
                public Meta meta { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                /// <summary>
                /// One entry per forecast time step; GetWeather and Search walk this array in order
                /// and treat the first entry as the starting time.
                /// </summary>
                public Timesery[] timeseries { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Properties()
                {
                }
            }

            public class Meta
            {
                public DateTime updated_at { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public Units units { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Meta()
                {
                }
            }

            /// <summary>
            /// Unit labels for the reply's values; the formatting code below does not read them, it
            /// appends °C to the temperature and treats wind speed as m/s when choosing the 3.6
            /// factor.
            /// </summary>
            public class Units
            {
                public string air_pressure_at_sea_level { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public string air_temperature { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public string cloud_area_fraction { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public string precipitation_amount { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public string relative_humidity { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public string wind_from_direction { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public string wind_speed { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Units()
                {
                }
            }

            public class Timesery
            {
                public DateTime time { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public Data data { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Timesery()
                {
                }
            }

            public class Data
            {
                /// <summary>
                /// Instant values apply at the step's own time; the next_* blocks cover the
                /// following period and may be absent, in which case they stay null and the helpers
                /// fall back to the next block.
                /// </summary>
                public Instant instant { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public Next_12_Hours next_12_hours { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public Next_1_Hours next_1_hours { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public Next_6_Hours next_6_hours { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Data()
                {
                }
            }

            public class Instant
            {
                public Details details { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Instant()
                {
                }
            }

            /// <summary>
            /// Float fields left out of the reply keep 0; WindToString relies on this by printing
            /// the gust only when it is above 0.
            /// </summary>
            public class Details
            {
                public float air_pressure_at_sea_level { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public float air_temperature { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public float cloud_area_fraction { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public float relative_humidity { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public float wind_from_direction { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public float wind_speed { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public float wind_speed_of_gust { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Details()
                {
                }
            }

            /// <summary>
            /// Only the symbol is mapped for the 12-hour block, so it can supply an icon but never
            /// a precipitation amount.
            /// </summary>
            public class Next_12_Hours
            {
                public Summary summary { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Next_12_Hours()
                {
                }
            }

            public class Summary
            {
                public string symbol_code { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Summary()
                {
                }
            }

            public class Next_1_Hours
            {
                public Summary1 summary { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public Details1 details { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Next_1_Hours()
                {
                }
            }

            public class Summary1
            {
                public string symbol_code { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Summary1()
                {
                }
            }

            public class Details1
            {
                public float precipitation_amount { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Details1()
                {
                }
            }

            public class Next_6_Hours
            {
                public Summary2 summary { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                public Details2 details { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Next_6_Hours()
                {
                }
            }

            public class Summary2
            {
                public string symbol_code { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Summary2()
                {
                }
            }

            public class Details2
            {
                public float precipitation_amount { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public Details2()
                {
                }
            }
        }

        /// <summary>
        /// Set per call by GetWeather or Search and read by WindToString: true prints m/s, false
        /// converts to km/h.
        /// </summary>
        private bool _windspeedMs;
        /// <summary>
        /// Set by Search from the request parameter.
        /// </summary>
        eWhatWeather _what, _prevWhat;
        /// <summary>
        /// Parsed replies keyed by formatted latitude, longitude and the UTC time cut to the whole
        /// hour; only successful downloads are added.
        /// </summary>
        private ObjectCache<string, YrNo_Response.Rootobject> _cacheForecast = new ObjectCache<string, YrNo_Response.Rootobject>();

        /// <summary>
        /// Returns the parsed forecast for a coordinate, from the cache when one was stored in the
        /// same UTC clock hour, otherwise by downloading and deserializing it. A non-OK download or
        /// any exception gives null, which both callers test for.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<YrNo_Response.Rootobject> GetResponse(Coordinate location)
        {
            try
            {
                //Format
                var lat = Units.FormatDouble2US(location.Latitude);
                var lon = Units.FormatDouble2US(location.Longitude);

                //Cached answer less than an hour old
                var t0 = DateTime.UtcNow;
                // Dropping minutes and seconds makes every call within one UTC hour share a key:
                // at 14:05 and 14:58 the key uses 14:00, but at 15:01 it moves to 15:00 and a new
                // download happens. The time part comes from DateTime's default string form, which
                // follows the current culture.
                var t1 = new DateTime(t0.Year, t0.Month, t0.Day, t0.Hour, 0, 0);
                // Coordinates go in as the formatted strings, so two points share an entry only
                // when they format identically.
                var key = lat + "_" + lon + "_" + t1;

                if (_cacheForecast.TryGetValue(key, out var result)) return result;

                //Request
                var resulted = await HelperWeb.DownloadAsyncResult($"https://api.met.no/weatherapi/locationforecast/2.0/complete?lat={lat}&lon={lon}", HelperWeb.eWhat.text);

                //Parse answer
                if (resulted.IsOk)
                {
                    var txt = resulted.ResultAsString;

                    // Null JSON values are skipped so the default property values remain, and
                    // TypeNameHandling.None stops the payload from choosing which types to create.
                    var rootobject = JsonConvert.DeserializeObject<YrNo_Response.Rootobject>(txt, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, TypeNameHandling = TypeNameHandling.None });

                    // Only a successful download reaches the cache, so a failed request is tried
                    // again on the next call.
                    _cacheForecast.AddItem(key, rootobject);

                    return rootobject;
                }
                else return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the forecast lines for a point: today modes give every step within 24 hours of
        /// the first, other modes give the first step plus steps at hour 0 or 12, up to ten in all.
        /// Errors do not escape; they come back as a RequestedWeather whose error holds the
        /// exception message.
        /// </summary>
        public async Task<RequestedWeather> GetWeather(Coordinate location, eMode mode, bool windspeedms)
        {
            try
            {
                // Must be stored before FromTimesery runs, since WindToString reads this field
                // instead of taking a parameter.
                _windspeedMs = windspeedms;

                //async
                var r = await GetResponse(location);

                //Convert
                if (r != null)
                {
                    RequestedWeather result = new RequestedWeather();
                    result.location = location;

                    bool today = mode == eMode.Today_at_mapcursor || mode == eMode.Today_at_my_location;

                    List<YrNo_Response.Timesery> forecasts = new List<YrNo_Response.Timesery>();

                    // The first step is always taken and is the reference time for the 24-hour
                    // window. With an empty array it is null, and formatting it below throws,
                    // which ends in the catch.
                    var t0 = r.properties.timeseries.FirstOrDefault();

                    forecasts.Add(t0);

                    for (int i = 1; i < r.properties.timeseries.Length; i++)
                    {
                        var t = r.properties.timeseries[i];

                        if (today)
                        {
                            // Example: with the first step at 09:00, a step at 08:00 next day
                            // gives 23 hours and is kept, while 09:00 next day gives 24 and is
                            // dropped.
                            var hoursoffset = (t.time - t0.time).TotalHours;

                            if (hoursoffset < 24) forecasts.Add(t);
                        }
                        else
                        {
                            //each 12 hour
                            if (t.time.Hour != 0 && t.time.Hour != 12) continue;

                            //max 10
                            if (forecasts.Count>=10) continue;

                            // Reached only for steps whose deserialized time has hour 0 or 12
                            // while fewer than ten are held; the count includes the first step, so
                            // at most ten come back. Example: a first step at 09:00 is followed by
                            // 12:00, 00:00, 12:00 and so on.
                            forecasts.Add(t);
                        }
                    }   

                    result.forecasts = forecasts.Select(f => FromTimesery(f)).ToList();

                    return result;
                }
                else throw new Exception();
            }
            catch (Exception e)
            {
                // Also reached for a null reply, through the plain Exception thrown above, so
                // error then holds that exception's default message.
                return new RequestedWeather { error = e.Message };
            }
        }

        /// <summary>
        /// Uses the 1-hour precipitation when that block exists, else the 6-hour one, else 0; 0 or
        /// less gives an empty string, and 1.24 gives "rain 1.2mm".
        /// </summary>
        private string RainToString(YrNo_Response.Timesery timesery)
        {
            var rain = timesery.data.next_1_hours != null ? timesery.data.next_1_hours.details.precipitation_amount : timesery.data.next_6_hours != null ? timesery.data.next_6_hours.details.precipitation_amount : 0;

            if (rain <= 0) return "";

            return "rain " + rain.ToString("0.0") + "mm";
        }

        private string TempToString(YrNo_Response.Timesery timesery)
        {
            // The "0" format rounds to whole degrees, so -3.6 prints "-4°C".
            return timesery.data.instant.details.air_temperature.ToString("0") + "°C";
        }

        /// <summary>
        /// Takes the first summary present among the 1-hour, 6-hour and 12-hour blocks and turns
        /// its symbol into an embedded resource name, e.g. clearsky_day becomes
        /// QvX.Portal.Weather.YrIcons.clearsky_day.png; with no block it returns an empty string.
        /// </summary>
        private string IconToString(YrNo_Response.Timesery timesery)
        {
            var icon = timesery.data.next_1_hours != null ? timesery.data.next_1_hours.summary.symbol_code : timesery.data.next_6_hours != null ? timesery.data.next_6_hours.summary.symbol_code : timesery.data.next_12_hours != null ? timesery.data.next_12_hours.summary.symbol_code : "";

            if (icon == "") return "";

            return $"{nameof(QvX)}.{nameof(Portal)}.{nameof(Weather)}.YrIcons.{icon}.png";
        }

        private string WindToString(YrNo_Response.Timesery timesery)
        {
            // 3.6 converts m/s to km/h. In km/h, a 5 m/s wind gusting 8.2 m/s gives "18/30km/h "
            // followed by the windrose direction; the gust part is left out when its value is 0.
            var c =  _windspeedMs?1.0:3.6;

            var s = (timesery.data.instant.details.wind_speed * c).ToString("0");

            if (timesery.data.instant.details.wind_speed_of_gust > 0) s += "/" + (timesery.data.instant.details.wind_speed_of_gust * c).ToString("0");

            var dir = Units.ToStringCourseWindrose(timesery.data.instant.details.wind_from_direction);

            s += (_windspeedMs?"m/s ":"km/h ") + dir;

            return s;
        }

        /// <summary>
        /// One forecast line: the step time in local time as written by Units.ToStringSoon, a line
        /// break, then temperature, rain and wind joined with AddToString; the icon resource name
        /// goes into iconname.
        /// </summary>
        private RequestedWeather.Forecast FromTimesery(YrNo_Response.Timesery timesery)
        {
            var icon = IconToString(timesery);

            var m = (Units.ToStringSoon(timesery.time.ToLocalTime(), true, true)) + Environment.NewLine;

            AddToString(ref m, "", TempToString(timesery));
            AddToString(ref m, ", ", RainToString(timesery));
            AddToString(ref m, ", ", WindToString(timesery));

            return new RequestedWeather.Forecast
            {
                Full = m,
                iconname = icon
            };
        }
        #endregion
        #region old
        /// <summary>
        /// Produces at most one waypoint: the first step at or after the first step's time plus the
        /// requested hour offset. Any exception, including a Tag that is not a Parameter, leaves
        /// the result empty.
        /// </summary>
        public async Task<SearchResults> Search(SearchJob thissearch)
        {
            SearchResults result = new SearchResults();

            try
            {
                var r = thissearch.Tag as Parameter;

                // Keeps the previous setting before storing the new one; both fields live on the
                // shared instance.
                _prevWhat = _what;
                _what = r.What;

                var re = await GetResponse(thissearch.Center);

                //Parse answer
                if (re != null)
                {
                    _windspeedMs = r.What.HasFlag(eWhatWeather.UnitMS);

                    var deltatimehours = r != null ? r.Hour : 0;

                    var what = (eWhatWeather)(r != null ? r.What : 0);

                    // Example: a first step at 10:00 and Hour 3 give 13:00, so the first step at
                    // 13:00 or later is chosen; if the offset runs past the last step nothing is
                    // found and no mark is added.
                    var t0 = re.properties.timeseries.First().time.AddHours(deltatimehours);

                    var timesery = re.properties.timeseries.FirstOrDefault( t => t.time >= t0) ;

                    if (timesery != null)
                    {
                        var result_mark = await Parse(timesery, what, thissearch.Center);

                        // Adds the step's time to the name only when an offset was asked for; the
                        // current step keeps just the weather text.
                        if (deltatimehours > 0 ) result_mark.Name += " " + Units.ToStringSoon(result_mark.DatetimeLocal, false, true);

                        // The third argument is derived from the coordinate with GetHashLong.
                        result.Marks.Add(new WaypointEx(result_mark, null, result_mark.Coordinate.GetHashLong()));
                    }
                }
            }
            catch (Exception)
            {

            }

            return result;
        }

        /// <summary>
        /// Builds a waypoint at the given point for one step. For the symbol IconWind wins over
        /// IconRain: the wind case sets the course from the wind direction and a wind icon from
        /// gust and speed, the rain case embeds the forecast symbol image as Base64. The name holds
        /// wind text for TextWind, then temperature and rain for TextRain.
        /// </summary>
        private async Task<Waypoint>Parse(YrNo_Response.Timesery timesery, eWhatWeather what, Coordinate point)
        {
            var result = new Waypoint()
            {
                Datetime = timesery.time,
                Lat = point.Latitude,
                Lon = point.Longitude,
                Source = "@yr.no",
            };

            if (what.HasFlag(eWhatWeather.IconWind))
            {
                result.Course = timesery.data.instant.details.wind_from_direction;

                result.Symbol = Icons.GetWindIcon(timesery.data.instant.details.wind_speed_of_gust, timesery.data.instant.details.wind_speed);
            }
            else if (what.HasFlag(eWhatWeather.IconRain))
            {
                var icon = IconToString(timesery );

                var image = HelperX.ReadImageFromResource(icon, null);

                result.Symbol = image.ArrayToBase64String();
            }

            // Starts empty, so with neither text flag set the name stays empty.
            string s = "";

            if (what.HasFlag(eWhatWeather.TextWind))
            {
                AddToString(ref s, " ", WindToString(timesery));
            }

            if (what.HasFlag(eWhatWeather.TextRain))
            {
                AddToString(ref s, " ", TempToString(timesery));
                AddToString(ref s, " ", RainToString(timesery));
            }

            result.Name = s;

            return result;
        }
        #endregion
    }
}
